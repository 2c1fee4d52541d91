/*
 * Pairs a product repository and one product with a single page control.
 * CommonProductFramePresenter builds its own CommonProductFrame and registers itself with it.
 * ShowProduct copies the product into the view, and ReadProduct copies the view back into the
 * product. Validate checks only the product object, so ReadProduct must run before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Database;
using QuareTix.Database.Interfaces;

namespace QuareTix.GeoTSol
{
    public abstract class ProductFramePresenter
    {
        protected IProductRepository Repository { get; private set; }
        protected QuareTix.Database.Model.Common.Product Product { get; private set; }

        protected ProductFramePresenter(IProductRepository repository, QuareTix.Database.Model.Common.Product product)
        {
            Repository = repository;
            Product = product;
        }

        public abstract UserControl Page { get;}

        public abstract void ShowProduct();
        public abstract void ReadProduct();
        public abstract bool Validate();
        public virtual void ViewOpening() {}

        public virtual void PrepareForSaving() {}

        /// <summary>
        /// Reading first and then showing makes normalised values reappear in the view. For
        /// example, " Foo " typed in the field is shown again as "Foo".
        /// </summary>
        public void DataChanged()
        {
            ReadProduct();
            ShowProduct();
        }
    }

    public class CommonProductFramePresenter : ProductFramePresenter
    {
        private readonly ICommonProductFrame _view;

        public CommonProductFramePresenter(IProductRepository repository, QuareTix.Database.Model.Common.Product product)
            : base(repository, product)
        {
            _view = new CommonProductFrame();
            _view.SetPresenter(this);
        }

        public override UserControl Page
        {
            get { return _view as UserControl; }
        }

        public override void ViewOpening()
        {
            //Unternehmen
            List<QuareTix.Database.Model.Common.Company> listOfCompanies = Repository.GetCompaniesWithHeadPropertiesOnly().Cast<QuareTix.Database.Model.Common.Company>().ToList();
            listOfCompanies.AddRange(Repository.GetCompaniesUserdefinedWithoutProductsWithHeadPropertiesOnly().Cast<QuareTix.Database.Model.Common.Company>());
            _view.SetCompanies(listOfCompanies.OrderBy(c => c.Name).ToList());
        }

        public override void ShowProduct()
        {
            // The view's events stay suspended while values are pushed. If an assignment throws
            // before ResumeEvents, they remain suspended.
            _view.SuspendEvents();
            _view.UserDefined = Product.Userdefined;

            _view.Name = Product.Name;
            // The flag is false for a null or empty name.
            _view.Name_Valid = !String.IsNullOrEmpty(Product.Name);
            _view.ID = Product.ID;
            // Product.Company must be non-null at this point, because its ID and Webseite are read
            // here.
            _view.Company = Product.Company.ID;
            _view.CompanyInternetUrl = Product.Company.Webseite;
            _view.Description = Product.Description;
            _view.ResumeEvents();
        }

        public override void ReadProduct()
        {
            // The name is trimmed, so a name made only of spaces becomes "" and Validate then
            // returns false.
            Product.Name = _view.Name.Trim();
            Product.Description = _view.Description;
            // The company is fetched again from the repository by the ID selected in the view,
            // turned into a string.
            Product.Company = Repository.GetCompanyByID(_view.Company.ToString());
        }

        public override bool Validate()
        {
            return !String.IsNullOrEmpty(Product.Name);
        }

        public void StartCompanyWebsite()
        {
            // This opens the website of the company stored on the product. A selection changed in
            // the view counts only after ReadProduct.
            UrlHelper.OpenWebLink(Product.Company.Webseite);
        }

        /// <summary>
        /// Only the URL shown in the view is updated here, and Product.Company stays unchanged
        /// until ReadProduct.
        /// </summary>
        public void CompanyChangedRequest()
        {
            QuareTix.Database.Model.Common.Company selectedCompany = Repository.GetCompanyByID(_view.Company.ToString());
            _view.CompanyInternetUrl = selectedCompany.Webseite;
        }
    }
}

/*
 * Drives an edit dialog for one company through the IDbCompanyView interface. The constructor
 * takes the given company or asks the repository to create a new userdefined one, and
 * ViewOpeningRequest copies its fields into the view. ViewCloseOkRequest validates, copies the
 * view's fields back, saves through the repository and closes the view. The name the company had
 * on entry is kept, so both the duplicate check and DataChanged can tell whether the name was
 * changed.
 */
using System;
using QuareTix.Common;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Common;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    public class DbCompanyPresenter
    {
        private readonly IDbCompanyView _view;
        private readonly Company _company;
        /// <summary>
        /// Name at construction, or empty for a new company; compared ignoring case with the edited
        /// name to tell whether the name changed.
        /// </summary>
        private readonly string _originalName;
        private readonly IProductRepository _repository;

        /// <summary>
        /// Set only when the dialog closes: false on cancel. On OK it is true only for a
        /// userdefined company that is new or whose name changed ignoring case; e.g. renaming
        /// "ACME" to "Acme" leaves it false.
        /// </summary>
        public bool DataChanged { get; private set; }     
        
        public DbCompanyPresenter(IDbCompanyView view, 
            IProductRepository repository, Company company)
        {
            _view = view;
            _repository = repository;
            
            if (company == null)
            {
                _company = _repository.CreateUserdefinedCompany();
                _company.ID = Guid.NewGuid();
                _company.Name = string.Empty;
            }
            else
            {
                _company = company;
            }
            
            // Tests the parameter, not _company, so a freshly created company records an empty
            // original name and counts as changed on OK.
            _originalName = company == null ? string.Empty : _company.Name;
            
            // Hands this presenter to the view only after every field above is set.
            _view.SetPresenter(this);
        }
        
        public void ViewOpeningRequest()
        {
            _view.IsUserdefined = _company.Userdefined;

            _view.FormTitle = Resources.RS_Unternehmen;
            
            ShowCompany();
        }

        public void ViewCloseCancelRequest()
        {
            _view.ViewClose();
            
            DataChanged = false;
        }

        public void ViewCloseOkRequest()
        {
            // When validation fails the dialog stays open, nothing is saved and DataChanged keeps
            // its previous value.
            if (!Validate())
                return ;

            ReadCompany();
            
            _view.ViewClose();
            
            DataChanged = _company.Userdefined && (String.IsNullOrEmpty(_originalName) || !_originalName.ToLower().Equals(_company.Name.ToLower()));
        }
        
        private void ShowCompany()
        {            
            _view.CompanyName = _company.Name;
            _view.ShortName = _company.Kurzbezeichnung;
            _view.InternetUrl = _company.Webseite;
        }                

        private void ReadCompany()
        {
            _company.Name = _view.CompanyName;
            _company.Kurzbezeichnung = _view.ShortName;
            _company.Webseite = _view.InternetUrl;                                           
            
            _repository.SaveOrUpdateCompany(_company);
        }

        private bool Validate()
        {
            // Companies that are not userdefined skip both checks, so their edits are saved
            // without any name check.
            if (!_company.Userdefined)
                return true;
            
            if (String.IsNullOrEmpty(_view.CompanyName))
            {
                SimpleMessageBox.Show(Resources.RS_BitteNamenFuerUnternehmenEingeben,
                    Resources.RS_Fehler,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // The existence lookup runs only when the company is new or its name differs from the
            // original ignoring case, so saving a company under its own name is not reported as a
            // duplicate.
            if ((String.IsNullOrEmpty(_originalName) || !_originalName.ToLower().Equals(_view.CompanyName.ToLower())) && _repository.CompanyExists(_view.CompanyName))
            {
                SimpleMessageBox.Show(Resources.RS_UnternehmenExistiertBereits,
                    Resources.RS_Fehler,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
     }
    
}

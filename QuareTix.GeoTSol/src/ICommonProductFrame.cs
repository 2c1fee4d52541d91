/*
 * Product frame for a product's name, owning company and description. The presenter fills the
 * company list, then reads and writes the selected company by Guid.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using QuareTix.Database.Model.Common;

namespace QuareTix.GeoTSol
{
	public interface ICommonProductFrame : IProductFrame
	{
        void SetPresenter(CommonProductFramePresenter presenter);
        void SetCompanies(IEnumerable<Company> companies);
		
		string Name { get; set; }
		bool Name_Valid { set; }
		Guid ID { set; }
		Guid Company { get; set; }
		string Description { get; set; }
		string CompanyInternetUrl { set; }
	}
}

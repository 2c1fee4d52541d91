/*
 * Dialog form that hosts an interpolation presenter taken from the container. The constructor
 * links the presenter to this form and shows its view. Each time the form becomes visible, the
 * presenter is reset to the country holder and told a country was selected.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using QuareTix.MeteoSynModul;


namespace QuareTix.MeteoSynModul
{
	/// <summary>
	/// This class is a stand alone view for creating climate data for a new location.
	/// </summary>
	public partial class CreateView : Form
	{
		private InterpolationPresenter interpolationPresenter;

		public CreateView()
		{
			
			InitializeComponent();
			GuiConfigurator.Instance.ConfigureControls(this);
			interpolationPresenter = MeteoIoC.Resolve<InterpolationPresenter>();
			interpolationPresenter.SetParent(this);
            Text = Properties.Resources.CreateView_CreateView_MeteoSyn___Klimadaten_für_neuen_Standort_erzeugen;
            interpolationPresenter.CultureInfo = Thread.CurrentThread.CurrentUICulture;
			interpolationPresenter.ShowView();
		}

	
		public void CloseCreateForm()
		{
			Close();
		}

		public void RefreshToSelectedCountry()
		{
			interpolationPresenter.SetToContryHolder();
            interpolationPresenter.CountrySelected();
		}

		public void ShowInterpolation(IWin32Window view)
		{	
			// The help id is raised before ShowDialog, which blocks until this form closes, and
			// ShowView runs only after that.
			DomainEvents.Raise(new SetHelpId { Id = "4030" });
			ShowDialog(view);
			interpolationPresenter.ShowView();
		}

		private void CreateView_VisibleChanged(object sender, EventArgs e)
		{
			// This handler also fires when the form is hidden, so the check limits the refresh to
			// the moment it is shown.
			if (Visible )
			{
				RefreshToSelectedCountry();
			}
		}

		
	}
}

/*
 * Binds the page's checkboxes, text editors and unit labels to the presenter-facing properties:
 * getters and setters pass text straight through, and the *_Valid setters only mark a field's
 * error state through GuiConfigurator. User edits reach the presenter only through DataChanged or
 * KWTemperaturModusChangedRequest, and every handler first checks EventsAllowed so that values set
 * in code are not reported back. Two checkboxes decide which inputs can be edited.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol;
using Infragistics.Win.UltraWinEditors;

// ReSharper disable InconsistentNaming

namespace QuareTix.GeoTSol 
{
    public partial class TrinkWarmwasserPageView : PageView, ITrinkWarmwasserPageView 
    {
		private TrinkWarmwasserPagePresenter _presenter;
		/// <summary>
		/// Must be called before any handler runs while EventsAllowed is true, since each handler
		/// calls _presenter without a null check.
		/// </summary>
		public void SetPresenter(TrinkWarmwasserPagePresenter presenter)
		{
			_presenter = presenter;
		}


        public TrinkWarmwasserPageView() {
            InitializeComponent();
        }

		#region ITrinkWarmwasserPageView Members

        public bool Zirkulation {
            get { return CHK_WWZirkulation.Checked; }
            set { CHK_WWZirkulation.Checked = value; }
        }

		public bool VerbrauchBekannt {
            get { return CHK_WWBedarfBekannt.Checked; }
			// Daily total and the per-person inputs exclude each other: checked enables only the
			// total field, unchecked enables only consumption per person and the person count.
			// Changing Checked raises CheckedChanged, which reaches DataChanged if events are
			// allowed.
			set 
			{ 
				CHK_WWBedarfBekannt.Checked = value;
                TXT_WWTagesverbrauch.Enabled = value;
                TXT_WWVerbrauchProPerson.Enabled = !value;
                NUM_AnzahlPersonen.Enabled = !value;
			}
		}

		public string Tagesverbrauch
		{
			get { return TXT_WWTagesverbrauch.Text; }
			set { TXT_WWTagesverbrauch.Text = value; }
		}

        public string Tagesverbrauch_Unit {
            get { return LBL_Unit_WWTagesverbrauch.Text; }
			set { LBL_Unit_WWTagesverbrauch.Text = value; }
		}

		/// <summary>
		/// Write-only; validity lives in the presenter and is only shown here.
		/// </summary>
		public bool Tagesverbrauch_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_WWTagesverbrauch, value); }
		}

        /// <summary>
        /// The editor keeps the value between 1 and 100 (set in InitializeComponent), so the cast
        /// gets a whole number in that range.
        /// </summary>
        public int AnzahlPersonen {
            get { return (int) NUM_AnzahlPersonen.Value; }
            set { NUM_AnzahlPersonen.Value = value; }
        }

        public string TagesverbrauchProPerson
		{
			get { return TXT_WWVerbrauchProPerson.Text; }
			set { TXT_WWVerbrauchProPerson.Text = value; }
		}

		public string TagesverbrauchProPerson_Unit
		{
			get { return LBL_Unit_WWVerbrauchProPerson.Text; }
			set { LBL_Unit_WWVerbrauchProPerson.Text = value; }
		}

        public bool TagesverbrauchProPerson_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_WWVerbrauchProPerson, value); }
		}

		public string T_soll
		{
			get { return TXT_WWTSoll.Text; }
			set { TXT_WWTSoll.Text = value; }
		}

		public string T_soll_Unit
		{
			get { return LBL_Unit_WWTSoll.Text; }
			set { LBL_Unit_WWTSoll.Text = value; }
		}

		public bool T_soll_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_WWTSoll, value); }
		}


		public bool KWTemperaturBerechnen
		{
			get { return CHK_KWTemperaturenBerechnen.Checked; }
			// Updates Enabled here as well, because the CheckedChanged handler returns early while
			// events are blocked and would leave the month fields in their old state.
			set 
			{
				CHK_KWTemperaturenBerechnen.Checked = value;
				TXT_TKW_Februar.Enabled = !value;
				TXT_TKW_August.Enabled = !value;
			}
		}

		public string T_KW_Februar
		{
			get { return TXT_TKW_Februar.Text; }
			set { TXT_TKW_Februar.Text = value; }
		}

		public string T_KW_Februar_Unit
		{
            get { return LBL_Unit_TKW_Februar.Text; }
			set { LBL_Unit_TKW_Februar.Text = value; }
		}

		public bool T_KW_Februar_Valid
		{
			set 
			{
				GuiConfigurator.SetVisibleErrorState(TXT_TKW_Februar, value);
			}
		}

		public string T_KW_August
		{
			get { return TXT_TKW_August.Text; }
			set { TXT_TKW_August.Text = value; }
		}

		public string T_KW_August_Unit
		{
			get { return LBL_Unit_TKW_August.Text; }
			set { LBL_Unit_TKW_August.Text = value; }
		}

		public bool T_KW_August_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_TKW_August, value); }
		}

		#endregion

		private void CHK_WWBedarfBekannt_CheckedChanged(object sender, EventArgs e) {
			if (EventsAllowed) _presenter.DataChanged();
		}

		private void NUM_AnzahlPersonen_ValueChanged(object sender, EventArgs e) {
			if (EventsAllowed) _presenter.DataChanged();
		}

		private void TextboxesLeaveEventHandler(object sender, EventArgs e) {
			if (EventsAllowed) _presenter.DataChanged();
		}

		/// <summary>
		/// Only Return commits a value; other keys wait until the field is left.
		/// </summary>
		private void EnterEventHandler(object sender, KeyEventArgs e) {
			if (! EventsAllowed) return;

			if (e.KeyCode == Keys.Return) {
				_presenter.DataChanged();
			}
		}

        private void CHK_KWTemperaturenBerechnen_CheckedChanged(object sender, EventArgs e) {
            if (! EventsAllowed) return;

            TXT_TKW_Februar.Enabled = ! CHK_KWTemperaturenBerechnen.Checked;
            TXT_TKW_August.Enabled = ! CHK_KWTemperaturenBerechnen.Checked;

            // Only the enable state is handled here; the presenter decides what the new mode means
            // for the values.
            _presenter.KWTemperaturModusChangedRequest();
        }


        /// <summary>
        /// Restores the last accepted value and lets focus move on, so a rejected entry never stays
        /// in the editor or traps the user.
        /// </summary>
        private void NUM_AnzahlPersonen_ValidationError(object sender, ValidationErrorEventArgs e) {
            NUM_AnzahlPersonen.Value = e.LastValidValue;
            e.RetainFocus = false;
        }
	}
}

/*
 * Shows the borehole page's input editors, unit labels and result labels to a presenter as string,
 * int and bool properties, and passes user actions back to it. SetPresenter must run before any
 * change or click event fires, because those handlers call the presenter without a null check.
 * Values travel as raw text in both directions, and the _Valid setters only switch the visible
 * error state of the matching editor. Edits are reported through DataChanged when an editor loses
 * focus, when Return is released in it, or when the bore count changes. The button asks the
 * presenter for a sizing run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    public partial class ErdwaermesondePageView : PageView, IErdwaermesondePageView
    {
        /// <summary>
        /// Null until SetPresenter is called; the change and click handlers below dereference it
        /// directly.
        /// </summary>
        private ErdwaermesondePagePresenter _presenter;

        public ErdwaermesondePageView()
        {
            // Creates the controls and wires their KeyUp, Leave, ValueChanged, ValidationError and
            // Click events to the handlers in the Events region.
            InitializeComponent();
        }

        public void SetPresenter(ErdwaermesondePagePresenter presenter)
        {
            this._presenter = presenter;
        }

        #region Kaelteleistung

        public string PKaelteleistung
        {
            set { this.LBL_WQA_PKaelte.Text = value; }
        }

        public string PKaelteleistung_Unit
        {
            set { this.LBL_Unit_WQA_PKaelte.Text = value; }
        }

        #endregion

        /// <summary>
        /// The getter returns the editor text exactly as typed, so parsing and range checks are
        /// left to the caller.
        /// </summary>
        public string SpezEntzugsleistung { get { return this.TXT_SpezEntzugsleistung.Text; } set { this.TXT_SpezEntzugsleistung.Text = value; } }
        public string SpezEntzugsleistung_Unit { get { return this.LBL_Unit_SpezEntzugsleistung.Text; } set { this.LBL_Unit_SpezEntzugsleistung.Text = value; } }
        /// <summary>
        /// The flag is passed unchanged to GuiConfigurator.SetVisibleErrorState; the text in the
        /// editor is not touched.
        /// </summary>
        public bool SpezEntzugsleistung_Valid { set { GuiConfigurator.SetVisibleErrorState(this.TXT_SpezEntzugsleistung, value); } }

        public string MaxBohrtiefe { get { return this.TXT_MaxBohrtiefe.Text; } set { this.TXT_MaxBohrtiefe.Text = value; } }
        public string MaxBohrtiefe_Unit { get { return this.LBL_Unit_MaxBohrtiefe.Text; } set { this.LBL_Unit_MaxBohrtiefe.Text = value; } }
        public bool MaxBohrtiefe_Valid { set { GuiConfigurator.SetVisibleErrorState(this.TXT_MaxBohrtiefe, value); } }

        /// <summary>
        /// Write-only because the required length is a computed result shown in a label, not
        /// something the user enters.
        /// </summary>
        public string ErforderlicheSondenlaenge { set { this.LBL_ErforderlicheSondenlaenge.Text = value; } }
        public string ErforderlicheSondenlaenge_Unit { set { this.LBL_Unit_ErforderlicheSondenlaenge.Text = value; } }

        /// <summary>
        /// Value is cast to int. The editor is limited to 1 through 100 in steps of 1. Setting this
        /// property also raises ValueChanged, which reports a change whenever EventsAllowed is
        /// true.
        /// </summary>
        public int AnzahlBohrungen { get { return (int)this.NUM_AnzahlBohrungen.Value; } set { this.NUM_AnzahlBohrungen.Value = value; } }

        public string Bohrtiefe { get { return this.TXT_Bohrtiefe.Text; } set { this.TXT_Bohrtiefe.Text = value; } }
        public string Bohrtiefe_Unit { get { return this.LBL_Unit_Bohrtiefe.Text; } set { this.LBL_Unit_Bohrtiefe.Text = value; } }
        public bool Bohrtiefe_Valid { set { GuiConfigurator.SetVisibleErrorState(this.TXT_Bohrtiefe, value); } }

        public string Bohrlochdurchmesser { get { return this.TXT_Bohrlochdurchmesser.Text; } set { this.TXT_Bohrlochdurchmesser.Text = value; } }
        public string Bohrlochdurchmesser_Unit { get { return this.LBL_Unit_Bohrlochdurchmesser.Text; } set { this.LBL_Unit_Bohrlochdurchmesser.Text = value; } }
        public bool Bohrlochdurchmesser_Valid { set { GuiConfigurator.SetVisibleErrorState(this.TXT_Bohrlochdurchmesser, value); } }

        /// <summary>
        /// Binding a new list can change the current selection, so set EWS_Bauart after the list.
        /// </summary>
        public IList<string> EWS_Bauarten { set { this.CMB_EWS_Bauart.DataSource = value; } }
        /// <summary>
        /// The selection travels as an index into the bound list; -1 means no entry is selected.
        /// </summary>
        public int EWS_Bauart { get { return this.CMB_EWS_Bauart.SelectedIndex; } set { this.CMB_EWS_Bauart.SelectedIndex = value; } }

        public IList<string> EWS_Fuellmaterialien { set { this.CMB_EWS_Fuellmaterial.DataSource = value; } }
        public int EWS_Fuellmaterial { get { return this.CMB_EWS_Fuellmaterial.SelectedIndex; } set { this.CMB_EWS_Fuellmaterial.SelectedIndex = value; } }

        public string NennleistungSolepumpe { get { return TXT_NennleistungSolepumpe.Text; } set { TXT_NennleistungSolepumpe.Text = value; } }
        public string NennleistungSolepumpe_Unit { get { return LBL_Unit_NennleistungSolepumpe.Text; } set { LBL_Unit_NennleistungSolepumpe.Text = value; } }
        public bool NennleistungSolepumpe_Valid { set { GuiConfigurator.SetVisibleErrorState(this.TXT_NennleistungSolepumpe, value); } }

        public string VolumenstromSolepumpe { get { return TXT_VolumenstromSolepumpe.Text; } set { TXT_VolumenstromSolepumpe.Text = value; } }
        public string VolumenstromSolepumpe_Unit { get { return this.LBL_Unit_VolumenstromSolepumpe.Text; } set { this.LBL_Unit_VolumenstromSolepumpe.Text = value; } }
        public bool VolumenstromSolepumpe_Valid { set { GuiConfigurator.SetVisibleErrorState(this.TXT_VolumenstromSolepumpe, value); } }

        public string ErdreichTemperatur { get { return TXT_ErdreichTemperatur.Text; } set { TXT_ErdreichTemperatur.Text = value; } }
        public string ErdreichTemperatur_Unit { get { return LBL_Unit_ErdreichTemperatur.Text; } set { LBL_Unit_ErdreichTemperatur.Text = value; } }
        public bool ErdreichTemperatur_Valid { set { GuiConfigurator.SetVisibleErrorState(this.TXT_ErdreichTemperatur, value); } }

        #region Dimensionierung

        public bool EnableDimension { set { this.BT_Dimensionieren.Enabled = value; } }

        #endregion

        #region Events

        private void NUM_AnzahlBohrungen_ValueChanged(object sender, System.EventArgs e)
        {
            // A change is only reported while EventsAllowed is true.
            if (EventsAllowed) this._presenter.DataChanged();
        }

        private void BT_Dimensionieren_Click(object sender, System.EventArgs e)
        {
            // Not gated by EventsAllowed, unlike the change handlers.
            this._presenter.DimensionierungsRequest();
        }

        private void TextboxesLeaveEventHandler(object sender, System.EventArgs e)
        {
            // This handler has no EventsAllowed check, so leaving any text editor always reports a
            // change.
            this._presenter.DataChanged();
        }

        private void EnterEventHandler(object sender, KeyEventArgs e)
        {
            if (!EventsAllowed) return;
            // Only releasing Return counts. Typing other keys reports nothing until Return is
            // pressed or the field is left.
            if (e.KeyCode == Keys.Return) {
                this._presenter.DataChanged();
            }
        }

        private void NUM_AnzahlBohrungen_ValidationError(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            // Rejected input, such as a count of 150 against the limit of 100, is replaced by the
            // last valid value. Assigning Value here raises ValueChanged again. RetainFocus false
            // then lets focus move on.
            NUM_AnzahlBohrungen.Value = e.LastValidValue;
            e.RetainFocus = false;
        }

        #endregion
    }
}

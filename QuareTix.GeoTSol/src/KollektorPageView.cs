using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using Infragistics.Win.UltraWinTree;
using log4net;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// PageView for collector data
    /// </summary>
    public partial class KollektorPageView : PageView, IKollektorPageView
    {
        #region Private Fields

        /// <summary>
        /// Reference to presenter
        /// </summary>
        private KollektorPagePresenter _presenter;

        #endregion
        #region Construction / Destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public KollektorPageView()
        {
            InitializeComponent();

            // Each of the four lines here pairs with the line at the same position in
            // LBL_AzimutWinkel. Adding, removing or reordering a line in one label shifts the rows
            // against the other.
            LBL_AzimutNamen.Text = Properties.Resources.RS_Norden + Environment.NewLine +
                                    Properties.Resources.RS_Osten + Environment.NewLine +
                                    Properties.Resources.RS_Sueden + Environment.NewLine +
                                    Properties.Resources.RS_Westen;
            // Keep exactly four lines, in the same order as the direction names above, so each
            // value sits beside its name.
            LBL_AzimutWinkel.Text = "0°" + Environment.NewLine +
                                    "90°" + Environment.NewLine +
                                    "180°" + Environment.NewLine +
                                    "270°";
            // This position uses the names label's Width after its text is set, so it must stay
            // below both text assignments. It only follows the text if that label sizes itself to
            // its content.
            LBL_AzimutWinkel.Left = LBL_AzimutNamen.Left + LBL_AzimutNamen.Width + 2;

        }

        /// <summary>
        /// Setup
        /// </summary>
        /// <param name="presenter">Prsenter associated with this view</param>
        public void SetPresenter(KollektorPagePresenter presenter)
        {
            // Each handler calls straight into this presenter. Nothing is reported until it is
            // set.
            _presenter = presenter;
        }

        #endregion

        #region IKollektorPageView Members

        /// <summary>
        /// Enterprise due to which the collector is listed
        /// </summary>
        public string Unternehmen
        {
            set { LBL_Kollektor_Unternehmen.Text = value; }
        }

        /// <summary>
        /// Product name of the collector
        /// </summary>
        public string Produkt
        {
            set { LBL_Kollektor_Produkt.Text = value; }
        }

        /// <summary>
        /// Collector design
        /// </summary>
        public string Bauart
        {
            set { LBL_Kollektor_Bauart.Text = value; }
        }

        /// <summary>
        /// Total area if all collectors are connected
        /// </summary>
        public string Gesamtbruttoflaeche
        {
            set { LBL_Gesamtbruttoflaeche.Text = value; }
        }

        /// <summary>
        /// Neigungswinkel des Kollektors
        /// </summary>
        public string Aufstellwinkel
        {
            // The getter returns the raw text, which may be empty or not a number. Parsing and
            // checking are left to the presenter.
            set { TXT_KollektorNeigung.Text = value; }
            get { return TXT_KollektorNeigung.Text; }
        }

        /// <summary>
        /// Measurement unit for inclination angle of collector [°]
        /// </summary>
        public string Aufstellwinkel_Unit
        {
            set { LBL_Unit_KollektorNeigung.Text = value; }
            get { return LBL_Unit_KollektorNeigung.Text; }
        }

        /// <summary>
        /// Invalid value for collector's inclination angle
        /// </summary>
        public bool Aufstellwinkel_Valid
        {
            // The flag is handed to GuiConfigurator unchanged, and it decides how the box is
            // marked.
            set { GuiConfigurator.SetVisibleErrorState(TXT_KollektorNeigung, value); }
        }

        /// <summary>
        /// Orientation of the collector
        /// </summary>
        public string Ausrichtung
        {
            set { TXT_KollektorAusrichtung.Text = value; }
            get { return TXT_KollektorAusrichtung.Text; }
        }

        /// <summary>
        /// Measurement unit for orientation of collector [°]
        /// </summary>
        public string Ausrichtung_Unit
        {
            set { LBL_Unit_KollektorAusrichtung.Text = value; }
            get { return LBL_Unit_KollektorAusrichtung.Text; }
        }

        /// <summary>
        /// Invalid value for collector orientation
        /// </summary>
        public bool Ausrichtung_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_KollektorAusrichtung, value); }
        }

        /// <summary>
        /// Azimutwinkel des Kollektors
        /// </summary>
        public string Azimut
        {
            set { LBL_KollektorAzimut.Text = value; }
        }

        /// <summary>
        /// Hemisphäre
        /// </summary>
        public string Hemisphaere
        {
            set { LBL_Hemisphaere.Text = value; }
        }

        /// <summary>
        /// Rohrlaenge von Mitte zu Mitte
        /// </summary>
        public string RohrlaengeAussen
        {
            set { TXT_RohrlaengeAussen.Text = value; }
            get { return TXT_RohrlaengeAussen.Text; }
        }

        /// <summary>
        /// Measurement unit for distance between pipe's centres [m]
        /// </summary>
        public string RohrlaengeAussen_Unit
        {
            set { LBL_Unit_RohrlaengeAussen.Text = value; }
            get { return LBL_Unit_RohrlaengeAussen.Text; }
        }

        /// <summary>
        /// Invalid value for pipe length center-to-center
        /// </summary>
        public bool RohrlaengeAussen_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_RohrlaengeAussen, value); }
        }

        /// <summary>
        /// Dimension of collector picture for inclination angle
        /// </summary>
        public int KollektorPicDimension
        {
            // The presenter can read this height to size the inclination picture it draws. Once a
            // bitmap is set, it equals that bitmap's height.
            get { return PIC_Aufstellung.Height; }
        }

        /// <summary>
        /// Picture representing collector's orientation
        /// </summary>
        public Bitmap KollektorAusrichtung
        {
            set
            {
                // The box takes the bitmap's size before showing it, so the picture is never
                // stretched or cropped. A null value throws here.
                PIC_Ausrichtung.Width = value.Width;
                PIC_Ausrichtung.Height = value.Height;
                PIC_Ausrichtung.Image = value;
            }
        }

        /// <summary>
        /// Picture representing inclination angle of collector
        /// </summary>
        public Bitmap KollektorAufstellung
        {
            set
            {
                // Resizing this box also changes KollektorPicDimension, which returns the height
                // of the last bitmap set.
                PIC_Aufstellung.Width = value.Width;
                PIC_Aufstellung.Height = value.Height;
                PIC_Aufstellung.Image = value;
            }
        }

        /// <summary>
        /// Pipe length inside the vacuum tube
        /// </summary>
        public string RohrlaengeInnen
        {
            set { TXT_RohrlaengeInnen.Text = value; }
            get { return TXT_RohrlaengeInnen.Text; }
        }

        /// <summary>
        /// Measurement unit for pipe length between circulation's starting point and finishing point [m]
        /// </summary>
        public string RohrlaengeInnen_Unit
        {
            set { LBL_Unit_RohrlaengeInnen.Text = value; }
            get { return LBL_Unit_RohrlaengeInnen.Text; }
        }

        /// <summary>
        /// Invalid value for pipe length between circulation's starting point and finishing point
        /// </summary>
        public bool RohrlaengeInnen_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_RohrlaengeInnen, value); }
        }
        
        /// <summary>
        /// Number of this collector series
        /// </summary>
        public int Anzahl
        {
            // Setting Value raises ValueChanged, so this reaches DataChanged unless EventsAllowed
            // is false.
            set { NUM_AnzahlKollektoren.Value = value; }
            // Value is object-typed, so it is cast here. The designer limits the editor to 1 to
            // 100.
            get { return (int) NUM_AnzahlKollektoren.Value; }
        }

        #endregion 
        #region Control Event Handlers

        /// <summary>
        /// Open Dialog for selecting collectors
        /// </summary>
        private void BT_SelectKollektor_Click(Object sender, EventArgs e)
        {
            // SetPresenter must be called before any control event fires. Otherwise _presenter is
            // null here.
            _presenter.SelectKollektor();
        }

        private void TextboxesLeaveEventHandler(object sender, EventArgs e)
        {
            // Leave fires on every focus change out of a text box, even if nothing was edited. The
            // presenter must cope with repeated calls.
            if (EventsAllowed) _presenter.DataChanged();
        }

        /// <summary>
        /// Reaction on "Enter"
        /// </summary>
        private void EnterEventHandler(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter and then leaving the box reports the same data twice, once here and
            // once in the Leave handler.
            if (!EventsAllowed) return;
            if (e.KeyCode == Keys.Return)
            {
                _presenter.DataChanged();
            }
        }

        /// <summary>
        /// The value of this control has change
        /// </summary>
        private void NUM_AnzahlKollektoren_ValueChanged(object sender, EventArgs e)
        {
            if (EventsAllowed) _presenter.DataChanged();
        }

        /// <summary>
        /// We don't allow bad data entered within the collector series's flow.
        /// </summary>
        /// <param name="sender">Originator</param>
        /// <param name="e">Reaosn for failure</param>
        private void NUM_AnzahlKollektoren_ValidationError(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            // Putting back the last valid value keeps the count within 1 to 100. This also raises
            // ValueChanged, which reports the restored value when EventsAllowed is true.
            NUM_AnzahlKollektoren.Value = e.LastValidValue;
            // The user may leave the editor after an invalid entry instead of being held in it.
            e.RetainFocus = false;
        }

        #endregion
    }
}

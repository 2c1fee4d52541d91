/*
 * Builds a header strip with back and next buttons plus eleven page buttons, and reports clicks to
 * the host through three events. The constructor creates the controls through InitializeComponent,
 * then maps positions 0 to 10 to the page buttons in a dictionary. The same numbers are the
 * designer's Tag strings, which PageButton_Click parses back into the page index it raises. Hosts
 * set images and tooltips for page buttons by position, enable or disable them, and toggle
 * back/next, which also swaps those buttons' images and cursor.
 */
#region NameSpaces Used

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace QuareTix.GeoTSol {
  public class NavigationButtons : UserControl {
    #region Constructor

    public NavigationButtons()
    {
      // Must run first, because every button referenced below is created inside
      // InitializeComponent.
      InitializeComponent();

      btnBack.Height = 50;
      btnNext.Height = 50;

      toolTip1.SetToolTip(btnNext, Properties.Resources.RS_Weiter);
      toolTip1.SetToolTip(btnBack, Properties.Resources.RS_Zurueck);

      // Each key equals the Tag of its button, so a position passed to AddNavigationButton names
      // the same page that PageSelectedEvent later reports.
      _navigationButtons.Add(0, BTN_Startseite);
      _navigationButtons.Add(1, BTN_Projektdaten);
      _navigationButtons.Add(2, BTN_Anlagenauswahl);
      _navigationButtons.Add(3, BTN_Heizung);
      _navigationButtons.Add(4, BTN_Trinkwarmwasser);
      _navigationButtons.Add(5, BTN_Waermepumpe);
      _navigationButtons.Add(6, BTN_Waermequelle);
      _navigationButtons.Add(7, BTN_Speicher);
      _navigationButtons.Add(8, BTN_Kollektor);
      _navigationButtons.Add(9, BTN_Simulationsergebnisse);
      _navigationButtons.Add(10, BTN_Wirtschaftlichkeit);
    }

    #endregion

    #region Events

    public event ButtonSelectedEventHandler NextPageSelectedEvent;

    public event ButtonSelectedEventHandler PreviousPageSelectedEvent;

    public event PageSelectedEventHandler PageSelectedEvent;

    #endregion

    #region Public Methods

    /// <summary>
    /// Position must be a key from 0 to 10, otherwise the dictionary indexer throws
    /// KeyNotFoundException. Only the hover and pressed images are set here; the normal image comes
    /// from EnableNavigationButton.
    /// </summary>
    public void AddNavigationButton(int position, Bitmap bmpPressed, Bitmap bmpHover, string tooltip)
    {
      _navigationButtons[position].UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

      _navigationButtons[position].HotTrackAppearance.Image = bmpHover;
      _navigationButtons[position].PressedAppearance.Image = bmpPressed;
      _navigationButtons[position].Cursor = Cursors.Hand;

      toolTip1.SetToolTip(_navigationButtons[position], tooltip);

      _navigationButtons[position].Height = 50;
    }

    /// <summary>
    /// Sets the resting image together with the enabled state, so a caller can show a different
    /// bitmap for each state.
    /// </summary>
    public void EnableNavigationButton(int position, bool enabled, Bitmap currentBitmap)
    {
      _navigationButtons[position].Enabled = enabled;
      _navigationButtons[position].Appearance.Image = currentBitmap;
    }

    #endregion

    #region Methods

    public void EnableButtonPreviousPage(bool enable)
    {
      btnBack.Enabled = enable;

      // Enabling restores the normal and hover images; disabling shows the disabled image and the
      // default cursor.
      if (enable) {
        btnBack.Cursor = Cursors.Hand;

        btnBack.Appearance.Image = Properties.Resources.nav_zurueck;
        btnBack.HotTrackAppearance.Image = Properties.Resources.nav_zurueck_ro;
      }
      else {
        btnBack.Cursor = Cursors.Default;

        btnBack.Appearance.Image = Properties.Resources.nav_zurueck_dis;
      }
    }

    public void EnableButtonNextPage(bool enable)
    {
      btnNext.Enabled = enable;

      if (enable) {
        btnNext.Cursor = Cursors.Hand;

        btnNext.Appearance.Image = Properties.Resources.nav_vor;
        btnNext.HotTrackAppearance.Image = Properties.Resources.nav_vor_ro;
      }
      else {
        btnNext.Cursor = Cursors.Default;

        btnNext.Appearance.Image = Properties.Resources.nav_vor_dis;
      }
    }

    /// <summary>
    /// Refreshes only the back and next tooltips from the resources. Page button tooltips stay as
    /// passed to AddNavigationButton.
    /// </summary>
    public void Retranslate()
    {
      toolTip1.SetToolTip(btnNext, Properties.Resources.RS_Weiter);
      toolTip1.SetToolTip(btnBack, Properties.Resources.RS_Zurueck);
    }

    private void BTN_Back_Click(object sender, EventArgs e)
    {
      // The event is invoked directly, so a handler must be attached before the button can be
      // clicked, or Invoke on the null delegate throws.
      PreviousPageSelectedEvent.Invoke();
    }

    public void BTN_Next_Click(object sender, EventArgs e)
    {
      NextPageSelectedEvent.Invoke();
    }

    private void PageButton_Click(object sender, EventArgs e)
    {
      // For example, a click on the button tagged "4" raises PageSelectedEvent(4).
      PageSelectedEvent.Invoke(Convert.ToInt32(((Infragistics.Win.Misc.UltraButton)sender).Tag));
    }

    #endregion

    #region Private Members

    /// <summary>
    /// Filled once in the constructor and read-only afterwards; holds the eleven page buttons keyed
    /// by position.
    /// </summary>
    private readonly IDictionary<int, Infragistics.Win.Misc.UltraButton> _navigationButtons = new Dictionary<int, Infragistics.Win.Misc.UltraButton>();

    private List<Infragistics.Win.Misc.UltraButton> _ultraButtonList;

    #endregion

    protected override void Dispose(bool disposing)
    {
      // Releases the components container, which owns toolTip1.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// The Tag strings "0" to "10" on the page buttons must stay in step with the constructor's
    /// dictionary keys, because PageButton_Click relies on them.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationButtons));
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      this.pnlLogo = new System.Windows.Forms.Panel();
      this.pnlCenter = new System.Windows.Forms.Panel();
      this.pnlSpeedButton = new System.Windows.Forms.Panel();
      this.btnBack = new Infragistics.Win.Misc.UltraButton();
      this.btnNext = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Startseite = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Projektdaten = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Anlagenauswahl = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Heizung = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Trinkwarmwasser = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Waermepumpe = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Waermequelle = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Speicher = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Kollektor = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Simulationsergebnisse = new Infragistics.Win.Misc.UltraButton();
      this.BTN_Wirtschaftlichkeit = new Infragistics.Win.Misc.UltraButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.pnlSpeedButton.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlLogo
      // 
      this.pnlLogo.BackgroundImage = global::QuareTix.GeoTSol.Properties.Resources.kopfzeile_rechts_logo;
      resources.ApplyResources(this.pnlLogo, "pnlLogo");
      this.pnlLogo.Name = "pnlLogo";
      // 
      // pnlCenter
      // 
      this.pnlCenter.BackgroundImage = global::QuareTix.GeoTSol.Properties.Resources.kopfzeile_hintergrund_verlauf;
      resources.ApplyResources(this.pnlCenter, "pnlCenter");
      this.pnlCenter.Name = "pnlCenter";
      // 
      // pnlSpeedButton
      // 
      this.pnlSpeedButton.BackgroundImage = global::QuareTix.GeoTSol.Properties.Resources.kopfzeile_links;
      this.pnlSpeedButton.Controls.Add(this.btnBack);
      this.pnlSpeedButton.Controls.Add(this.btnNext);
      this.pnlSpeedButton.Controls.Add(this.BTN_Startseite);
      this.pnlSpeedButton.Controls.Add(this.BTN_Projektdaten);
      this.pnlSpeedButton.Controls.Add(this.BTN_Anlagenauswahl);
      this.pnlSpeedButton.Controls.Add(this.BTN_Heizung);
      this.pnlSpeedButton.Controls.Add(this.BTN_Trinkwarmwasser);
      this.pnlSpeedButton.Controls.Add(this.BTN_Waermepumpe);
      this.pnlSpeedButton.Controls.Add(this.BTN_Waermequelle);
      this.pnlSpeedButton.Controls.Add(this.BTN_Speicher);
      this.pnlSpeedButton.Controls.Add(this.BTN_Kollektor);
      this.pnlSpeedButton.Controls.Add(this.BTN_Simulationsergebnisse);
      this.pnlSpeedButton.Controls.Add(this.BTN_Wirtschaftlichkeit);
      resources.ApplyResources(this.pnlSpeedButton, "pnlSpeedButton");
      this.pnlSpeedButton.Name = "pnlSpeedButton";
      // 
      // btnBack
      // 
      appearance16.BackColor = System.Drawing.Color.Transparent;
      appearance16.BackColor2 = System.Drawing.Color.Transparent;
      appearance16.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
      appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
      resources.ApplyResources(appearance16, "appearance16");
      appearance16.ForceApplyResources = "";
      this.btnBack.Appearance = appearance16;
      this.btnBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance17.BorderColor = System.Drawing.Color.Transparent;
      appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
      resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
      resources.ApplyResources(appearance17, "appearance17");
      appearance17.ForceApplyResources = "";
      this.btnBack.HotTrackAppearance = appearance17;
      this.btnBack.ImageSize = new System.Drawing.Size(23, 23);
      resources.ApplyResources(this.btnBack, "btnBack");
      this.btnBack.Name = "btnBack";
      appearance18.BorderColor = System.Drawing.Color.Transparent;
      appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
      resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
      resources.ApplyResources(appearance18, "appearance18");
      appearance18.ForceApplyResources = "";
      this.btnBack.PressedAppearance = appearance18;
      this.btnBack.ShowFocusRect = false;
      this.btnBack.ShowOutline = false;
      this.btnBack.TabStop = false;
      this.btnBack.Tag = "0";
      this.btnBack.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.btnBack.Click += new System.EventHandler(this.BTN_Back_Click);
      // 
      // btnNext
      // 
      appearance19.BackColor = System.Drawing.Color.Transparent;
      appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
      appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
      resources.ApplyResources(appearance19, "appearance19");
      appearance19.ForceApplyResources = "";
      this.btnNext.Appearance = appearance19;
      this.btnNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance20.BorderColor = System.Drawing.Color.Transparent;
      appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
      resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
      resources.ApplyResources(appearance20, "appearance20");
      appearance20.ForceApplyResources = "";
      this.btnNext.HotTrackAppearance = appearance20;
      this.btnNext.ImageSize = new System.Drawing.Size(23, 23);
      resources.ApplyResources(this.btnNext, "btnNext");
      this.btnNext.Name = "btnNext";
      appearance21.BorderColor = System.Drawing.Color.Transparent;
      appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
      resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
      resources.ApplyResources(appearance21, "appearance21");
      appearance21.ForceApplyResources = "";
      this.btnNext.PressedAppearance = appearance21;
      this.btnNext.ShowFocusRect = false;
      this.btnNext.ShowOutline = false;
      this.btnNext.TabStop = false;
      this.btnNext.Tag = "1";
      this.btnNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.btnNext.Click += new System.EventHandler(this.BTN_Next_Click);
      // 
      // BTN_Startseite
      // 
      appearance22.BackColor = System.Drawing.Color.Transparent;
      appearance22.BackColor2 = System.Drawing.Color.Transparent;
      appearance22.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
      appearance22.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
      resources.ApplyResources(appearance22, "appearance22");
      appearance22.ForceApplyResources = "";
      this.BTN_Startseite.Appearance = appearance22;
      this.BTN_Startseite.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Startseite.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance23.BorderColor = System.Drawing.Color.Transparent;
      appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
      resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
      resources.ApplyResources(appearance23, "appearance23");
      appearance23.ForceApplyResources = "";
      this.BTN_Startseite.HotTrackAppearance = appearance23;
      this.BTN_Startseite.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Startseite, "BTN_Startseite");
      this.BTN_Startseite.Name = "BTN_Startseite";
      appearance24.BorderColor = System.Drawing.Color.Transparent;
      appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
      resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
      resources.ApplyResources(appearance24, "appearance24");
      appearance24.ForceApplyResources = "";
      this.BTN_Startseite.PressedAppearance = appearance24;
      this.BTN_Startseite.ShowFocusRect = false;
      this.BTN_Startseite.ShowOutline = false;
      this.BTN_Startseite.TabStop = false;
      this.BTN_Startseite.Tag = "0";
      this.BTN_Startseite.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Startseite.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Projektdaten
      // 
      appearance25.BackColor = System.Drawing.Color.Transparent;
      appearance25.BackColor2 = System.Drawing.Color.Transparent;
      appearance25.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
      appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
      resources.ApplyResources(appearance25, "appearance25");
      appearance25.ForceApplyResources = "";
      this.BTN_Projektdaten.Appearance = appearance25;
      this.BTN_Projektdaten.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Projektdaten.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance26.BorderColor = System.Drawing.Color.Transparent;
      appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
      resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
      resources.ApplyResources(appearance26, "appearance26");
      appearance26.ForceApplyResources = "";
      this.BTN_Projektdaten.HotTrackAppearance = appearance26;
      this.BTN_Projektdaten.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Projektdaten, "BTN_Projektdaten");
      this.BTN_Projektdaten.Name = "BTN_Projektdaten";
      appearance27.BorderColor = System.Drawing.Color.Transparent;
      appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
      resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
      resources.ApplyResources(appearance27, "appearance27");
      appearance27.ForceApplyResources = "";
      this.BTN_Projektdaten.PressedAppearance = appearance27;
      this.BTN_Projektdaten.ShowFocusRect = false;
      this.BTN_Projektdaten.ShowOutline = false;
      this.BTN_Projektdaten.TabStop = false;
      this.BTN_Projektdaten.Tag = "1";
      this.BTN_Projektdaten.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Projektdaten.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Anlagenauswahl
      // 
      appearance28.BackColor = System.Drawing.Color.Transparent;
      appearance28.BackColor2 = System.Drawing.Color.Transparent;
      appearance28.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
      appearance28.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
      resources.ApplyResources(appearance28, "appearance28");
      appearance28.ForceApplyResources = "";
      this.BTN_Anlagenauswahl.Appearance = appearance28;
      this.BTN_Anlagenauswahl.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Anlagenauswahl.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance29.BorderColor = System.Drawing.Color.Transparent;
      appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
      resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
      resources.ApplyResources(appearance29, "appearance29");
      appearance29.ForceApplyResources = "";
      this.BTN_Anlagenauswahl.HotTrackAppearance = appearance29;
      this.BTN_Anlagenauswahl.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Anlagenauswahl, "BTN_Anlagenauswahl");
      this.BTN_Anlagenauswahl.Name = "BTN_Anlagenauswahl";
      appearance30.BorderColor = System.Drawing.Color.Transparent;
      appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
      resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
      resources.ApplyResources(appearance30, "appearance30");
      appearance30.ForceApplyResources = "";
      this.BTN_Anlagenauswahl.PressedAppearance = appearance30;
      this.BTN_Anlagenauswahl.ShowFocusRect = false;
      this.BTN_Anlagenauswahl.ShowOutline = false;
      this.BTN_Anlagenauswahl.TabStop = false;
      this.BTN_Anlagenauswahl.Tag = "2";
      this.BTN_Anlagenauswahl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Anlagenauswahl.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Heizung
      // 
      appearance31.BackColor = System.Drawing.Color.Transparent;
      appearance31.BackColor2 = System.Drawing.Color.Transparent;
      appearance31.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
      appearance31.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
      resources.ApplyResources(appearance31, "appearance31");
      appearance31.ForceApplyResources = "";
      this.BTN_Heizung.Appearance = appearance31;
      this.BTN_Heizung.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Heizung.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance32.BorderColor = System.Drawing.Color.Transparent;
      appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
      resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
      resources.ApplyResources(appearance32, "appearance32");
      appearance32.ForceApplyResources = "";
      this.BTN_Heizung.HotTrackAppearance = appearance32;
      this.BTN_Heizung.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Heizung, "BTN_Heizung");
      this.BTN_Heizung.Name = "BTN_Heizung";
      appearance33.BorderColor = System.Drawing.Color.Transparent;
      appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
      resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
      resources.ApplyResources(appearance33, "appearance33");
      appearance33.ForceApplyResources = "";
      this.BTN_Heizung.PressedAppearance = appearance33;
      this.BTN_Heizung.ShowFocusRect = false;
      this.BTN_Heizung.ShowOutline = false;
      this.BTN_Heizung.TabStop = false;
      this.BTN_Heizung.Tag = "3";
      this.BTN_Heizung.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Heizung.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Trinkwarmwasser
      // 
      appearance34.BackColor = System.Drawing.Color.Transparent;
      appearance34.BackColor2 = System.Drawing.Color.Transparent;
      appearance34.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance34.Image = ((object)(resources.GetObject("appearance34.Image")));
      appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
      resources.ApplyResources(appearance34, "appearance34");
      appearance34.ForceApplyResources = "";
      this.BTN_Trinkwarmwasser.Appearance = appearance34;
      this.BTN_Trinkwarmwasser.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Trinkwarmwasser.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance35.BorderColor = System.Drawing.Color.Transparent;
      appearance35.Image = ((object)(resources.GetObject("appearance35.Image")));
      resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
      resources.ApplyResources(appearance35, "appearance35");
      appearance35.ForceApplyResources = "";
      this.BTN_Trinkwarmwasser.HotTrackAppearance = appearance35;
      this.BTN_Trinkwarmwasser.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Trinkwarmwasser, "BTN_Trinkwarmwasser");
      this.BTN_Trinkwarmwasser.Name = "BTN_Trinkwarmwasser";
      appearance36.BorderColor = System.Drawing.Color.Transparent;
      appearance36.Image = ((object)(resources.GetObject("appearance36.Image")));
      resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
      resources.ApplyResources(appearance36, "appearance36");
      appearance36.ForceApplyResources = "";
      this.BTN_Trinkwarmwasser.PressedAppearance = appearance36;
      this.BTN_Trinkwarmwasser.ShowFocusRect = false;
      this.BTN_Trinkwarmwasser.ShowOutline = false;
      this.BTN_Trinkwarmwasser.TabStop = false;
      this.BTN_Trinkwarmwasser.Tag = "4";
      this.BTN_Trinkwarmwasser.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Trinkwarmwasser.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Waermepumpe
      // 
      appearance37.BackColor = System.Drawing.Color.Transparent;
      appearance37.BackColor2 = System.Drawing.Color.Transparent;
      appearance37.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance37.Image = ((object)(resources.GetObject("appearance37.Image")));
      appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
      resources.ApplyResources(appearance37, "appearance37");
      appearance37.ForceApplyResources = "";
      this.BTN_Waermepumpe.Appearance = appearance37;
      this.BTN_Waermepumpe.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Waermepumpe.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance38.BorderColor = System.Drawing.Color.Transparent;
      appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
      resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
      resources.ApplyResources(appearance38, "appearance38");
      appearance38.ForceApplyResources = "";
      this.BTN_Waermepumpe.HotTrackAppearance = appearance38;
      this.BTN_Waermepumpe.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Waermepumpe, "BTN_Waermepumpe");
      this.BTN_Waermepumpe.Name = "BTN_Waermepumpe";
      appearance39.BorderColor = System.Drawing.Color.Transparent;
      appearance39.Image = ((object)(resources.GetObject("appearance39.Image")));
      resources.ApplyResources(appearance39.FontData, "appearance39.FontData");
      resources.ApplyResources(appearance39, "appearance39");
      appearance39.ForceApplyResources = "";
      this.BTN_Waermepumpe.PressedAppearance = appearance39;
      this.BTN_Waermepumpe.ShowFocusRect = false;
      this.BTN_Waermepumpe.ShowOutline = false;
      this.BTN_Waermepumpe.TabStop = false;
      this.BTN_Waermepumpe.Tag = "5";
      this.BTN_Waermepumpe.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Waermepumpe.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Waermequelle
      // 
      appearance40.BackColor = System.Drawing.Color.Transparent;
      appearance40.BackColor2 = System.Drawing.Color.Transparent;
      appearance40.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance40.Image = ((object)(resources.GetObject("appearance40.Image")));
      appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance40.FontData, "appearance40.FontData");
      resources.ApplyResources(appearance40, "appearance40");
      appearance40.ForceApplyResources = "";
      this.BTN_Waermequelle.Appearance = appearance40;
      this.BTN_Waermequelle.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Waermequelle.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance41.BorderColor = System.Drawing.Color.Transparent;
      appearance41.Image = ((object)(resources.GetObject("appearance41.Image")));
      resources.ApplyResources(appearance41.FontData, "appearance41.FontData");
      resources.ApplyResources(appearance41, "appearance41");
      appearance41.ForceApplyResources = "";
      this.BTN_Waermequelle.HotTrackAppearance = appearance41;
      this.BTN_Waermequelle.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Waermequelle, "BTN_Waermequelle");
      this.BTN_Waermequelle.Name = "BTN_Waermequelle";
      appearance42.BorderColor = System.Drawing.Color.Transparent;
      appearance42.Image = ((object)(resources.GetObject("appearance42.Image")));
      resources.ApplyResources(appearance42.FontData, "appearance42.FontData");
      resources.ApplyResources(appearance42, "appearance42");
      appearance42.ForceApplyResources = "";
      this.BTN_Waermequelle.PressedAppearance = appearance42;
      this.BTN_Waermequelle.ShowFocusRect = false;
      this.BTN_Waermequelle.ShowOutline = false;
      this.BTN_Waermequelle.TabStop = false;
      this.BTN_Waermequelle.Tag = "6";
      this.BTN_Waermequelle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Waermequelle.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Speicher
      // 
      appearance43.BackColor = System.Drawing.Color.Transparent;
      appearance43.BackColor2 = System.Drawing.Color.Transparent;
      appearance43.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance43.Image = ((object)(resources.GetObject("appearance43.Image")));
      appearance43.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance43.FontData, "appearance43.FontData");
      resources.ApplyResources(appearance43, "appearance43");
      appearance43.ForceApplyResources = "";
      this.BTN_Speicher.Appearance = appearance43;
      this.BTN_Speicher.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Speicher.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance44.BorderColor = System.Drawing.Color.Transparent;
      appearance44.Image = ((object)(resources.GetObject("appearance44.Image")));
      resources.ApplyResources(appearance44.FontData, "appearance44.FontData");
      resources.ApplyResources(appearance44, "appearance44");
      appearance44.ForceApplyResources = "";
      this.BTN_Speicher.HotTrackAppearance = appearance44;
      this.BTN_Speicher.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Speicher, "BTN_Speicher");
      this.BTN_Speicher.Name = "BTN_Speicher";
      appearance45.BorderColor = System.Drawing.Color.Transparent;
      appearance45.Image = ((object)(resources.GetObject("appearance45.Image")));
      resources.ApplyResources(appearance45.FontData, "appearance45.FontData");
      resources.ApplyResources(appearance45, "appearance45");
      appearance45.ForceApplyResources = "";
      this.BTN_Speicher.PressedAppearance = appearance45;
      this.BTN_Speicher.ShowFocusRect = false;
      this.BTN_Speicher.ShowOutline = false;
      this.BTN_Speicher.TabStop = false;
      this.BTN_Speicher.Tag = "7";
      this.BTN_Speicher.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Speicher.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Kollektor
      // 
      appearance46.BackColor = System.Drawing.Color.Transparent;
      appearance46.BackColor2 = System.Drawing.Color.Transparent;
      appearance46.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance46.Image = ((object)(resources.GetObject("appearance46.Image")));
      appearance46.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance46.FontData, "appearance46.FontData");
      resources.ApplyResources(appearance46, "appearance46");
      appearance46.ForceApplyResources = "";
      this.BTN_Kollektor.Appearance = appearance46;
      this.BTN_Kollektor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Kollektor.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance47.BorderColor = System.Drawing.Color.Transparent;
      appearance47.Image = ((object)(resources.GetObject("appearance47.Image")));
      resources.ApplyResources(appearance47.FontData, "appearance47.FontData");
      resources.ApplyResources(appearance47, "appearance47");
      appearance47.ForceApplyResources = "";
      this.BTN_Kollektor.HotTrackAppearance = appearance47;
      this.BTN_Kollektor.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Kollektor, "BTN_Kollektor");
      this.BTN_Kollektor.Name = "BTN_Kollektor";
      appearance48.BorderColor = System.Drawing.Color.Transparent;
      appearance48.Image = ((object)(resources.GetObject("appearance48.Image")));
      resources.ApplyResources(appearance48.FontData, "appearance48.FontData");
      resources.ApplyResources(appearance48, "appearance48");
      appearance48.ForceApplyResources = "";
      this.BTN_Kollektor.PressedAppearance = appearance48;
      this.BTN_Kollektor.ShowFocusRect = false;
      this.BTN_Kollektor.ShowOutline = false;
      this.BTN_Kollektor.TabStop = false;
      this.BTN_Kollektor.Tag = "8";
      this.BTN_Kollektor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Kollektor.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Simulationsergebnisse
      // 
      appearance49.BackColor = System.Drawing.Color.Transparent;
      appearance49.BackColor2 = System.Drawing.Color.Transparent;
      appearance49.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance49.Image = global::QuareTix.GeoTSol.Properties.Resources.simulation;
      appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance49.FontData, "appearance49.FontData");
      resources.ApplyResources(appearance49, "appearance49");
      appearance49.ForceApplyResources = "";
      this.BTN_Simulationsergebnisse.Appearance = appearance49;
      this.BTN_Simulationsergebnisse.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Simulationsergebnisse.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance50.BorderColor = System.Drawing.Color.Transparent;
      appearance50.Image = global::QuareTix.GeoTSol.Properties.Resources.simulation_ro;
      resources.ApplyResources(appearance50.FontData, "appearance50.FontData");
      resources.ApplyResources(appearance50, "appearance50");
      appearance50.ForceApplyResources = "";
      this.BTN_Simulationsergebnisse.HotTrackAppearance = appearance50;
      this.BTN_Simulationsergebnisse.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Simulationsergebnisse, "BTN_Simulationsergebnisse");
      this.BTN_Simulationsergebnisse.Name = "BTN_Simulationsergebnisse";
      appearance51.BorderColor = System.Drawing.Color.Transparent;
      appearance51.Image = global::QuareTix.GeoTSol.Properties.Resources.simulation_ch;
      resources.ApplyResources(appearance51.FontData, "appearance51.FontData");
      resources.ApplyResources(appearance51, "appearance51");
      appearance51.ForceApplyResources = "";
      this.BTN_Simulationsergebnisse.PressedAppearance = appearance51;
      this.BTN_Simulationsergebnisse.ShowFocusRect = false;
      this.BTN_Simulationsergebnisse.ShowOutline = false;
      this.BTN_Simulationsergebnisse.TabStop = false;
      this.BTN_Simulationsergebnisse.Tag = "9";
      this.BTN_Simulationsergebnisse.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Simulationsergebnisse.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // BTN_Wirtschaftlichkeit
      // 
      appearance52.BackColor = System.Drawing.Color.Transparent;
      appearance52.BackColor2 = System.Drawing.Color.Transparent;
      appearance52.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance52.Image = ((object)(resources.GetObject("appearance52.Image")));
      appearance52.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance52.FontData, "appearance52.FontData");
      resources.ApplyResources(appearance52, "appearance52");
      appearance52.ForceApplyResources = "";
      this.BTN_Wirtschaftlichkeit.Appearance = appearance52;
      this.BTN_Wirtschaftlichkeit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
      this.BTN_Wirtschaftlichkeit.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance53.BorderColor = System.Drawing.Color.Transparent;
      appearance53.Image = ((object)(resources.GetObject("appearance53.Image")));
      resources.ApplyResources(appearance53.FontData, "appearance53.FontData");
      resources.ApplyResources(appearance53, "appearance53");
      appearance53.ForceApplyResources = "";
      this.BTN_Wirtschaftlichkeit.HotTrackAppearance = appearance53;
      this.BTN_Wirtschaftlichkeit.ImageSize = new System.Drawing.Size(41, 41);
      resources.ApplyResources(this.BTN_Wirtschaftlichkeit, "BTN_Wirtschaftlichkeit");
      this.BTN_Wirtschaftlichkeit.Name = "BTN_Wirtschaftlichkeit";
      appearance54.BorderColor = System.Drawing.Color.Transparent;
      appearance54.Image = ((object)(resources.GetObject("appearance54.Image")));
      resources.ApplyResources(appearance54.FontData, "appearance54.FontData");
      resources.ApplyResources(appearance54, "appearance54");
      appearance54.ForceApplyResources = "";
      this.BTN_Wirtschaftlichkeit.PressedAppearance = appearance54;
      this.BTN_Wirtschaftlichkeit.ShowFocusRect = false;
      this.BTN_Wirtschaftlichkeit.ShowOutline = false;
      this.BTN_Wirtschaftlichkeit.TabStop = false;
      this.BTN_Wirtschaftlichkeit.Tag = "10";
      this.BTN_Wirtschaftlichkeit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.BTN_Wirtschaftlichkeit.Click += new System.EventHandler(this.PageButton_Click);
      // 
      // NavigationButtons
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.pnlSpeedButton);
      this.Controls.Add(this.pnlCenter);
      this.Controls.Add(this.pnlLogo);
      this.Name = "NavigationButtons";
      resources.ApplyResources(this, "$this");
      this.pnlSpeedButton.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components;

    private Panel pnlLogo;
    private Panel pnlCenter;
    private Panel pnlSpeedButton;
    private Infragistics.Win.Misc.UltraButton btnBack;
    protected internal Infragistics.Win.Misc.UltraButton btnNext;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Startseite;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Projektdaten;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Simulationsergebnisse;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Anlagenauswahl;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Wirtschaftlichkeit;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Heizung;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Kollektor;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Trinkwarmwasser;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Speicher;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Waermequelle;
    protected internal Infragistics.Win.Misc.UltraButton BTN_Waermepumpe;
    private ToolTip toolTip1;
  }
}

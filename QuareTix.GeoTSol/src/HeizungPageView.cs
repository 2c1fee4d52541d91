/*
 * Shows the heating page of a passive view: the fields are plain text, unit and validity
 * properties that a presenter reads and writes, and the view does no parsing or arithmetic.
 * SetPresenter must run first. After that, user actions are forwarded through the handler methods,
 * and each is dropped while the inherited EventsAllowed flag is false. Editor text is committed on
 * Leave: the heating load and annual sum editors call BedarfChanged, and the other eight editors
 * call MiscDataChanged. InitializeComponent wires all of these events, so it decides which
 * presenter callback each field triggers.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;
using Infragistics.Win;

namespace QuareTix.GeoTSol
{
	public class HeizungPageView : PageView, IHeizungPageView
	{
		/// <summary>
		/// Null until SetPresenter is called. The handlers use it without a null check, so it must
		/// be set before EventsAllowed lets any event through.
		/// </summary>
		private HeizungPagePresenter _presenter;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label LBL_Unit_Spez_Heizlast;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Heizgrenztemperatur;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label LBL_Unit_Heizgrenztemperatur;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox gbHeizungsart;
		private System.Windows.Forms.Label LBL_Unit_Spez_Jahresheizwaermebedarf;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label LBL_Unit_BeheizteNutzflaeche;
		private System.Windows.Forms.Label LBL_Unit_Rauminnentemperatur;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_BeheizteNutzflaeche;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Rauminnentemperatur;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton RB_ErzeugerMonatswerte;
		private System.Windows.Forms.RadioButton RB_ErzeugerJahressumme;
		private System.Windows.Forms.RadioButton RB_Heizlast;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Heizlast;
		private System.Windows.Forms.Label LBL_Unit_ErzeugerJahressumme;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_ErzeugerJahressumme;
		private System.Windows.Forms.Label LBL_Unit_Heizlast;
		private System.Windows.Forms.Label LBL_Spez_Jahresheizwaermebedarf;
		private System.Windows.Forms.Label LBL_Spez_Heizlast;
		private Infragistics.Win.Misc.UltraButton BT_ErzeugerMonatswerte;
		private System.Windows.Forms.Label LBL_Unit_AnteilNT;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_AnteilNT;
		private System.Windows.Forms.Label label3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TVorlaufNT;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TRuecklaufNT;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label LBL_Unit_TRuecklaufHT;
		private System.Windows.Forms.Label LBL_Unit_TVorlaufHT;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TVorlaufHT;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TRuecklaufHT;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label LBL_Unit_TRuecklaufNT;
		private System.Windows.Forms.Label LBL_Unit_TVorlaufNT;
		private System.Windows.Forms.Label LBL_HinweisHTnichtMoeglich;
		private System.Windows.Forms.PictureBox PIC_HinweisHTNichtmoeglich;

		public HeizungPageView()
		{
			InitializeComponent();
		}

		public void SetPresenter(HeizungPagePresenter presenter)
		{
			_presenter = presenter;
		}

		#region Anteil NT

		/// <summary>
		/// Each input below follows the same triple: the editor text, its unit label, and a
		/// write-only validity flag. The presenter owns all three, and the view stores nothing
		/// beyond the controls themselves.
		/// </summary>
		public string AnteilNT
		{
			get { return TXT_AnteilNT.Text; }
			set { TXT_AnteilNT.Text = value; }
		}

		public string AnteilNT_Unit
		{
			get { return LBL_Unit_AnteilNT.Text; }
			set { LBL_Unit_AnteilNT.Text = value; }
		}

		public bool AnteilNT_Valid
		{
			// Write-only, so the view cannot report a validity state back. The presenter has to
			// push it again after every validation.
			set { GuiConfigurator.SetVisibleErrorState(TXT_AnteilNT, value); }
		}

		#endregion

		#region T-Vorlauf-NT

		public string TVorlaufNT
		{
			get { return TXT_TVorlaufNT.Text; }
			set { TXT_TVorlaufNT.Text = value; }
		}

		public string TVorlaufNT_Unit
		{
			get { return LBL_Unit_TVorlaufNT.Text; }
			set { LBL_Unit_TVorlaufNT.Text = value; }
		}

		public bool TVorlaufNT_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_TVorlaufNT, value); }
		}

		#endregion

		#region T-Ruecklauf-NT

		public string TRuecklaufNT
		{
			get { return TXT_TRuecklaufNT.Text; }
			set { TXT_TRuecklaufNT.Text = value; }
		}

		public string TRuecklaufNT_Unit
		{
			get { return LBL_Unit_TRuecklaufNT.Text; }
			set { LBL_Unit_TRuecklaufNT.Text = value; }
		}

		public bool TRuecklaufNT_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_TRuecklaufNT, value); }
		}

		#endregion

		#region T-Vorlauf-HT

		public string TVorlaufHT
		{
			get { return TXT_TVorlaufHT.Text; }
			set { TXT_TVorlaufHT.Text = value; }
		}

		public string TVorlaufHT_Unit
		{
			get { return LBL_Unit_TVorlaufHT.Text; }
			set { LBL_Unit_TVorlaufHT.Text = value; }
		}

		public bool TVorlaufHT_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_TVorlaufHT, value); }
		}

		#endregion

		#region T-Ruecklauf-HT

		public string TRuecklaufHT
		{
			get { return TXT_TRuecklaufHT.Text; }
			set { TXT_TRuecklaufHT.Text = value; }
		}

		public string TRuecklaufHT_Unit
		{
			get { return LBL_Unit_TRuecklaufHT.Text; }
			set { LBL_Unit_TRuecklaufHT.Text = value; }
		}

		public bool TRuecklaufHT_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_TRuecklaufHT, value); }
		}

		#endregion

		#region Allgemein

		/// <summary>
		/// Toggles the share editor together with the two HT temperatures. The NT flow and return
		/// editors are not touched and keep whatever Enabled state they had.
		/// </summary>
		public bool EnableHTInput
		{
			set
			{
				TXT_AnteilNT.Enabled = value;
				TXT_TVorlaufHT.Enabled = value;
				TXT_TRuecklaufHT.Enabled = value;
			}
		}

		/// <summary>
		///  Setzen des Textes für die Anzeige <c>HinweisHTnichtMoeglich</c> Setzt implizit
		///  die Sichtbarkeit des Hinweises.
		/// </summary>
		/// <privdes>
		///  Ist der String leer oder null, so wird das <c>HinweisHTnichtMoeglich</c>-Label 
		///  und das <c>Hinweis</c>-Symbol nicht angezeigt.
		/// </privdes>
		/// <value>Der neue Grund, warum Hochtemperatur nicht verwendet werden kann, oder null bzw. Leer</value>
		public string HinweisHTnichtMoeglich
		{
			set
			{
				LBL_HinweisHTnichtMoeglich.Text = value;
				// Only the icon's visibility is switched. The label stays visible, and with empty
				// or null text it simply shows nothing.
				PIC_HinweisHTNichtmoeglich.Visible = !string.IsNullOrEmpty(value);
			}
		}

		#endregion

		#region Groupbox "Heizungsbedarf"

		public HeizungBedarfseingabe Bedarfseingabe
		{
			get
			{
				// The last branch is a fallback: if neither Heizlast nor ErzeugerJahressumme is
				// checked, including when no button is checked at all, the result is
				// ErzeugerMonatswerte.
				if (RB_Heizlast.Checked)
					return HeizungBedarfseingabe.Heizlast;
				else
					if (RB_ErzeugerJahressumme.Checked)
						return HeizungBedarfseingabe.ErzeugerJahressumme;
					else
						return HeizungBedarfseingabe.ErzeugerMonatswerte;
			}
			set
			{
				// An enum value outside the three cases leaves the buttons as they are. Setting
				// Checked raises CheckedChanged, which reaches the presenter unless EventsAllowed
				// is false at that moment.
				switch (value)
				{
					case HeizungBedarfseingabe.Heizlast:
						RB_Heizlast.Checked = true;
						break;
					case HeizungBedarfseingabe.ErzeugerJahressumme:
						RB_ErzeugerJahressumme.Checked = true;
						break;
					case HeizungBedarfseingabe.ErzeugerMonatswerte:
						RB_ErzeugerMonatswerte.Checked = true;
						break;
				}
			}
		}

		public string Heizlast
		{
			get { return TXT_Heizlast.Text; }
			set { TXT_Heizlast.Text = value; }
		}
		public string Heizlast_Unit
		{
			get { return LBL_Unit_Heizlast.Text; }
			set { LBL_Unit_Heizlast.Text = value; }
		}
		public bool Heizlast_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_Heizlast, value); }
		}

		public string ErzeugerabgabeJahressumme
		{
			get { return TXT_ErzeugerJahressumme.Text; }
			set { TXT_ErzeugerJahressumme.Text = value; }
		}
		public string ErzeugerabgabeJahressumme_Unit
		{
			get { return LBL_Unit_ErzeugerJahressumme.Text; }
			set { LBL_Unit_ErzeugerJahressumme.Text = value; }
		}
		public bool ErzeugerabgabeJahressumme_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_ErzeugerJahressumme, value); }
		}

		public string BeheizteNutzflaeche
		{
			get { return TXT_BeheizteNutzflaeche.Text; }
			set { TXT_BeheizteNutzflaeche.Text = value; }
		}
		public string BeheizteNutzflaeche_Unit
		{
			get { return LBL_Unit_BeheizteNutzflaeche.Text; }
			set { LBL_Unit_BeheizteNutzflaeche.Text = value; }
		}
		public bool BeheizteNutzflaeche_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_BeheizteNutzflaeche, value); }
		}

		public string Rauminnentemperatur
		{
			get { return TXT_Rauminnentemperatur.Text; }
			set { TXT_Rauminnentemperatur.Text = value; }
		}
		public string Rauminnentemperatur_Unit
		{
			get { return LBL_Unit_Rauminnentemperatur.Text; }
			set { LBL_Unit_Rauminnentemperatur.Text = value; }
		}
		public bool Rauminnentemperatur_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_Rauminnentemperatur, value); }
		}

		public string Heizgrenztemperatur
		{
			get { return TXT_Heizgrenztemperatur.Text; }
			set { TXT_Heizgrenztemperatur.Text = value; }
		}
		public string Heizgrenztemperatur_Unit
		{
			get { return LBL_Unit_Heizgrenztemperatur.Text; }
			set { LBL_Unit_Heizgrenztemperatur.Text = value; }
		}
		public bool Heizgrenztemperatur_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_Heizgrenztemperatur, value); }
		}

		/// <summary>
		/// Display-only output labels with setters only. The presenter formats the derived values
		/// and their units.
		/// </summary>
		public string SpezHeizlast
		{
			set { LBL_Spez_Heizlast.Text = value; }
		}
		public string SpezHeizlast_Unit
		{
			set { LBL_Unit_Spez_Heizlast.Text = value; }
		}
		public string SpezJahresheizwaermebedarf
		{
			set { LBL_Spez_Jahresheizwaermebedarf.Text = value; }
		}
		public string SpezJahresheizwaermebedarf_Unit
		{
			set { LBL_Unit_Spez_Jahresheizwaermebedarf.Text = value; }
		}

		/// <summary>
		/// Mirrors the decision order of the Bedarfseingabe getter, so at most one of the two
		/// editors is enabled. In monthly mode both are disabled and the monthly button is left as
		/// it is. The presenter is expected to call this after a mode change.
		/// </summary>
		public void EnableBedarfseingabe()
		{
			if (RB_Heizlast.Checked)
			{
				TXT_Heizlast.Enabled = true;
				TXT_ErzeugerJahressumme.Enabled = false;
			}
			else
				if (RB_ErzeugerJahressumme.Checked)
				{
					TXT_Heizlast.Enabled = false;
					TXT_ErzeugerJahressumme.Enabled = true;
				}
				else
				{
					TXT_Heizlast.Enabled = false;
					TXT_ErzeugerJahressumme.Enabled = false;
				}
		}

		#endregion

		#region HandlerMethods

		/// <summary>
		/// Forwards the monthly-values button to the presenter. No values are passed from here.
		/// </summary>
		private void BT_Monatswerte_Click(object sender, EventArgs e)
		{
			if (EventsAllowed)
				_presenter.MonatswerteEingebenRequest();
		}

		/// <summary>
		/// CheckedChanged fires on both the button being unchecked and the one being checked.
		/// Testing Checked makes a single switch, for example from Heizlast to ErzeugerJahressumme,
		/// call EingabeArtChanged once instead of twice.
		/// </summary>
		private void RB_Heizlast_CheckedChanged(object sender, EventArgs e)
		{
			if (EventsAllowed && RB_Heizlast.Checked)
				_presenter.EingabeArtChanged();
		}

		private void RB_ErzeugerJahressumme_CheckedChanged(object sender, EventArgs e)
		{
			if (EventsAllowed && RB_ErzeugerJahressumme.Checked)
				_presenter.EingabeArtChanged();
		}

		private void RB_ErzeugerMonatswerte_CheckedChanged(object sender, EventArgs e)
		{
			if (EventsAllowed && RB_ErzeugerMonatswerte.Checked)
				_presenter.EingabeArtChanged();
		}

		/// <summary>
		/// Wired as the Leave handler of TXT_Heizlast and TXT_ErzeugerJahressumme only.
		/// </summary>
		private void BedarfChangedLeave(object sender, EventArgs e)
		{
			if (EventsAllowed)
				_presenter.BedarfChanged();
		}

		/// <summary>
		/// Wired as the Leave handler of the remaining editors: the flow, return, share, area, room
		/// and limit temperature fields.
		/// </summary>
		private void MiscDataLeave(object sender, EventArgs e)
		{
			if (EventsAllowed)
				_presenter.MiscDataChanged();
		}

		/// <summary>
		/// Attached to KeyUp of every text editor. Pressing Return sends a Tab keystroke, which
		/// moves focus to the next control. That raises the editor's Leave event, so Enter commits
		/// a value just as leaving the field does.
		/// </summary>
		private void EnterEventHandler(object sender, KeyEventArgs e)
		{

			if (!EventsAllowed)
				return;

			if (e.KeyCode == Keys.Return)
			{
				// SendKeys targets whichever control has focus when the keystroke is processed,
				// not this editor in particular.
				SendKeys.Send(@"{TAB}");
			}
		}

		#endregion

		/// <summary>
		/// Not guarded by EventsAllowed, so the help topic opens even while presenter events are
		/// blocked.
		/// </summary>
		private void PIC_HinweisHTNichtmoeglich_Click(object sender, EventArgs e)
		{
			HelpStarter.ShowHelp("hs_grundlagen.htm#_T-V-NT!", Preferences.HelpFileFullPath, HelpNavigator.TopicId);
		}

		#region Windows-Designer

		protected override void Dispose(bool disposing)
		{
			// The disposing check keeps managed components from being touched when Dispose runs
			// from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. Texts, positions and sizes come from the resource file
		/// through ApplyResources, and HeaderPanel and HeaderLabel come from the PageView base.
		/// Changing an event subscription here changes which presenter method a field reaches.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeizungPageView));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.LBL_Unit_Spez_Heizlast = new System.Windows.Forms.Label();
			this.TXT_Heizgrenztemperatur = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.LBL_Unit_Heizgrenztemperatur = new System.Windows.Forms.Label();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.LBL_Unit_Spez_Jahresheizwaermebedarf = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.TXT_Rauminnentemperatur = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TXT_BeheizteNutzflaeche = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.LBL_Unit_BeheizteNutzflaeche = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.LBL_Unit_Rauminnentemperatur = new System.Windows.Forms.Label();
			this.gbHeizungsart = new System.Windows.Forms.GroupBox();
			this.PIC_HinweisHTNichtmoeglich = new System.Windows.Forms.PictureBox();
			this.LBL_Unit_TRuecklaufHT = new System.Windows.Forms.Label();
			this.LBL_Unit_TVorlaufHT = new System.Windows.Forms.Label();
			this.TXT_TVorlaufHT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TXT_TRuecklaufHT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label10 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.LBL_Unit_TRuecklaufNT = new System.Windows.Forms.Label();
			this.LBL_Unit_TVorlaufNT = new System.Windows.Forms.Label();
			this.TXT_TVorlaufNT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TXT_TRuecklaufNT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.LBL_Unit_AnteilNT = new System.Windows.Forms.Label();
			this.TXT_AnteilNT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.LBL_HinweisHTnichtMoeglich = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.LBL_Spez_Jahresheizwaermebedarf = new System.Windows.Forms.Label();
			this.LBL_Spez_Heizlast = new System.Windows.Forms.Label();
			this.BT_ErzeugerMonatswerte = new Infragistics.Win.Misc.UltraButton();
			this.LBL_Unit_ErzeugerJahressumme = new System.Windows.Forms.Label();
			this.TXT_ErzeugerJahressumme = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.LBL_Unit_Heizlast = new System.Windows.Forms.Label();
			this.TXT_Heizlast = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.RB_ErzeugerMonatswerte = new System.Windows.Forms.RadioButton();
			this.RB_ErzeugerJahressumme = new System.Windows.Forms.RadioButton();
			this.RB_Heizlast = new System.Windows.Forms.RadioButton();
			this.HeaderPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TXT_Heizgrenztemperatur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_Rauminnentemperatur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_BeheizteNutzflaeche)).BeginInit();
			this.gbHeizungsart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PIC_HinweisHTNichtmoeglich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TVorlaufHT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TRuecklaufHT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TVorlaufNT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TRuecklaufNT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_AnteilNT)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TXT_ErzeugerJahressumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_Heizlast)).BeginInit();
			this.SuspendLayout();
			// 
			// HeaderPanel
			// 
			this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
			resources.ApplyResources(this.HeaderPanel, "HeaderPanel");
			// 
			// HeaderLabel
			// 
			resources.ApplyResources(this.HeaderLabel, "HeaderLabel");
			this.HeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(132)))), ((int)(((byte)(63)))));
			// 
			// ultraTabPageControl1
			// 
			resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// LBL_Unit_Spez_Heizlast
			// 
			resources.ApplyResources(this.LBL_Unit_Spez_Heizlast, "LBL_Unit_Spez_Heizlast");
			this.LBL_Unit_Spez_Heizlast.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_Spez_Heizlast.Name = "LBL_Unit_Spez_Heizlast";
			// 
			// TXT_Heizgrenztemperatur
			// 
			resources.ApplyResources(this.TXT_Heizgrenztemperatur, "TXT_Heizgrenztemperatur");
			resources.ApplyResources(appearance, "appearance");
			resources.ApplyResources(appearance.FontData, "appearance.FontData");
			appearance.ForceApplyResources = "";
			this.TXT_Heizgrenztemperatur.Appearance = appearance;
			this.TXT_Heizgrenztemperatur.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_Heizgrenztemperatur.Name = "TXT_Heizgrenztemperatur";
			this.TXT_Heizgrenztemperatur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_Heizgrenztemperatur.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Name = "label1";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Name = "label8";
			// 
			// LBL_Unit_Heizgrenztemperatur
			// 
			resources.ApplyResources(this.LBL_Unit_Heizgrenztemperatur, "LBL_Unit_Heizgrenztemperatur");
			this.LBL_Unit_Heizgrenztemperatur.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_Heizgrenztemperatur.Name = "LBL_Unit_Heizgrenztemperatur";
			// 
			// ultraTabPageControl2
			// 
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// LBL_Unit_Spez_Jahresheizwaermebedarf
			// 
			resources.ApplyResources(this.LBL_Unit_Spez_Jahresheizwaermebedarf, "LBL_Unit_Spez_Jahresheizwaermebedarf");
			this.LBL_Unit_Spez_Jahresheizwaermebedarf.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_Spez_Jahresheizwaermebedarf.Name = "LBL_Unit_Spez_Jahresheizwaermebedarf";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Name = "label11";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.ForeColor = System.Drawing.Color.Black;
			this.label17.Name = "label17";
			// 
			// TXT_Rauminnentemperatur
			// 
			resources.ApplyResources(this.TXT_Rauminnentemperatur, "TXT_Rauminnentemperatur");
			this.TXT_Rauminnentemperatur.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_Rauminnentemperatur.Name = "TXT_Rauminnentemperatur";
			this.TXT_Rauminnentemperatur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_Rauminnentemperatur.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// TXT_BeheizteNutzflaeche
			// 
			resources.ApplyResources(this.TXT_BeheizteNutzflaeche, "TXT_BeheizteNutzflaeche");
			this.TXT_BeheizteNutzflaeche.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_BeheizteNutzflaeche.Name = "TXT_BeheizteNutzflaeche";
			this.TXT_BeheizteNutzflaeche.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_BeheizteNutzflaeche.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// LBL_Unit_BeheizteNutzflaeche
			// 
			resources.ApplyResources(this.LBL_Unit_BeheizteNutzflaeche, "LBL_Unit_BeheizteNutzflaeche");
			this.LBL_Unit_BeheizteNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_BeheizteNutzflaeche.Name = "LBL_Unit_BeheizteNutzflaeche";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.ForeColor = System.Drawing.Color.Black;
			this.label12.Name = "label12";
			// 
			// LBL_Unit_Rauminnentemperatur
			// 
			resources.ApplyResources(this.LBL_Unit_Rauminnentemperatur, "LBL_Unit_Rauminnentemperatur");
			this.LBL_Unit_Rauminnentemperatur.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_Rauminnentemperatur.Name = "LBL_Unit_Rauminnentemperatur";
			// 
			// gbHeizungsart
			// 
			this.gbHeizungsart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
			this.gbHeizungsart.Controls.Add(this.PIC_HinweisHTNichtmoeglich);
			this.gbHeizungsart.Controls.Add(this.LBL_Unit_TRuecklaufHT);
			this.gbHeizungsart.Controls.Add(this.LBL_Unit_TVorlaufHT);
			this.gbHeizungsart.Controls.Add(this.TXT_TVorlaufHT);
			this.gbHeizungsart.Controls.Add(this.TXT_TRuecklaufHT);
			this.gbHeizungsart.Controls.Add(this.label10);
			this.gbHeizungsart.Controls.Add(this.label13);
			this.gbHeizungsart.Controls.Add(this.LBL_Unit_TRuecklaufNT);
			this.gbHeizungsart.Controls.Add(this.LBL_Unit_TVorlaufNT);
			this.gbHeizungsart.Controls.Add(this.TXT_TVorlaufNT);
			this.gbHeizungsart.Controls.Add(this.TXT_TRuecklaufNT);
			this.gbHeizungsart.Controls.Add(this.label4);
			this.gbHeizungsart.Controls.Add(this.label2);
			this.gbHeizungsart.Controls.Add(this.label3);
			this.gbHeizungsart.Controls.Add(this.LBL_Unit_AnteilNT);
			this.gbHeizungsart.Controls.Add(this.TXT_AnteilNT);
			this.gbHeizungsart.Controls.Add(this.LBL_HinweisHTnichtMoeglich);
			resources.ApplyResources(this.gbHeizungsart, "gbHeizungsart");
			this.gbHeizungsart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(91)))), ((int)(((byte)(134)))));
			this.gbHeizungsart.Name = "gbHeizungsart";
			this.gbHeizungsart.TabStop = false;
			// 
			// PIC_HinweisHTNichtmoeglich
			// 
			this.PIC_HinweisHTNichtmoeglich.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PIC_HinweisHTNichtmoeglich.Image = global::QuareTix.GeoTSol.Properties.Resources.help;
			resources.ApplyResources(this.PIC_HinweisHTNichtmoeglich, "PIC_HinweisHTNichtmoeglich");
			this.PIC_HinweisHTNichtmoeglich.Name = "PIC_HinweisHTNichtmoeglich";
			this.PIC_HinweisHTNichtmoeglich.TabStop = false;
			this.PIC_HinweisHTNichtmoeglich.Click += new System.EventHandler(this.PIC_HinweisHTNichtmoeglich_Click);
			// 
			// LBL_Unit_TRuecklaufHT
			// 
			resources.ApplyResources(this.LBL_Unit_TRuecklaufHT, "LBL_Unit_TRuecklaufHT");
			this.LBL_Unit_TRuecklaufHT.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_TRuecklaufHT.Name = "LBL_Unit_TRuecklaufHT";
			// 
			// LBL_Unit_TVorlaufHT
			// 
			resources.ApplyResources(this.LBL_Unit_TVorlaufHT, "LBL_Unit_TVorlaufHT");
			this.LBL_Unit_TVorlaufHT.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_TVorlaufHT.Name = "LBL_Unit_TVorlaufHT";
			// 
			// TXT_TVorlaufHT
			// 
			resources.ApplyResources(this.TXT_TVorlaufHT, "TXT_TVorlaufHT");
			this.TXT_TVorlaufHT.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_TVorlaufHT.Name = "TXT_TVorlaufHT";
			this.TXT_TVorlaufHT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_TVorlaufHT.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// TXT_TRuecklaufHT
			// 
			resources.ApplyResources(this.TXT_TRuecklaufHT, "TXT_TRuecklaufHT");
			this.TXT_TRuecklaufHT.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_TRuecklaufHT.Name = "TXT_TRuecklaufHT";
			this.TXT_TRuecklaufHT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_TRuecklaufHT.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Name = "label10";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.Name = "label13";
			// 
			// LBL_Unit_TRuecklaufNT
			// 
			resources.ApplyResources(this.LBL_Unit_TRuecklaufNT, "LBL_Unit_TRuecklaufNT");
			this.LBL_Unit_TRuecklaufNT.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_TRuecklaufNT.Name = "LBL_Unit_TRuecklaufNT";
			// 
			// LBL_Unit_TVorlaufNT
			// 
			resources.ApplyResources(this.LBL_Unit_TVorlaufNT, "LBL_Unit_TVorlaufNT");
			this.LBL_Unit_TVorlaufNT.ForeColor = System.Drawing.Color.Black;
			this.LBL_Unit_TVorlaufNT.Name = "LBL_Unit_TVorlaufNT";
			// 
			// TXT_TVorlaufNT
			// 
			resources.ApplyResources(this.TXT_TVorlaufNT, "TXT_TVorlaufNT");
			this.TXT_TVorlaufNT.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_TVorlaufNT.Name = "TXT_TVorlaufNT";
			this.TXT_TVorlaufNT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_TVorlaufNT.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// TXT_TRuecklaufNT
			// 
			resources.ApplyResources(this.TXT_TRuecklaufNT, "TXT_TRuecklaufNT");
			this.TXT_TRuecklaufNT.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_TRuecklaufNT.Name = "TXT_TRuecklaufNT";
			this.TXT_TRuecklaufNT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_TRuecklaufNT.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Name = "label4";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Name = "label3";
			// 
			// LBL_Unit_AnteilNT
			// 
			resources.ApplyResources(this.LBL_Unit_AnteilNT, "LBL_Unit_AnteilNT");
			this.LBL_Unit_AnteilNT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBL_Unit_AnteilNT.Name = "LBL_Unit_AnteilNT";
			// 
			// TXT_AnteilNT
			// 
			resources.ApplyResources(this.TXT_AnteilNT, "TXT_AnteilNT");
			this.TXT_AnteilNT.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_AnteilNT.Name = "TXT_AnteilNT";
			this.TXT_AnteilNT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_AnteilNT.Leave += new System.EventHandler(this.MiscDataLeave);
			// 
			// LBL_HinweisHTnichtMoeglich
			// 
			resources.ApplyResources(this.LBL_HinweisHTnichtMoeglich, "LBL_HinweisHTnichtMoeglich");
			this.LBL_HinweisHTnichtMoeglich.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBL_HinweisHTnichtMoeglich.Name = "LBL_HinweisHTnichtMoeglich";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
			this.groupBox1.Controls.Add(this.BT_ErzeugerMonatswerte);
			this.groupBox1.Controls.Add(this.LBL_Spez_Jahresheizwaermebedarf);
			this.groupBox1.Controls.Add(this.LBL_Spez_Heizlast);
			this.groupBox1.Controls.Add(this.LBL_Unit_Spez_Heizlast);
			this.groupBox1.Controls.Add(this.LBL_Unit_Spez_Jahresheizwaermebedarf);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.LBL_Unit_Heizgrenztemperatur);
			this.groupBox1.Controls.Add(this.TXT_Heizgrenztemperatur);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.LBL_Unit_Rauminnentemperatur);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.LBL_Unit_ErzeugerJahressumme);
			this.groupBox1.Controls.Add(this.TXT_Rauminnentemperatur);
			this.groupBox1.Controls.Add(this.LBL_Unit_BeheizteNutzflaeche);
			this.groupBox1.Controls.Add(this.TXT_ErzeugerJahressumme);
			this.groupBox1.Controls.Add(this.LBL_Unit_Heizlast);
			this.groupBox1.Controls.Add(this.TXT_Heizlast);
			this.groupBox1.Controls.Add(this.TXT_BeheizteNutzflaeche);
			this.groupBox1.Controls.Add(this.RB_ErzeugerMonatswerte);
			this.groupBox1.Controls.Add(this.RB_ErzeugerJahressumme);
			this.groupBox1.Controls.Add(this.RB_Heizlast);
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(91)))), ((int)(((byte)(134)))));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// LBL_Spez_Jahresheizwaermebedarf
			// 
			resources.ApplyResources(this.LBL_Spez_Jahresheizwaermebedarf, "LBL_Spez_Jahresheizwaermebedarf");
			this.LBL_Spez_Jahresheizwaermebedarf.ForeColor = System.Drawing.Color.Black;
			this.LBL_Spez_Jahresheizwaermebedarf.Name = "LBL_Spez_Jahresheizwaermebedarf";
			// 
			// LBL_Spez_Heizlast
			// 
			resources.ApplyResources(this.LBL_Spez_Heizlast, "LBL_Spez_Heizlast");
			this.LBL_Spez_Heizlast.ForeColor = System.Drawing.Color.Black;
			this.LBL_Spez_Heizlast.Name = "LBL_Spez_Heizlast";
			// 
			// BT_ErzeugerMonatswerte
			// 
			resources.ApplyResources(this.BT_ErzeugerMonatswerte, "BT_ErzeugerMonatswerte");
			this.BT_ErzeugerMonatswerte.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(2));
			this.BT_ErzeugerMonatswerte.Name = "BT_ErzeugerMonatswerte";
			this.BT_ErzeugerMonatswerte.Click += new System.EventHandler(this.BT_Monatswerte_Click);
			// 
			// LBL_Unit_ErzeugerJahressumme
			// 
			resources.ApplyResources(this.LBL_Unit_ErzeugerJahressumme, "LBL_Unit_ErzeugerJahressumme");
			this.LBL_Unit_ErzeugerJahressumme.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBL_Unit_ErzeugerJahressumme.Name = "LBL_Unit_ErzeugerJahressumme";
			// 
			// TXT_ErzeugerJahressumme
			// 
			resources.ApplyResources(this.TXT_ErzeugerJahressumme, "TXT_ErzeugerJahressumme");
			this.TXT_ErzeugerJahressumme.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_ErzeugerJahressumme.Name = "TXT_ErzeugerJahressumme";
			this.TXT_ErzeugerJahressumme.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_ErzeugerJahressumme.Leave += new System.EventHandler(this.BedarfChangedLeave);
			// 
			// LBL_Unit_Heizlast
			// 
			resources.ApplyResources(this.LBL_Unit_Heizlast, "LBL_Unit_Heizlast");
			this.LBL_Unit_Heizlast.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBL_Unit_Heizlast.Name = "LBL_Unit_Heizlast";
			// 
			// TXT_Heizlast
			// 
			resources.ApplyResources(this.TXT_Heizlast, "TXT_Heizlast");
			this.TXT_Heizlast.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(12));
			this.TXT_Heizlast.Name = "TXT_Heizlast";
			this.TXT_Heizlast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
			this.TXT_Heizlast.Leave += new System.EventHandler(this.BedarfChangedLeave);
			// 
			// RB_ErzeugerMonatswerte
			// 
			resources.ApplyResources(this.RB_ErzeugerMonatswerte, "RB_ErzeugerMonatswerte");
			this.RB_ErzeugerMonatswerte.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RB_ErzeugerMonatswerte.ForeColor = System.Drawing.Color.Black;
			this.RB_ErzeugerMonatswerte.Name = "RB_ErzeugerMonatswerte";
			this.RB_ErzeugerMonatswerte.UseVisualStyleBackColor = true;
			this.RB_ErzeugerMonatswerte.CheckedChanged += new System.EventHandler(this.RB_ErzeugerMonatswerte_CheckedChanged);
			// 
			// RB_ErzeugerJahressumme
			// 
			resources.ApplyResources(this.RB_ErzeugerJahressumme, "RB_ErzeugerJahressumme");
			this.RB_ErzeugerJahressumme.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RB_ErzeugerJahressumme.ForeColor = System.Drawing.Color.Black;
			this.RB_ErzeugerJahressumme.Name = "RB_ErzeugerJahressumme";
			this.RB_ErzeugerJahressumme.UseVisualStyleBackColor = true;
			this.RB_ErzeugerJahressumme.CheckedChanged += new System.EventHandler(this.RB_ErzeugerJahressumme_CheckedChanged);
			// 
			// RB_Heizlast
			// 
			resources.ApplyResources(this.RB_Heizlast, "RB_Heizlast");
			this.RB_Heizlast.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RB_Heizlast.ForeColor = System.Drawing.Color.Black;
			this.RB_Heizlast.Name = "RB_Heizlast";
			this.RB_Heizlast.UseVisualStyleBackColor = true;
			this.RB_Heizlast.CheckedChanged += new System.EventHandler(this.RB_Heizlast_CheckedChanged);
			// 
			// HeizungPageView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gbHeizungsart);
			this.Name = "HeizungPageView";
			resources.ApplyResources(this, "$this");
			this.Tag = "HeizungPageView";
			this.Controls.SetChildIndex(this.gbHeizungsart, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.HeaderPanel, 0);
			this.HeaderPanel.ResumeLayout(false);
			this.HeaderPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TXT_Heizgrenztemperatur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_Rauminnentemperatur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_BeheizteNutzflaeche)).EndInit();
			this.gbHeizungsart.ResumeLayout(false);
			this.gbHeizungsart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PIC_HinweisHTNichtmoeglich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TVorlaufHT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TRuecklaufHT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TVorlaufNT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_TRuecklaufNT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_AnteilNT)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TXT_ErzeugerJahressumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_Heizlast)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}

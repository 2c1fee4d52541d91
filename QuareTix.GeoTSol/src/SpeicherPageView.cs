/*
 * Serves as the storage page view: three group boxes (Trinkwarmwasser, Heizungspuffer and Kombi
 * storage), each with a volume editor, an insulation-thickness editor and unit labels, exposed as
 * string properties through ISpeicherPageView. Edits flow to the presenter given to SetPresenter:
 * its DataChanged is called when an editor loses focus or on Return, but only while EventsAllowed
 * is true. The presenter pushes values, units and validity flags back through the setters. Each
 * Enable setter shows or hides one group and re-stacks the visible groups so no gap remains.
 */
using System;
using QuareTix.Common;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    public partial class SpeicherPageView : PageView, ISpeicherPageView
    {
        /// <summary>
        /// Null until SetPresenter is called; both event handlers dereference it whenever
        /// EventsAllowed is true, so it must be set before events are allowed.
        /// </summary>
        private SpeicherPagePresenter _presenter;

        public SpeicherPageView()
        {
            InitializeComponent();
        }

        public void SetPresenter(SpeicherPagePresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// Write-only; each of the three Enable setters re-runs ArrangeGroupboxes after changing
        /// visibility, so the stacked layout always reflects the current visibility of all three
        /// groups.
        /// </summary>
        public bool EnableTrinkwarmwasserSpeicher
        {
            set
            {
                GRP_TrinkwarmwasserSpeicher.Visible = value;
                ArrangeGroupboxes();
            }
        }
        
        public bool EnableHeizungspufferSpeicher
        {
            set
            {
                GRP_Heizungspufferspeicher.Visible = value;
                ArrangeGroupboxes();
            }
        }

        public bool EnableKombispeicher
        {
            set
            {
                GRP_Kombispeicher.Visible = value;
                ArrangeGroupboxes();
            }
        }

        #region events

        /// <summary>
        /// Wired to Leave on all six editors in InitializeComponent.
        /// </summary>
        private void TextboxesLeaveEventHandler(object sender, EventArgs e)
        {
            if (EventsAllowed)
                _presenter.DataChanged();
        }

        /// <summary>
        /// Wired to KeyUp on the same six editors; only Return triggers DataChanged, so pressing
        /// Return and then tabbing away calls it twice for one edit.
        /// </summary>
        private void EnterEventHandler(object sender, KeyEventArgs e)
        {
            if (!EventsAllowed)
                return;
            
            if (e.KeyCode == Keys.Return)
            {
                _presenter.DataChanged();
            }
        }

        #endregion

        #region Interface ISpeicherPageView

        #region TWW-Speicher

        /// <summary>
        /// Returns the editor text as entered, without parsing or trimming; the other value
        /// properties below work the same way.
        /// </summary>
        public string TWW_Volumen
        {
            get { return TXT_WWSp_Volumen.Text; }
            set { TXT_WWSp_Volumen.Text = value; }
        }

        public string TWW_Volumen_Unit
        {
            get { return LBL_Unit_WWSp_Volumen.Text; }
            set { LBL_Unit_WWSp_Volumen.Text = value; }
        }

        /// <summary>
        /// Write-only; passes the flag straight to GuiConfigurator.SetVisibleErrorState for the
        /// volume editor, like the other Valid setters for their editors.
        /// </summary>
        public bool TWW_Volumen_Valid
        {
            set { QuareTix.Common.GuiConfigurator.SetVisibleErrorState(TXT_WWSp_Volumen, value); }
        }

        public string TWW_DaemmungDicke
        {
            get { return TXT_WWSp_DaemmungDicke.Text; }
            set { TXT_WWSp_DaemmungDicke.Text = value; }
        }

        public string TWW_DaemmungDicke_Unit
        {
            get { return LBL_Unit_WWSp_DaemmungDicke.Text; }
            set { LBL_Unit_WWSp_DaemmungDicke.Text = value; }
        }

        public bool TWW_DaemmungDicke_Valid
        {
            set { QuareTix.Common.GuiConfigurator.SetVisibleErrorState(TXT_WWSp_DaemmungDicke, value); }
        }
        #endregion

        #region Hzg-Speicher

        public string Hzg_Volumen
        {
            get { return TXT_HzgSp_Volumen.Text; }
            set { TXT_HzgSp_Volumen.Text = value; }
        }

        public string Hzg_Volumen_Unit
        {
            get { return LBL_Unit_HzgSp_Volumen.Text; }
            set { LBL_Unit_HzgSp_Volumen.Text = value; }
        }

        public bool Hzg_Volumen_Valid
        {
            set { QuareTix.Common.GuiConfigurator.SetVisibleErrorState(TXT_HzgSp_Volumen, value); }
        }

        public string Hzg_DaemmungDicke
        {
            get { return TXT_HzgSp_DaemmungDicke.Text; }
            set { TXT_HzgSp_DaemmungDicke.Text = value; }
        }

        public string Hzg_DaemmungDicke_Unit
        {
            get { return LBL_Unit_HzgSp_DaemmungDicke.Text; }
            set { LBL_Unit_HzgSp_DaemmungDicke.Text = value; }
        }

        public bool Hzg_DaemmungDicke_Valid
        {
            set { QuareTix.Common.GuiConfigurator.SetVisibleErrorState(TXT_HzgSp_DaemmungDicke, value); }
        }
        #endregion

        #region Kombi-Speicher

        public string Kombi_Volumen
        {
            get { return TXT_KombiSp_Volumen.Text; }
            set { TXT_KombiSp_Volumen.Text = value; }
        }

        public string Kombi_Volumen_Unit
        {
            get { return LBL_Unit_KombiSp_Volumen.Text; }
            set { LBL_Unit_KombiSp_Volumen.Text = value; }
        }

        public bool Kombi_Volumen_Valid
        {
            set { QuareTix.Common.GuiConfigurator.SetVisibleErrorState(TXT_KombiSp_Volumen, value); }
        }

        public string Kombi_DaemmungDicke
        {
            get { return TXT_KombiSp_DaemmungDicke.Text; }
            set { TXT_KombiSp_DaemmungDicke.Text = value; }
        }

        public string Kombi_DaemmungDicke_Unit
        {
            get { return LBL_Unit_KombiSp_DaemmungDicke.Text; }
            set { LBL_Unit_KombiSp_DaemmungDicke.Text = value; }
        }

        public bool Kombi_DaemmungDicke_Valid
        {
            set { QuareTix.Common.GuiConfigurator.SetVisibleErrorState(TXT_KombiSp_DaemmungDicke, value); }
        }

        #endregion

        /// <summary>
        /// this method is neccessary for restructering the position of the additional (Heating) DWH groups
        /// otherwise exists the group-position-gap (from invisible group)
        /// </summary>
        private void ArrangeGroupboxes() 
        { 
            System.Drawing.Point aktPosition;
            // Top Y of the first visible group; each placed group advances it by its height plus a
            // 7-pixel gap.
            int aktOffset = 70;
            
            // Groups stack in the fixed order TWW, Hzg, Kombi regardless of their designer
            // positions; only Y changes and X is kept. Example: TWW hidden and Hzg 100 high, so
            // Hzg goes to y=70 and Kombi to y=177.
            if (GRP_TrinkwarmwasserSpeicher.Visible) 
            { 
                aktPosition = GRP_TrinkwarmwasserSpeicher.Location; 
                GRP_TrinkwarmwasserSpeicher.Location = new System.Drawing.Point(aktPosition.X, aktOffset); 
                aktOffset += GRP_TrinkwarmwasserSpeicher.Size.Height + 7; 
            } 
            if (GRP_Heizungspufferspeicher.Visible) 
            { 
                aktPosition = GRP_Heizungspufferspeicher.Location; 
                GRP_Heizungspufferspeicher.Location = new System.Drawing.Point(aktPosition.X, aktOffset); 
                aktOffset += GRP_Heizungspufferspeicher.Size.Height + 7; 
            } 
            // Last group, so the offset is not advanced; hidden groups keep their previous
            // location.
            if (GRP_Kombispeicher.Visible) 
            { 
                aktPosition = GRP_Kombispeicher.Location; 
                GRP_Kombispeicher.Location = new System.Drawing.Point(aktPosition.X, aktOffset);
            } 
        }

        #endregion
    }
}

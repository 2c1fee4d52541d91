using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol.Report
{
    public class BerichtVorschau : Form
    {
        private SaveAsRtfEventHandler _saveAsRtf;
        public string PreviewFile {
            set { LL_Preview.FileName = value; }
        }

        private string _tempFolder;
        public string TempFolder {
            private get { return _tempFolder; }
            set { _tempFolder = value; }
        }

        private string _saveAsPath;
        public string SaveAsPath
        {
            get { return _saveAsPath; }
            set
            {
                LL_Preview.SaveAsFileName = value;
                _saveAsPath = value;
            }
        }
        private const string RtfExtension = ".rtf";
        private bool _demoModus;
        private string _previewFile;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BerichtVorschau(bool trialmode)
        {
            InitializeComponent();
            
            QuareTix.Common.GuiConfigurator.ConfigureParentWithChildren(this);

            SetDemoModus(trialmode);
            PreviewHelpProvider.HelpNamespace = Preferences.HelpFileFullPath;
            PreviewHelpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
            PreviewHelpProvider.SetHelpKeyword(this, Resources.HelpFile_Projektbericht);
            //disable some buttons
            LL_Preview.ToolbarButtons.Exit = combit.ListLabel14.LlButtonState.Disabled;
            LL_Preview.ToolbarButtons.PrintToFax = combit.ListLabel14.LlButtonState.Disabled; // no fax
        }

        private void SetDemoModus(bool trialmode)
        {
            Text = trialmode ? String.Format("{0} - {1}", Resources.RS_Projektbericht, Resources.RS_Trialversion) : Resources.RS_Projektbericht;
            speichernAlsRTFToolStripMenuItem.Enabled = !trialmode;
        }

        /// <summary>
        /// Bereinige alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerichtVorschau));
            this.LL_Preview = new combit.ListLabel14.ListLabelPreviewControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernAlsRTFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktuelleSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mehrereSeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ersteSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vorherigeSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nächsteSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.letzteSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.vergrößernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verkleinernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ganzeSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.vollbildmodusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PreviewHelpProvider = new System.Windows.Forms.HelpProvider();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LL_Preview
            // 
            this.LL_Preview.BackColor = System.Drawing.SystemColors.Control;
            this.LL_Preview.CurrentPage = 0;
            resources.ApplyResources(this.LL_Preview, "LL_Preview");
            this.LL_Preview.ForceReadOnly = false;
            this.LL_Preview.Name = "LL_Preview";
            this.LL_Preview.ShowUnprintableArea = true;
            this.LL_Preview.SlideshowMode = false;
            this.LL_Preview.ToolbarButtons.Exit = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.GotoFirst = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.GotoLast = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.GotoNext = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.GotoPrev = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.PageRange = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.PrintAllPages = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.PrintCurrentPage = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.PrintToFax = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.SaveAs = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.SendTo = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.SlideshowMode = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.ZoomCombo = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.ZoomReset = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.ZoomRevert = combit.ListLabel14.LlButtonState.Visible;
            this.LL_Preview.ToolbarButtons.ZoomTimes2 = combit.ListLabel14.LlButtonState.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem1,
            this.ansichtToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.dateiToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speichernUnterToolStripMenuItem,
            this.speichernAlsRTFToolStripMenuItem,
            this.druckenToolStripMenuItem,
            this.toolStripSeparator1,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem1.Name = "dateiToolStripMenuItem1";
            resources.ApplyResources(this.dateiToolStripMenuItem1, "dateiToolStripMenuItem1");
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            resources.ApplyResources(this.speichernUnterToolStripMenuItem, "speichernUnterToolStripMenuItem");
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.SpeichernUnterToolStripMenuItem_Click);
            // 
            // speichernAlsRTFToolStripMenuItem
            // 
            this.speichernAlsRTFToolStripMenuItem.Name = "speichernAlsRTFToolStripMenuItem";
            resources.ApplyResources(this.speichernAlsRTFToolStripMenuItem, "speichernAlsRTFToolStripMenuItem");
            this.speichernAlsRTFToolStripMenuItem.Click += new System.EventHandler(this.SpeichernAlsRTFToolStripMenuItem_Click);
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aktuelleSeiteToolStripMenuItem,
            this.mehrereSeitenToolStripMenuItem});
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            resources.ApplyResources(this.druckenToolStripMenuItem, "druckenToolStripMenuItem");
            // 
            // aktuelleSeiteToolStripMenuItem
            // 
            this.aktuelleSeiteToolStripMenuItem.Name = "aktuelleSeiteToolStripMenuItem";
            resources.ApplyResources(this.aktuelleSeiteToolStripMenuItem, "aktuelleSeiteToolStripMenuItem");
            this.aktuelleSeiteToolStripMenuItem.Click += new System.EventHandler(this.AktuelleSeiteToolStripMenuItem_Click);
            // 
            // mehrereSeitenToolStripMenuItem
            // 
            this.mehrereSeitenToolStripMenuItem.Name = "mehrereSeitenToolStripMenuItem";
            resources.ApplyResources(this.mehrereSeitenToolStripMenuItem, "mehrereSeitenToolStripMenuItem");
            this.mehrereSeitenToolStripMenuItem.Click += new System.EventHandler(this.MehrereSeitenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            resources.ApplyResources(this.beendenToolStripMenuItem, "beendenToolStripMenuItem");
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.BeendenToolStripMenuItem_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ersteSeiteToolStripMenuItem,
            this.vorherigeSeiteToolStripMenuItem,
            this.nächsteSeiteToolStripMenuItem,
            this.letzteSeiteToolStripMenuItem,
            this.toolStripSeparator2,
            this.vergrößernToolStripMenuItem,
            this.verkleinernToolStripMenuItem,
            this.ganzeSeiteToolStripMenuItem,
            this.toolStripSeparator3,
            this.vollbildmodusToolStripMenuItem});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            resources.ApplyResources(this.ansichtToolStripMenuItem, "ansichtToolStripMenuItem");
            // 
            // ersteSeiteToolStripMenuItem
            // 
            this.ersteSeiteToolStripMenuItem.Name = "ersteSeiteToolStripMenuItem";
            resources.ApplyResources(this.ersteSeiteToolStripMenuItem, "ersteSeiteToolStripMenuItem");
            this.ersteSeiteToolStripMenuItem.Click += new System.EventHandler(this.ErsteSeiteToolStripMenuItem_Click);
            // 
            // vorherigeSeiteToolStripMenuItem
            // 
            this.vorherigeSeiteToolStripMenuItem.Name = "vorherigeSeiteToolStripMenuItem";
            resources.ApplyResources(this.vorherigeSeiteToolStripMenuItem, "vorherigeSeiteToolStripMenuItem");
            this.vorherigeSeiteToolStripMenuItem.Click += new System.EventHandler(this.VorherigeSeiteToolStripMenuItem_Click);
            // 
            // nächsteSeiteToolStripMenuItem
            // 
            this.nächsteSeiteToolStripMenuItem.Name = "nächsteSeiteToolStripMenuItem";
            resources.ApplyResources(this.nächsteSeiteToolStripMenuItem, "nächsteSeiteToolStripMenuItem");
            this.nächsteSeiteToolStripMenuItem.Click += new System.EventHandler(this.NaechsteSeiteToolStripMenuItem_Click);
            // 
            // letzteSeiteToolStripMenuItem
            // 
            this.letzteSeiteToolStripMenuItem.Name = "letzteSeiteToolStripMenuItem";
            resources.ApplyResources(this.letzteSeiteToolStripMenuItem, "letzteSeiteToolStripMenuItem");
            this.letzteSeiteToolStripMenuItem.Click += new System.EventHandler(this.LetzteSeiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // vergrößernToolStripMenuItem
            // 
            this.vergrößernToolStripMenuItem.Name = "vergrößernToolStripMenuItem";
            resources.ApplyResources(this.vergrößernToolStripMenuItem, "vergrößernToolStripMenuItem");
            this.vergrößernToolStripMenuItem.Click += new System.EventHandler(this.VergroeßernToolStripMenuItem_Click);
            // 
            // verkleinernToolStripMenuItem
            // 
            this.verkleinernToolStripMenuItem.Name = "verkleinernToolStripMenuItem";
            resources.ApplyResources(this.verkleinernToolStripMenuItem, "verkleinernToolStripMenuItem");
            this.verkleinernToolStripMenuItem.Click += new System.EventHandler(this.VerkleinernToolStripMenuItem_Click);
            // 
            // ganzeSeiteToolStripMenuItem
            // 
            this.ganzeSeiteToolStripMenuItem.Name = "ganzeSeiteToolStripMenuItem";
            resources.ApplyResources(this.ganzeSeiteToolStripMenuItem, "ganzeSeiteToolStripMenuItem");
            this.ganzeSeiteToolStripMenuItem.Click += new System.EventHandler(this.GanzeSeiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // vollbildmodusToolStripMenuItem
            // 
            this.vollbildmodusToolStripMenuItem.Name = "vollbildmodusToolStripMenuItem";
            resources.ApplyResources(this.vollbildmodusToolStripMenuItem, "vollbildmodusToolStripMenuItem");
            this.vollbildmodusToolStripMenuItem.Click += new System.EventHandler(this.VollbildmodusToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeToolStripMenuItem1});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
            // 
            // hilfeToolStripMenuItem1
            // 
            this.hilfeToolStripMenuItem1.Name = "hilfeToolStripMenuItem1";
            resources.ApplyResources(this.hilfeToolStripMenuItem1, "hilfeToolStripMenuItem1");
            this.hilfeToolStripMenuItem1.Click += new System.EventHandler(this.HilfeToolStripMenuItem1_Click);
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
            // 
            // BerichtVorschau
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LL_Preview);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "BerichtVorschau";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Menü Methoden
        private void SpeichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.SaveAs();
        }

        private void AktuelleSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.PrintCurrentPage(true);
        }

        private void MehrereSeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.PrintAllPages(true);
        }

        private void BeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ErsteSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.GotoFirst();
        }

        private void VorherigeSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.GotoPrevious();
        }

        private void NaechsteSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.GotoNext();
        }

        private void LetzteSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.GotoLast();
        }

        private void VergroeßernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.ZoomTimes2();
        }

        private void VerkleinernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.ZoomRevert();
        }

        private void GanzeSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.ZoomReset();
        }

        private void VollbildmodusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LL_Preview.SlideshowMode = true;
        }

        private void HilfeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HelpStarter.ShowHelp("535", Preferences.HelpFileFullPath, HelpNavigator.TopicId);
        }

        private void SpeichernAlsRTFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tmpSaveAsPath = System.IO.Path.GetFileNameWithoutExtension(SaveAsPath) + RtfExtension;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = System.IO.Path.GetDirectoryName(SaveAsPath);
            sfd.Filter = String.Format("{0}|{1}", Resources.RS_RTFFiles, String.Format("*{0}", RtfExtension));
            sfd.FilterIndex = 1;
            sfd.FileName = tmpSaveAsPath;
            sfd.RestoreDirectory = false;

            var res = sfd.ShowDialog();
            if (res != DialogResult.OK)
            {
                sfd.Dispose();
                return;
            }
            
            // only save if user clicked ok
            string sourceFile = System.IO.Path.Combine(TempFolder, tmpSaveAsPath);
            _saveAsRtf.Invoke(sourceFile);
            System.IO.File.Copy(sourceFile, sfd.FileName, true);
            sfd.Dispose();
        }

        #endregion
        private combit.ListLabel14.ListLabelPreviewControl LL_Preview;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem dateiToolStripMenuItem1;
        private ToolStripMenuItem speichernUnterToolStripMenuItem;
        private ToolStripMenuItem druckenToolStripMenuItem;
        private ToolStripMenuItem aktuelleSeiteToolStripMenuItem;
        private ToolStripMenuItem mehrereSeitenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem ansichtToolStripMenuItem;
        private ToolStripMenuItem ersteSeiteToolStripMenuItem;
        private ToolStripMenuItem vorherigeSeiteToolStripMenuItem;
        private ToolStripMenuItem nächsteSeiteToolStripMenuItem;
        private ToolStripMenuItem letzteSeiteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem vergrößernToolStripMenuItem;
        private ToolStripMenuItem verkleinernToolStripMenuItem;
        private ToolStripMenuItem ganzeSeiteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem vollbildmodusToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem1;
        private ToolStripMenuItem speichernAlsRTFToolStripMenuItem;
        public event SaveAsRtfEventHandler SaveAsRTF
        {
            add
            {
                _saveAsRtf = (SaveAsRtfEventHandler)Delegate.Combine(_saveAsRtf, value);
            }
            remove
            {
                _saveAsRtf = (SaveAsRtfEventHandler)Delegate.Remove(_saveAsRtf, value);
            }
        }

        private HelpProvider PreviewHelpProvider;
    }
}

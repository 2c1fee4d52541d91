/*
 * WinForms view with two text editors and their unit labels. Leaving either editor, or pressing
 * Enter in it, makes the presenter read, check and redisplay the values. Validity flags set the
 * editors' error look through GuiConfigurator.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
	public class VentilatorPageView : PageView, IVentilatorPageView
	{
		/// <summary>
		/// Stays null until the presenter's constructor calls SetPresenter, and both handlers
		/// depend on it.
		/// </summary>
		private VentilatorPagePresenter _presenter;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_VolumenstromVentilator;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_NennleistungVentilator;
		private System.Windows.Forms.Label LBL_Unit_VolumenstromVentilator;
		private System.Windows.Forms.Label LBL_Unit_NennleistungVentilator;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;

		public VentilatorPageView()
		{
			this.components = null;
			InitializeComponent();
		}

		public void SetPresenter(VentilatorPagePresenter presenter)
		{
			_presenter = presenter;
		}

        #region ==================== Realisierung von IVentilatorPageView ====================

	    public string NennleistungVentilator
	    {
			get { return TXT_NennleistungVentilator.Text; }
			set { TXT_NennleistungVentilator.Text = value; }
	    }
	    public string NennleistungVentilator_Unit
	    {
			get { return LBL_Unit_NennleistungVentilator.Text; }
			set { LBL_Unit_NennleistungVentilator.Text = value; }
	    }
		/// <summary>
		/// Write-only: the presenter sets it from the model's validator on each refresh.
		/// </summary>
		public bool NennleistungVentilator_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_NennleistungVentilator, value); }
		}

		public string VolumenstromVentilator
		{
			get { return TXT_VolumenstromVentilator.Text; }
			set { TXT_VolumenstromVentilator.Text = value; }
		}
		public string VolumenstromVentilator_Unit
		{
			get { return LBL_Unit_VolumenstromVentilator.Text; }
			set { LBL_Unit_VolumenstromVentilator.Text = value; }
		}
		public bool VolumenstromVentilator_Valid
		{
			set { GuiConfigurator.SetVisibleErrorState(TXT_VolumenstromVentilator, value); }
		}
	    #endregion

        // wird aufgerufen, wenn die Focus auf ein anderes Textfeld wechselt: Muss daher möglichst schnell erfolgen ...
        private void TextboxesLeaveEventHandler(object sender, EventArgs e)
		{
			_presenter.DataChanged();
	   }

		// wird aufgerufen wenn auf ENTER geklickt wird
		private void EnterEventHandler(object sender, KeyEventArgs e)
		{
			// Key presses are dropped while EventsAllowed is false.
			if (!EventsAllowed)
				return;

			// KeyUp fires for every key, but only Return triggers a refresh, so plain typing
			// leaves the model untouched.
			if (e.KeyCode == Keys.Return)
			{
				_presenter.DataChanged();
			}
		}

		protected override void Dispose( bool disposing )
		{
			// The constructor sets components to null, so only base disposal runs unless
			// components is assigned later.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer Generated Code

		/// <summary>
		/// Designer code. Both editors get the same KeyUp and Leave handlers, and layout and texts
		/// come from the form's resources. The second SetChildIndex call puts the header panel in
		/// front of the group box.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VentilatorPageView));
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.TXT_VolumenstromVentilator = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TXT_NennleistungVentilator = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.LBL_Unit_VolumenstromVentilator = new System.Windows.Forms.Label();
			this.LBL_Unit_NennleistungVentilator = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.HeaderPanel.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TXT_VolumenstromVentilator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_NennleistungVentilator)).BeginInit();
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
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.TXT_VolumenstromVentilator);
			this.groupBox3.Controls.Add(this.TXT_NennleistungVentilator);
			this.groupBox3.Controls.Add(this.LBL_Unit_VolumenstromVentilator);
			this.groupBox3.Controls.Add(this.LBL_Unit_NennleistungVentilator);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label4);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// TXT_VolumenstromVentilator
			// 
			resources.ApplyResources(this.TXT_VolumenstromVentilator, "TXT_VolumenstromVentilator");
			this.TXT_VolumenstromVentilator.Name = "TXT_VolumenstromVentilator";
			this.TXT_VolumenstromVentilator.KeyUp += new KeyEventHandler(EnterEventHandler);
			this.TXT_VolumenstromVentilator.Leave += new EventHandler(TextboxesLeaveEventHandler);
			// 
			// TXT_NennleistungVentilator
			// 
			resources.ApplyResources(this.TXT_NennleistungVentilator, "TXT_NennleistungVentilator");
			this.TXT_NennleistungVentilator.Name = "TXT_NennleistungVentilator";
			this.TXT_NennleistungVentilator.KeyUp += new KeyEventHandler(EnterEventHandler);
			this.TXT_NennleistungVentilator.Leave += new EventHandler(TextboxesLeaveEventHandler);
			// 
			// LBL_Unit_VolumenstromVentilator
			// 
			resources.ApplyResources(this.LBL_Unit_VolumenstromVentilator, "LBL_Unit_VolumenstromVentilator");
			this.LBL_Unit_VolumenstromVentilator.Name = "LBL_Unit_VolumenstromVentilator";
			// 
			// LBL_Unit_NennleistungVentilator
			// 
			resources.ApplyResources(this.LBL_Unit_NennleistungVentilator, "LBL_Unit_NennleistungVentilator");
			this.LBL_Unit_NennleistungVentilator.Name = "LBL_Unit_NennleistungVentilator";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// VentilatorPageView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
			this.Controls.Add(this.groupBox3);
			this.Name = "VentilatorPageView";
			resources.ApplyResources(this, "$this");
			this.Tag = "Meta1400";
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controls.SetChildIndex(this.HeaderPanel, 0);
			this.HeaderPanel.ResumeLayout(false);
			this.HeaderPanel.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TXT_VolumenstromVentilator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TXT_NennleistungVentilator)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

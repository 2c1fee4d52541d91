#pragma warning disable 1591

namespace QuareTix.GeoTSol
{
    partial class MonatsWerteEingabeView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView GRID_Erzeugerabgabe;
        private System.Windows.Forms.Label LBL_Jahressumme;
        private System.Windows.Forms.Label LBL_JahressummeBezeichner;
        private Infragistics.Win.Misc.UltraButton BT_Cancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn COL_Monat;
        private System.Windows.Forms.DataGridViewTextBoxColumn COL_Erzeugerabgabe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton BT_Ok;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonatsWerteEingabeView));
            this.GRID_Erzeugerabgabe = new System.Windows.Forms.DataGridView();
            this.COL_Monat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COL_Erzeugerabgabe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LBL_Jahressumme = new System.Windows.Forms.Label();
            this.LBL_JahressummeBezeichner = new System.Windows.Forms.Label();
            this.BT_Cancel = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BT_Ok = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_Erzeugerabgabe)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GRID_Erzeugerabgabe
            // 
            this.GRID_Erzeugerabgabe.AllowUserToAddRows = false;
            this.GRID_Erzeugerabgabe.AllowUserToDeleteRows = false;
            this.GRID_Erzeugerabgabe.AllowUserToResizeColumns = false;
            this.GRID_Erzeugerabgabe.AllowUserToResizeRows = false;
            resources.ApplyResources(this.GRID_Erzeugerabgabe, "GRID_Erzeugerabgabe");
            this.GRID_Erzeugerabgabe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GRID_Erzeugerabgabe.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.GRID_Erzeugerabgabe.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.GRID_Erzeugerabgabe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GRID_Erzeugerabgabe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COL_Monat,
            this.COL_Erzeugerabgabe});
            this.tableLayoutPanel1.SetColumnSpan(this.GRID_Erzeugerabgabe, 2);
            this.GRID_Erzeugerabgabe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GRID_Erzeugerabgabe.MultiSelect = false;
            this.GRID_Erzeugerabgabe.Name = "GRID_Erzeugerabgabe";
            this.GRID_Erzeugerabgabe.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.GRID_Erzeugerabgabe.RowHeadersVisible = false;
            this.GRID_Erzeugerabgabe.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GRID_Erzeugerabgabe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GRID_Erzeugerabgabe.ShowEditingIcon = false;
            this.GRID_Erzeugerabgabe.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_Erzeugerabgabe_CellEndEdit);
            this.GRID_Erzeugerabgabe.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_Erzeugerabgabe_CellEnter);
            this.GRID_Erzeugerabgabe.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GRID_Erzeugerabgabe_CellPainting);
            this.GRID_Erzeugerabgabe.SelectionChanged += new System.EventHandler(this.GRID_Erzeugerabgabe_SelectionChanged);
            // 
            // COL_Monat
            // 
            this.COL_Monat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.COL_Monat.HeaderText = global::QuareTix.GeoTSol.Properties.Resources.RS_leer;
            this.COL_Monat.Name = "COL_Monat";
            this.COL_Monat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.COL_Monat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.COL_Monat, "COL_Monat");
            // 
            // COL_Erzeugerabgabe
            // 
            this.COL_Erzeugerabgabe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.COL_Erzeugerabgabe, "COL_Erzeugerabgabe");
            this.COL_Erzeugerabgabe.Name = "COL_Erzeugerabgabe";
            this.COL_Erzeugerabgabe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.COL_Erzeugerabgabe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LBL_Jahressumme
            // 
            resources.ApplyResources(this.LBL_Jahressumme, "LBL_Jahressumme");
            this.LBL_Jahressumme.Name = "LBL_Jahressumme";
            // 
            // LBL_JahressummeBezeichner
            // 
            resources.ApplyResources(this.LBL_JahressummeBezeichner, "LBL_JahressummeBezeichner");
            this.LBL_JahressummeBezeichner.Name = "LBL_JahressummeBezeichner";
            // 
            // BT_Cancel
            // 
            this.BT_Cancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BT_Cancel, "BT_Cancel");
            this.BT_Cancel.Name = "BT_Cancel";
            this.BT_Cancel.Click += new System.EventHandler(this.BT_Cancel_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.GRID_Erzeugerabgabe, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LBL_JahressummeBezeichner, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.LBL_Jahressumme, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // BT_Ok
            // 
            this.BT_Ok.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BT_Ok, "BT_Ok");
            this.BT_Ok.Name = "BT_Ok";
            this.BT_Ok.Click += new System.EventHandler(this.BT_Ok_Click);
            // 
            // MonatsWerteEingabeView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.BT_Ok);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.BT_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MonatsWerteEingabeView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.MonatsWerteEingabeView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_Erzeugerabgabe)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace QuareTix.GeoTSol
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class StatusBarView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusBarView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.LIST_Messages = new System.Windows.Forms.DataGridView();
            this.IconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.FehlerBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FehlerMeldung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.LIST_Messages)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Fehler");
            this.imageList1.Images.SetKeyName(1, "Warning");
            this.imageList1.Images.SetKeyName(2, "Info");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // LIST_Messages
            // 
            this.LIST_Messages.AllowUserToAddRows = false;
            this.LIST_Messages.AllowUserToDeleteRows = false;
            this.LIST_Messages.AllowUserToResizeColumns = false;
            this.LIST_Messages.AllowUserToResizeRows = false;
            this.LIST_Messages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.LIST_Messages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.LIST_Messages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LIST_Messages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IconColumn,
            this.FehlerBezeichnung,
            this.FehlerMeldung});
            resources.ApplyResources(this.LIST_Messages, "LIST_Messages");
            this.LIST_Messages.EnableHeadersVisualStyles = false;
            this.LIST_Messages.MultiSelect = false;
            this.LIST_Messages.Name = "LIST_Messages";
            this.LIST_Messages.ReadOnly = true;
            this.LIST_Messages.RowHeadersVisible = false;
            this.LIST_Messages.RowTemplate.ReadOnly = true;
            this.LIST_Messages.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LIST_Messages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.LIST_Messages.TabStop = false;
            this.LIST_Messages.SelectionChanged += new System.EventHandler(this.DgvFehler_SelectionChanged);
            // 
            // IconColumn
            // 
            resources.ApplyResources(this.IconColumn, "IconColumn");
            this.IconColumn.Name = "IconColumn";
            this.IconColumn.ReadOnly = true;
            // 
            // FehlerBezeichnung
            // 
            resources.ApplyResources(this.FehlerBezeichnung, "FehlerBezeichnung");
            this.FehlerBezeichnung.Name = "FehlerBezeichnung";
            this.FehlerBezeichnung.ReadOnly = true;
            this.FehlerBezeichnung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FehlerBezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FehlerMeldung
            // 
            this.FehlerMeldung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FehlerMeldung.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.FehlerMeldung, "FehlerMeldung");
            this.FehlerMeldung.Name = "FehlerMeldung";
            this.FehlerMeldung.ReadOnly = true;
            this.FehlerMeldung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FehlerMeldung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StatusBarView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LIST_Messages);
            resources.ApplyResources(this, "$this");
            this.Name = "StatusBarView";
            ((System.ComponentModel.ISupportInitialize)(this.LIST_Messages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private DataGridView LIST_Messages;
        private DataGridViewImageColumn IconColumn;
        private DataGridViewTextBoxColumn FehlerBezeichnung;
        private DataGridViewTextBoxColumn FehlerMeldung;
    }
}

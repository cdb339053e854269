namespace BRAROLIO
{
    partial class FrmDenominateDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblReceived;
        private DevExpress.XtraEditors.LabelControl lblReturned;
        private DevExpress.XtraGrid.GridControl gridReceived;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceived;
        private DevExpress.XtraGrid.GridControl gridReturned;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReturned;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.lblReceived = new DevExpress.XtraEditors.LabelControl();
            this.lblReturned = new DevExpress.XtraEditors.LabelControl();
            this.gridReceived = new DevExpress.XtraGrid.GridControl();
            this.gvReceived = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridReturned = new DevExpress.XtraGrid.GridControl();
            this.gvReturned = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReturned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReturned)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReceived
            // 
            this.lblReceived.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblReceived.Appearance.Options.UseFont = true;
            this.lblReceived.Location = new System.Drawing.Point(14, 10);
            this.lblReceived.Size = new System.Drawing.Size(200, 22);
            this.lblReceived.TabIndex = 0;
            this.lblReceived.Text = "Received";
            this.lblReceived.Name = "lblReceived";
            // 
            // lblReturned
            // 
            this.lblReturned.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblReturned.Appearance.Options.UseFont = true;
            this.lblReturned.Location = new System.Drawing.Point(334, 10);
            this.lblReturned.Size = new System.Drawing.Size(200, 22);
            this.lblReturned.TabIndex = 1;
            this.lblReturned.Text = "Returned";
            this.lblReturned.Name = "lblReturned";
            // 
            // gridReceived
            // 
            this.gridReceived.MainView = this.gvReceived;
            this.gridReceived.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReceived});
            this.gridReceived.TabIndex = 2;
            this.gridReceived.Location = new System.Drawing.Point(14, 40);
            this.gridReceived.Size = new System.Drawing.Size(300, 300);
            this.gridReceived.Name = "gridReceived";
            // 
            // gvReceived
            // 
            this.gvReceived.GridControl = this.gridReceived;
            this.gvReceived.OptionsView.ShowGroupPanel = false;
            this.gvReceived.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvNotes_CellValueChanged);
            this.gvReceived.Name = "gvReceived";
            // 
            // gridReturned
            // 
            this.gridReturned.MainView = this.gvReturned;
            this.gridReturned.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReturned});
            this.gridReturned.TabIndex = 3;
            this.gridReturned.Location = new System.Drawing.Point(334, 40);
            this.gridReturned.Size = new System.Drawing.Size(300, 300);
            this.gridReturned.Name = "gridReturned";
            // 
            // gvReturned
            // 
            this.gvReturned.GridControl = this.gridReturned;
            this.gvReturned.OptionsView.ShowGroupPanel = false;
            this.gvReturned.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvNotes_CellValueChanged);
            this.gvReturned.Name = "gvReturned";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(14, 350);
            this.lblTotal.Size = new System.Drawing.Size(600, 22);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Name = "lblTotal";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(655, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 380);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 8;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmDenominateDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 380);
            this.ControlBox = false;
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.gridReturned);
            this.Controls.Add(this.gridReceived);
            this.Controls.Add(this.lblReturned);
            this.Controls.Add(this.lblReceived);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmDenominateDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Denomination Details";
            ((System.ComponentModel.ISupportInitialize)(this.gridReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReturned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReturned)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace BRAROLIO
{
    partial class FrmMachineDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblFormatType;
        private DevExpress.XtraEditors.LookUpEdit lueFormatType;
        private DevExpress.XtraGrid.GridControl gridMachine;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMachine;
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
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormatType = new DevExpress.XtraEditors.LabelControl();
            this.lueFormatType = new DevExpress.XtraEditors.LookUpEdit();
            this.gridMachine = new DevExpress.XtraGrid.GridControl();
            this.gvMachine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(640, 56);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Controls.Add(this.lblBranch);
            this.pnlTop.Controls.Add(this.lueBranch);
            this.pnlTop.Controls.Add(this.lblFormatType);
            this.pnlTop.Controls.Add(this.lueFormatType);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(14, 16);
            this.lblBranch.Size = new System.Drawing.Size(80, 22);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch";
            this.lblBranch.Name = "lblBranch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(100, 13);
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Size = new System.Drawing.Size(200, 28);
            this.lueBranch.TabIndex = 2;
            this.lueBranch.Name = "lueBranch";
            // 
            // lblFormatType
            // 
            this.lblFormatType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblFormatType.Appearance.Options.UseFont = true;
            this.lblFormatType.Location = new System.Drawing.Point(320, 16);
            this.lblFormatType.Size = new System.Drawing.Size(90, 22);
            this.lblFormatType.TabIndex = 3;
            this.lblFormatType.Text = "Format Type";
            this.lblFormatType.Name = "lblFormatType";
            // 
            // lueFormatType
            // 
            this.lueFormatType.Location = new System.Drawing.Point(416, 13);
            this.lueFormatType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueFormatType.Properties.Appearance.Options.UseFont = true;
            this.lueFormatType.Size = new System.Drawing.Size(200, 28);
            this.lueFormatType.TabIndex = 4;
            this.lueFormatType.Name = "lueFormatType";
            // 
            // gridMachine
            // 
            this.gridMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMachine.MainView = this.gvMachine;
            this.gridMachine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMachine});
            this.gridMachine.TabIndex = 5;
            this.gridMachine.Name = "gridMachine";
            // 
            // gvMachine
            // 
            this.gvMachine.GridControl = this.gridMachine;
            this.gvMachine.OptionsView.ShowGroupPanel = false;
            this.gvMachine.OptionsBehavior.Editable = false;
            this.gvMachine.Name = "gvMachine";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.Import;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions3.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Import", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Import", -1, true, null, true, false, true, "Import", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 360);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(640, 60);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 8;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmMachineDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridMachine);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmMachineDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Machine Details";
            this.Load += new System.EventHandler(this.FrmMachineDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMachine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace BRAROLIO
{
    partial class FrmCreateOpeningStock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.LabelControl lblBatch;
        private DevExpress.XtraEditors.TextEdit txtBatch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblBin;
        private DevExpress.XtraEditors.LookUpEdit lueBin;
        private DevExpress.XtraEditors.LabelControl lblMRP;
        private DevExpress.XtraEditors.TextEdit txtMRP;
        private DevExpress.XtraEditors.LabelControl lblRate;
        private DevExpress.XtraEditors.TextEdit txtRate;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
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
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblBatch = new DevExpress.XtraEditors.LabelControl();
            this.txtBatch = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBin = new DevExpress.XtraEditors.LabelControl();
            this.lueBin = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMRP = new DevExpress.XtraEditors.LabelControl();
            this.txtMRP = new DevExpress.XtraEditors.TextEdit();
            this.lblRate = new DevExpress.XtraEditors.LabelControl();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Location = new System.Drawing.Point(14, 20);
            this.lblProduct.Size = new System.Drawing.Size(100, 22);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Product";
            this.lblProduct.Name = "lblProduct";
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(120, 17);
            this.txtProduct.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtProduct.Properties.Appearance.Options.UseFont = true;
            this.txtProduct.Size = new System.Drawing.Size(200, 28);
            this.txtProduct.TabIndex = 1;
            this.txtProduct.Properties.ReadOnly = true;
            this.txtProduct.Name = "txtProduct";
            // 
            // lblBatch
            // 
            this.lblBatch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblBatch.Appearance.Options.UseFont = true;
            this.lblBatch.Location = new System.Drawing.Point(340, 20);
            this.lblBatch.Size = new System.Drawing.Size(80, 22);
            this.lblBatch.TabIndex = 2;
            this.lblBatch.Text = "Batch";
            this.lblBatch.Name = "lblBatch";
            // 
            // txtBatch
            // 
            this.txtBatch.Location = new System.Drawing.Point(426, 17);
            this.txtBatch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtBatch.Properties.Appearance.Options.UseFont = true;
            this.txtBatch.Size = new System.Drawing.Size(200, 28);
            this.txtBatch.TabIndex = 3;
            this.txtBatch.Properties.ReadOnly = true;
            this.txtBatch.Name = "txtBatch";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(14, 60);
            this.lblDate.Size = new System.Drawing.Size(100, 22);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Date";
            this.lblDate.Name = "lblDate";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(120, 57);
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Size = new System.Drawing.Size(200, 28);
            this.deDate.TabIndex = 5;
            this.deDate.Name = "deDate";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(340, 60);
            this.lblBranch.Size = new System.Drawing.Size(80, 22);
            this.lblBranch.TabIndex = 6;
            this.lblBranch.Text = "Branch";
            this.lblBranch.Name = "lblBranch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(426, 57);
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Size = new System.Drawing.Size(200, 28);
            this.lueBranch.TabIndex = 7;
            this.lueBranch.Name = "lueBranch";
            // 
            // lblLocation
            // 
            this.lblLocation.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblLocation.Appearance.Options.UseFont = true;
            this.lblLocation.Location = new System.Drawing.Point(14, 100);
            this.lblLocation.Size = new System.Drawing.Size(100, 22);
            this.lblLocation.TabIndex = 8;
            this.lblLocation.Text = "Location";
            this.lblLocation.Name = "lblLocation";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(120, 97);
            this.lueLocation.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueLocation.Properties.Appearance.Options.UseFont = true;
            this.lueLocation.Size = new System.Drawing.Size(200, 28);
            this.lueLocation.TabIndex = 9;
            this.lueLocation.Name = "lueLocation";
            // 
            // lblBin
            // 
            this.lblBin.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblBin.Appearance.Options.UseFont = true;
            this.lblBin.Location = new System.Drawing.Point(340, 100);
            this.lblBin.Size = new System.Drawing.Size(80, 22);
            this.lblBin.TabIndex = 10;
            this.lblBin.Text = "Bin";
            this.lblBin.Name = "lblBin";
            // 
            // lueBin
            // 
            this.lueBin.Location = new System.Drawing.Point(426, 97);
            this.lueBin.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueBin.Properties.Appearance.Options.UseFont = true;
            this.lueBin.Size = new System.Drawing.Size(200, 28);
            this.lueBin.TabIndex = 11;
            this.lueBin.Name = "lueBin";
            // 
            // lblMRP
            // 
            this.lblMRP.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblMRP.Appearance.Options.UseFont = true;
            this.lblMRP.Location = new System.Drawing.Point(14, 140);
            this.lblMRP.Size = new System.Drawing.Size(100, 22);
            this.lblMRP.TabIndex = 12;
            this.lblMRP.Text = "MRP";
            this.lblMRP.Name = "lblMRP";
            // 
            // txtMRP
            // 
            this.txtMRP.Location = new System.Drawing.Point(120, 137);
            this.txtMRP.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtMRP.Properties.Appearance.Options.UseFont = true;
            this.txtMRP.Size = new System.Drawing.Size(200, 28);
            this.txtMRP.TabIndex = 13;
            this.txtMRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            this.txtMRP.Name = "txtMRP";
            // 
            // lblRate
            // 
            this.lblRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblRate.Appearance.Options.UseFont = true;
            this.lblRate.Location = new System.Drawing.Point(340, 140);
            this.lblRate.Size = new System.Drawing.Size(80, 22);
            this.lblRate.TabIndex = 14;
            this.lblRate.Text = "Rate";
            this.lblRate.Name = "lblRate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(426, 137);
            this.txtRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtRate.Properties.Appearance.Options.UseFont = true;
            this.txtRate.Size = new System.Drawing.Size(200, 28);
            this.txtRate.TabIndex = 15;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            this.txtRate.Name = "txtRate";
            // 
            // lblQuantity
            // 
            this.lblQuantity.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblQuantity.Appearance.Options.UseFont = true;
            this.lblQuantity.Location = new System.Drawing.Point(14, 180);
            this.lblQuantity.Size = new System.Drawing.Size(100, 22);
            this.lblQuantity.TabIndex = 16;
            this.lblQuantity.Text = "Quantity";
            this.lblQuantity.Name = "lblQuantity";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(120, 177);
            this.txtQuantity.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtQuantity.Size = new System.Drawing.Size(200, 28);
            this.txtQuantity.TabIndex = 17;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            this.txtQuantity.Name = "txtQuantity";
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
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 220);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 19;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmCreateOpeningStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 220);
            this.ControlBox = false;
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtMRP);
            this.Controls.Add(this.lblMRP);
            this.Controls.Add(this.lueBin);
            this.Controls.Add(this.lblBin);
            this.Controls.Add(this.lueLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtBatch);
            this.Controls.Add(this.lblBatch);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmCreateOpeningStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opening Stock";
            this.Load += new System.EventHandler(this.FrmCreateOpeningStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

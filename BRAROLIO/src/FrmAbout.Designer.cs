namespace BRAROLIO
{
    partial class FrmAbout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblProductValue = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblCompanyValue = new DevExpress.XtraEditors.LabelControl();
            this.lblFinancialYear = new DevExpress.XtraEditors.LabelControl();
            this.lblFinancialYearValue = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lblUserValue = new DevExpress.XtraEditors.LabelControl();
            this.lblExpiry = new DevExpress.XtraEditors.LabelControl();
            this.lblExpiryValue = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.Location = new System.Drawing.Point(30, 25);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(140, 16);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Product";
            // 
            // lblProductValue
            // 
            this.lblProductValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductValue.Location = new System.Drawing.Point(180, 25);
            this.lblProductValue.Name = "lblProductValue";
            this.lblProductValue.Size = new System.Drawing.Size(300, 16);
            this.lblProductValue.TabIndex = 1;
            this.lblProductValue.Text = "";
            // 
            // lblVersion
            // 
            this.lblVersion.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(30, 55);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(140, 16);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Version";
            // 
            // lblVersionValue
            // 
            this.lblVersionValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionValue.Location = new System.Drawing.Point(180, 55);
            this.lblVersionValue.Name = "lblVersionValue";
            this.lblVersionValue.Size = new System.Drawing.Size(300, 16);
            this.lblVersionValue.TabIndex = 3;
            this.lblVersionValue.Text = "";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Location = new System.Drawing.Point(30, 85);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(140, 16);
            this.lblCompany.TabIndex = 4;
            this.lblCompany.Text = "Company";
            // 
            // lblCompanyValue
            // 
            this.lblCompanyValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyValue.Location = new System.Drawing.Point(180, 85);
            this.lblCompanyValue.Name = "lblCompanyValue";
            this.lblCompanyValue.Size = new System.Drawing.Size(300, 16);
            this.lblCompanyValue.TabIndex = 5;
            this.lblCompanyValue.Text = "";
            // 
            // lblFinancialYear
            // 
            this.lblFinancialYear.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinancialYear.Location = new System.Drawing.Point(30, 115);
            this.lblFinancialYear.Name = "lblFinancialYear";
            this.lblFinancialYear.Size = new System.Drawing.Size(140, 16);
            this.lblFinancialYear.TabIndex = 6;
            this.lblFinancialYear.Text = "Financial Year";
            // 
            // lblFinancialYearValue
            // 
            this.lblFinancialYearValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinancialYearValue.Location = new System.Drawing.Point(180, 115);
            this.lblFinancialYearValue.Name = "lblFinancialYearValue";
            this.lblFinancialYearValue.Size = new System.Drawing.Size(300, 16);
            this.lblFinancialYearValue.TabIndex = 7;
            this.lblFinancialYearValue.Text = "";
            // 
            // lblUser
            // 
            this.lblUser.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.Location = new System.Drawing.Point(30, 145);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(140, 16);
            this.lblUser.TabIndex = 8;
            this.lblUser.Text = "User";
            // 
            // lblUserValue
            // 
            this.lblUserValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserValue.Location = new System.Drawing.Point(180, 145);
            this.lblUserValue.Name = "lblUserValue";
            this.lblUserValue.Size = new System.Drawing.Size(300, 16);
            this.lblUserValue.TabIndex = 9;
            this.lblUserValue.Text = "";
            // 
            // lblExpiry
            // 
            this.lblExpiry.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpiry.Location = new System.Drawing.Point(30, 175);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(140, 16);
            this.lblExpiry.TabIndex = 10;
            this.lblExpiry.Text = "Licence valid till";
            // 
            // lblExpiryValue
            // 
            this.lblExpiryValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpiryValue.Location = new System.Drawing.Point(180, 175);
            this.lblExpiryValue.Name = "lblExpiryValue";
            this.lblExpiryValue.Size = new System.Drawing.Size(300, 16);
            this.lblExpiryValue.TabIndex = 11;
            this.lblExpiryValue.Text = "";
            // 
            // FrmAbout
            // 
            this.ClientSize = new System.Drawing.Size(520, 220);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblProductValue);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblVersionValue);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblCompanyValue);
            this.Controls.Add(this.lblFinancialYear);
            this.Controls.Add(this.lblFinancialYearValue);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblUserValue);
            this.Controls.Add(this.lblExpiry);
            this.Controls.Add(this.lblExpiryValue);
            this.Name = "FrmAbout";
            this.Text = "About";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblProductValue;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblVersionValue;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblCompanyValue;
        private DevExpress.XtraEditors.LabelControl lblFinancialYear;
        private DevExpress.XtraEditors.LabelControl lblFinancialYearValue;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl lblUserValue;
        private DevExpress.XtraEditors.LabelControl lblExpiry;
        private DevExpress.XtraEditors.LabelControl lblExpiryValue;
    }
}

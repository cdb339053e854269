namespace BRAROLIO
{
    partial class FrmCompanyProperties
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
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.lblShortName = new DevExpress.XtraEditors.LabelControl();
            this.txtShortName = new DevExpress.XtraEditors.TextEdit();
            this.lblDBName = new DevExpress.XtraEditors.LabelControl();
            this.txtDBName = new DevExpress.XtraEditors.TextEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.txtFromDate = new DevExpress.XtraEditors.TextEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.txtToDate = new DevExpress.XtraEditors.TextEdit();
            this.lblDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.txtDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();

            this.SuspendLayout();
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.Text = "Company Name";
            this.lblCompanyName.Location = new System.Drawing.Point(15, 18);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(110, 16);
            this.lblCompanyName.TabIndex = 0;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(130, 15);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(300, 20);
            this.txtCompanyName.Properties.ReadOnly = true;
            this.txtCompanyName.TabIndex = 1;
            // 
            // lblShortName
            // 
            this.lblShortName.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortName.Text = "Short Name";
            this.lblShortName.Location = new System.Drawing.Point(15, 48);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(110, 16);
            this.lblShortName.TabIndex = 2;
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(130, 45);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(300, 20);
            this.txtShortName.Properties.ReadOnly = true;
            this.txtShortName.TabIndex = 3;
            // 
            // lblDBName
            // 
            this.lblDBName.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBName.Text = "Database";
            this.lblDBName.Location = new System.Drawing.Point(15, 78);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(110, 16);
            this.lblDBName.TabIndex = 4;
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(130, 75);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(300, 20);
            this.txtDBName.Properties.ReadOnly = true;
            this.txtDBName.TabIndex = 5;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.Location = new System.Drawing.Point(15, 108);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(110, 16);
            this.lblFromDate.TabIndex = 6;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(130, 105);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(300, 20);
            this.txtFromDate.Properties.ReadOnly = true;
            this.txtFromDate.TabIndex = 7;
            // 
            // lblToDate
            // 
            this.lblToDate.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Text = "To Date";
            this.lblToDate.Location = new System.Drawing.Point(15, 138);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(110, 16);
            this.lblToDate.TabIndex = 8;
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(130, 135);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(300, 20);
            this.txtToDate.Properties.ReadOnly = true;
            this.txtToDate.TabIndex = 9;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayName.Text = "Display Name";
            this.lblDisplayName.Location = new System.Drawing.Point(15, 168);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(110, 16);
            this.lblDisplayName.TabIndex = 10;
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(130, 165);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(300, 20);
            this.txtDisplayName.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(130, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 12;
            // 
            // FrmCompanyProperties
            // 
            this.ClientSize = new System.Drawing.Size(470, 260);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.lblDBName);
            this.Controls.Add(this.txtDBName);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lblDisplayName);
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmCompanyProperties";
            this.Text = "Company Properties";
            this.Load += new System.EventHandler(this.FrmCompanyProperties_Load);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl lblShortName;
        private DevExpress.XtraEditors.TextEdit txtShortName;
        private DevExpress.XtraEditors.LabelControl lblDBName;
        private DevExpress.XtraEditors.TextEdit txtDBName;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.TextEdit txtFromDate;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.TextEdit txtToDate;
        private DevExpress.XtraEditors.LabelControl lblDisplayName;
        private DevExpress.XtraEditors.TextEdit txtDisplayName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}

namespace BRAROLIO
{
    partial class FrmNOC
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
            this.lblVSeries = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.lblVNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.cmbAccountNo = new BRAROLIO.CustomSearchLookUpEditEdit();
            this.lblLoanType = new DevExpress.XtraEditors.LabelControl();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPrincipleAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtPrincipleAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblPendingAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtPendingAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblBillRef = new DevExpress.XtraEditors.LabelControl();
            this.txtBillRef = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();

            this.SuspendLayout();
            // 
            // lblVSeries
            // 
            this.lblVSeries.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSeries.Text = "VSeries";
            this.lblVSeries.Location = new System.Drawing.Point(15, 15);
            this.lblVSeries.Name = "lblVSeries";
            this.lblVSeries.Size = new System.Drawing.Size(60, 16);
            this.lblVSeries.TabIndex = 0;
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(80, 12);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(70, 20);
            this.txtVSeries.TabIndex = 1;
            // 
            // lblVNumber
            // 
            this.lblVNumber.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVNumber.Text = "VNumber";
            this.lblVNumber.Location = new System.Drawing.Point(165, 15);
            this.lblVNumber.Name = "lblVNumber";
            this.lblVNumber.Size = new System.Drawing.Size(60, 16);
            this.lblVNumber.TabIndex = 2;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(230, 12);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(80, 20);
            this.txtVNumber.TabIndex = 3;
            // 
            // btnView
            // 
            this.btnView.Text = "&View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnView.Location = new System.Drawing.Point(315, 10);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(60, 25);
            this.btnView.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Text = "Date";
            this.lblDate.Location = new System.Drawing.Point(395, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 16);
            this.lblDate.TabIndex = 5;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(440, 12);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(110, 20);
            this.dateEdit.TabIndex = 6;
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Text = "Branch";
            this.lblBranch.Location = new System.Drawing.Point(565, 15);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(50, 16);
            this.lblBranch.TabIndex = 7;
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(620, 12);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(170, 20);
            this.lueBranch.TabIndex = 8;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountNo.Text = "Loan Account No";
            this.lblAccountNo.Location = new System.Drawing.Point(15, 53);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(110, 16);
            this.lblAccountNo.TabIndex = 9;
            // 
            // cmbAccountNo
            // 
            this.cmbAccountNo.Location = new System.Drawing.Point(130, 50);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.Size = new System.Drawing.Size(250, 20);
            this.cmbAccountNo.EditValueChanged += new System.EventHandler(this.cmbAccountNo_EditValueChanged);
            this.cmbAccountNo.TabIndex = 10;
            // 
            // lblLoanType
            // 
            this.lblLoanType.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoanType.Text = "Loan Type";
            this.lblLoanType.Location = new System.Drawing.Point(15, 83);
            this.lblLoanType.Name = "lblLoanType";
            this.lblLoanType.Size = new System.Drawing.Size(110, 16);
            this.lblLoanType.TabIndex = 11;
            // 
            // lueLoanType
            // 
            this.lueLoanType.Location = new System.Drawing.Point(130, 80);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Size = new System.Drawing.Size(250, 20);
            this.lueLoanType.Properties.ReadOnly = true;
            this.lueLoanType.TabIndex = 12;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Text = "Member";
            this.lblCustomer.Location = new System.Drawing.Point(15, 113);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(110, 16);
            this.lblCustomer.TabIndex = 13;
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(130, 110);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Size = new System.Drawing.Size(250, 20);
            this.lueCustomer.Properties.ReadOnly = true;
            this.lueCustomer.TabIndex = 14;
            // 
            // lblPrincipleAmount
            // 
            this.lblPrincipleAmount.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrincipleAmount.Text = "Loan Amount";
            this.lblPrincipleAmount.Location = new System.Drawing.Point(15, 143);
            this.lblPrincipleAmount.Name = "lblPrincipleAmount";
            this.lblPrincipleAmount.Size = new System.Drawing.Size(110, 16);
            this.lblPrincipleAmount.TabIndex = 15;
            // 
            // txtPrincipleAmount
            // 
            this.txtPrincipleAmount.Location = new System.Drawing.Point(130, 140);
            this.txtPrincipleAmount.Name = "txtPrincipleAmount";
            this.txtPrincipleAmount.Size = new System.Drawing.Size(250, 20);
            this.txtPrincipleAmount.Properties.ReadOnly = true;
            this.txtPrincipleAmount.TabIndex = 16;
            // 
            // lblPendingAmount
            // 
            this.lblPendingAmount.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingAmount.Text = "Pending Amount";
            this.lblPendingAmount.Location = new System.Drawing.Point(15, 173);
            this.lblPendingAmount.Name = "lblPendingAmount";
            this.lblPendingAmount.Size = new System.Drawing.Size(110, 16);
            this.lblPendingAmount.TabIndex = 17;
            // 
            // txtPendingAmount
            // 
            this.txtPendingAmount.Location = new System.Drawing.Point(130, 170);
            this.txtPendingAmount.Name = "txtPendingAmount";
            this.txtPendingAmount.Size = new System.Drawing.Size(250, 20);
            this.txtPendingAmount.Properties.ReadOnly = true;
            this.txtPendingAmount.TabIndex = 18;
            // 
            // lblBillRef
            // 
            this.lblBillRef.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillRef.Text = "NOC Ref No";
            this.lblBillRef.Location = new System.Drawing.Point(15, 203);
            this.lblBillRef.Name = "lblBillRef";
            this.lblBillRef.Size = new System.Drawing.Size(110, 16);
            this.lblBillRef.TabIndex = 19;
            // 
            // txtBillRef
            // 
            this.txtBillRef.Location = new System.Drawing.Point(130, 200);
            this.txtBillRef.Name = "txtBillRef";
            this.txtBillRef.Size = new System.Drawing.Size(250, 20);
            this.txtBillRef.TabIndex = 20;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(15, 260);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 21;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnClear
            // 
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Location = new System.Drawing.Point(105, 260);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 22;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Location = new System.Drawing.Point(195, 260);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // FrmNOC
            // 
            this.ClientSize = new System.Drawing.Size(820, 300);
            this.Controls.Add(this.lblVSeries);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.lblVNumber);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblAccountNo);
            this.Controls.Add(this.cmbAccountNo);
            this.Controls.Add(this.lblLoanType);
            this.Controls.Add(this.lueLoanType);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lueCustomer);
            this.Controls.Add(this.lblPrincipleAmount);
            this.Controls.Add(this.txtPrincipleAmount);
            this.Controls.Add(this.lblPendingAmount);
            this.Controls.Add(this.txtPendingAmount);
            this.Controls.Add(this.lblBillRef);
            this.Controls.Add(this.txtBillRef);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmNOC";
            this.Text = "NOC";
            this.Load += new System.EventHandler(this.FrmNOC_Load);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblVSeries;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.LabelControl lblVNumber;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private BRAROLIO.CustomSearchLookUpEditEdit cmbAccountNo;
        private DevExpress.XtraEditors.LabelControl lblLoanType;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueCustomer;
        private DevExpress.XtraEditors.LabelControl lblPrincipleAmount;
        private DevExpress.XtraEditors.TextEdit txtPrincipleAmount;
        private DevExpress.XtraEditors.LabelControl lblPendingAmount;
        private DevExpress.XtraEditors.TextEdit txtPendingAmount;
        private DevExpress.XtraEditors.LabelControl lblBillRef;
        private DevExpress.XtraEditors.TextEdit txtBillRef;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}

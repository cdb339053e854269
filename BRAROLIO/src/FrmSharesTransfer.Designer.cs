namespace BRAROLIO
{
    partial class FrmSharesTransfer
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
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lbllueFromMemNo = new DevExpress.XtraEditors.LabelControl();
            this.lueFromMemNo = new DevExpress.XtraEditors.LookUpEdit();
            this.lbllueFrmCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lueFrmCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.lbllueFrmCategory = new DevExpress.XtraEditors.LabelControl();
            this.lueFrmCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.lbltxtFromNoOfShares = new DevExpress.XtraEditors.LabelControl();
            this.txtFromNoOfShares = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtFromShareValue = new DevExpress.XtraEditors.LabelControl();
            this.txtFromShareValue = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtFromTotalSharesShares = new DevExpress.XtraEditors.LabelControl();
            this.txtFromTotalSharesShares = new DevExpress.XtraEditors.TextEdit();
            this.lbllueToMemNo = new DevExpress.XtraEditors.LabelControl();
            this.lueToMemNo = new DevExpress.XtraEditors.LookUpEdit();
            this.lbllueToCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lueToCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.lbllueToCategory = new DevExpress.XtraEditors.LabelControl();
            this.lueToCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.lbltxTransferShares = new DevExpress.XtraEditors.LabelControl();
            this.txTransferShares = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtToShareValue = new DevExpress.XtraEditors.LabelControl();
            this.txtToShareValue = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtToTotalShare = new DevExpress.XtraEditors.LabelControl();
            this.txtToTotalShare = new DevExpress.XtraEditors.TextEdit();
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
            // lblFrom
            // 
            this.lblFrom.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Text = "From";
            this.lueFromMemNo.EditValueChanged += new System.EventHandler(this.lueFromMemNo_EditValueChanged);
            this.lueToMemNo.EditValueChanged += new System.EventHandler(this.lueToMemNo_EditValueChanged);
            this.txTransferShares.Leave += new System.EventHandler(this.txTransferShares_Leave);
            this.lueFrmCustomer.Properties.ReadOnly = true;
            this.lueFrmCategory.Properties.ReadOnly = true;
            this.txtFromNoOfShares.Properties.ReadOnly = true;
            this.txtFromShareValue.Properties.ReadOnly = true;
            this.txtFromTotalSharesShares.Properties.ReadOnly = true;
            this.txtToTotalShare.Properties.ReadOnly = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 45);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(100, 16);
            this.lblFrom.TabIndex = 9;
            // 
            // lblTo
            // 
            this.lblTo.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Text = "To";
            this.lblTo.Location = new System.Drawing.Point(400, 45);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(100, 16);
            this.lblTo.TabIndex = 10;
            // 
            // lbllueFromMemNo
            // 
            this.lbllueFromMemNo.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllueFromMemNo.Text = "Membership No";
            this.lbllueFromMemNo.Location = new System.Drawing.Point(15, 73);
            this.lbllueFromMemNo.Name = "lbllueFromMemNo";
            this.lbllueFromMemNo.Size = new System.Drawing.Size(110, 16);
            this.lbllueFromMemNo.TabIndex = 11;
            // 
            // lueFromMemNo
            // 
            this.lueFromMemNo.Location = new System.Drawing.Point(130, 70);
            this.lueFromMemNo.Name = "lueFromMemNo";
            this.lueFromMemNo.Size = new System.Drawing.Size(200, 20);
            this.lueFromMemNo.TabIndex = 12;
            // 
            // lbllueFrmCustomer
            // 
            this.lbllueFrmCustomer.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllueFrmCustomer.Text = "Member";
            this.lbllueFrmCustomer.Location = new System.Drawing.Point(15, 103);
            this.lbllueFrmCustomer.Name = "lbllueFrmCustomer";
            this.lbllueFrmCustomer.Size = new System.Drawing.Size(110, 16);
            this.lbllueFrmCustomer.TabIndex = 13;
            // 
            // lueFrmCustomer
            // 
            this.lueFrmCustomer.Location = new System.Drawing.Point(130, 100);
            this.lueFrmCustomer.Name = "lueFrmCustomer";
            this.lueFrmCustomer.Size = new System.Drawing.Size(200, 20);
            this.lueFrmCustomer.TabIndex = 14;
            // 
            // lbllueFrmCategory
            // 
            this.lbllueFrmCategory.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllueFrmCategory.Text = "Category";
            this.lbllueFrmCategory.Location = new System.Drawing.Point(15, 133);
            this.lbllueFrmCategory.Name = "lbllueFrmCategory";
            this.lbllueFrmCategory.Size = new System.Drawing.Size(110, 16);
            this.lbllueFrmCategory.TabIndex = 15;
            // 
            // lueFrmCategory
            // 
            this.lueFrmCategory.Location = new System.Drawing.Point(130, 130);
            this.lueFrmCategory.Name = "lueFrmCategory";
            this.lueFrmCategory.Size = new System.Drawing.Size(200, 20);
            this.lueFrmCategory.TabIndex = 16;
            // 
            // lbltxtFromNoOfShares
            // 
            this.lbltxtFromNoOfShares.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtFromNoOfShares.Text = "Shares Held";
            this.lbltxtFromNoOfShares.Location = new System.Drawing.Point(15, 163);
            this.lbltxtFromNoOfShares.Name = "lbltxtFromNoOfShares";
            this.lbltxtFromNoOfShares.Size = new System.Drawing.Size(110, 16);
            this.lbltxtFromNoOfShares.TabIndex = 17;
            // 
            // txtFromNoOfShares
            // 
            this.txtFromNoOfShares.Location = new System.Drawing.Point(130, 160);
            this.txtFromNoOfShares.Name = "txtFromNoOfShares";
            this.txtFromNoOfShares.Size = new System.Drawing.Size(200, 20);
            this.txtFromNoOfShares.TabIndex = 18;
            // 
            // lbltxtFromShareValue
            // 
            this.lbltxtFromShareValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtFromShareValue.Text = "Share Value";
            this.lbltxtFromShareValue.Location = new System.Drawing.Point(15, 193);
            this.lbltxtFromShareValue.Name = "lbltxtFromShareValue";
            this.lbltxtFromShareValue.Size = new System.Drawing.Size(110, 16);
            this.lbltxtFromShareValue.TabIndex = 19;
            // 
            // txtFromShareValue
            // 
            this.txtFromShareValue.Location = new System.Drawing.Point(130, 190);
            this.txtFromShareValue.Name = "txtFromShareValue";
            this.txtFromShareValue.Size = new System.Drawing.Size(200, 20);
            this.txtFromShareValue.TabIndex = 20;
            // 
            // lbltxtFromTotalSharesShares
            // 
            this.lbltxtFromTotalSharesShares.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtFromTotalSharesShares.Text = "Total Value";
            this.lbltxtFromTotalSharesShares.Location = new System.Drawing.Point(15, 223);
            this.lbltxtFromTotalSharesShares.Name = "lbltxtFromTotalSharesShares";
            this.lbltxtFromTotalSharesShares.Size = new System.Drawing.Size(110, 16);
            this.lbltxtFromTotalSharesShares.TabIndex = 21;
            // 
            // txtFromTotalSharesShares
            // 
            this.txtFromTotalSharesShares.Location = new System.Drawing.Point(130, 220);
            this.txtFromTotalSharesShares.Name = "txtFromTotalSharesShares";
            this.txtFromTotalSharesShares.Size = new System.Drawing.Size(200, 20);
            this.txtFromTotalSharesShares.TabIndex = 22;
            // 
            // lbllueToMemNo
            // 
            this.lbllueToMemNo.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllueToMemNo.Text = "Membership No";
            this.lbllueToMemNo.Location = new System.Drawing.Point(400, 73);
            this.lbllueToMemNo.Name = "lbllueToMemNo";
            this.lbllueToMemNo.Size = new System.Drawing.Size(110, 16);
            this.lbllueToMemNo.TabIndex = 23;
            // 
            // lueToMemNo
            // 
            this.lueToMemNo.Location = new System.Drawing.Point(515, 70);
            this.lueToMemNo.Name = "lueToMemNo";
            this.lueToMemNo.Size = new System.Drawing.Size(200, 20);
            this.lueToMemNo.TabIndex = 24;
            // 
            // lbllueToCustomer
            // 
            this.lbllueToCustomer.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllueToCustomer.Text = "Member";
            this.lbllueToCustomer.Location = new System.Drawing.Point(400, 103);
            this.lbllueToCustomer.Name = "lbllueToCustomer";
            this.lbllueToCustomer.Size = new System.Drawing.Size(110, 16);
            this.lbllueToCustomer.TabIndex = 25;
            // 
            // lueToCustomer
            // 
            this.lueToCustomer.Location = new System.Drawing.Point(515, 100);
            this.lueToCustomer.Name = "lueToCustomer";
            this.lueToCustomer.Size = new System.Drawing.Size(200, 20);
            this.lueToCustomer.TabIndex = 26;
            // 
            // lbllueToCategory
            // 
            this.lbllueToCategory.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllueToCategory.Text = "Category";
            this.lbllueToCategory.Location = new System.Drawing.Point(400, 133);
            this.lbllueToCategory.Name = "lbllueToCategory";
            this.lbllueToCategory.Size = new System.Drawing.Size(110, 16);
            this.lbllueToCategory.TabIndex = 27;
            // 
            // lueToCategory
            // 
            this.lueToCategory.Location = new System.Drawing.Point(515, 130);
            this.lueToCategory.Name = "lueToCategory";
            this.lueToCategory.Size = new System.Drawing.Size(200, 20);
            this.lueToCategory.TabIndex = 28;
            // 
            // lbltxTransferShares
            // 
            this.lbltxTransferShares.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxTransferShares.Text = "Transfer Shares";
            this.lbltxTransferShares.Location = new System.Drawing.Point(400, 163);
            this.lbltxTransferShares.Name = "lbltxTransferShares";
            this.lbltxTransferShares.Size = new System.Drawing.Size(110, 16);
            this.lbltxTransferShares.TabIndex = 29;
            // 
            // txTransferShares
            // 
            this.txTransferShares.Location = new System.Drawing.Point(515, 160);
            this.txTransferShares.Name = "txTransferShares";
            this.txTransferShares.Size = new System.Drawing.Size(200, 20);
            this.txTransferShares.TabIndex = 30;
            // 
            // lbltxtToShareValue
            // 
            this.lbltxtToShareValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtToShareValue.Text = "Share Value";
            this.lbltxtToShareValue.Location = new System.Drawing.Point(400, 193);
            this.lbltxtToShareValue.Name = "lbltxtToShareValue";
            this.lbltxtToShareValue.Size = new System.Drawing.Size(110, 16);
            this.lbltxtToShareValue.TabIndex = 31;
            // 
            // txtToShareValue
            // 
            this.txtToShareValue.Location = new System.Drawing.Point(515, 190);
            this.txtToShareValue.Name = "txtToShareValue";
            this.txtToShareValue.Size = new System.Drawing.Size(200, 20);
            this.txtToShareValue.TabIndex = 32;
            // 
            // lbltxtToTotalShare
            // 
            this.lbltxtToTotalShare.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtToTotalShare.Text = "Total Value";
            this.lbltxtToTotalShare.Location = new System.Drawing.Point(400, 223);
            this.lbltxtToTotalShare.Name = "lbltxtToTotalShare";
            this.lbltxtToTotalShare.Size = new System.Drawing.Size(110, 16);
            this.lbltxtToTotalShare.TabIndex = 33;
            // 
            // txtToTotalShare
            // 
            this.txtToTotalShare.Location = new System.Drawing.Point(515, 220);
            this.txtToTotalShare.Name = "txtToTotalShare";
            this.txtToTotalShare.Size = new System.Drawing.Size(200, 20);
            this.txtToTotalShare.TabIndex = 34;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(15, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 35;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnClear
            // 
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Location = new System.Drawing.Point(105, 320);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 36;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Location = new System.Drawing.Point(195, 320);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 37;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // FrmSharesTransfer
            // 
            this.ClientSize = new System.Drawing.Size(820, 360);
            this.Controls.Add(this.lblVSeries);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.lblVNumber);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lbllueFromMemNo);
            this.Controls.Add(this.lueFromMemNo);
            this.Controls.Add(this.lbllueFrmCustomer);
            this.Controls.Add(this.lueFrmCustomer);
            this.Controls.Add(this.lbllueFrmCategory);
            this.Controls.Add(this.lueFrmCategory);
            this.Controls.Add(this.lbltxtFromNoOfShares);
            this.Controls.Add(this.txtFromNoOfShares);
            this.Controls.Add(this.lbltxtFromShareValue);
            this.Controls.Add(this.txtFromShareValue);
            this.Controls.Add(this.lbltxtFromTotalSharesShares);
            this.Controls.Add(this.txtFromTotalSharesShares);
            this.Controls.Add(this.lbllueToMemNo);
            this.Controls.Add(this.lueToMemNo);
            this.Controls.Add(this.lbllueToCustomer);
            this.Controls.Add(this.lueToCustomer);
            this.Controls.Add(this.lbllueToCategory);
            this.Controls.Add(this.lueToCategory);
            this.Controls.Add(this.lbltxTransferShares);
            this.Controls.Add(this.txTransferShares);
            this.Controls.Add(this.lbltxtToShareValue);
            this.Controls.Add(this.txtToShareValue);
            this.Controls.Add(this.lbltxtToTotalShare);
            this.Controls.Add(this.txtToTotalShare);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmSharesTransfer";
            this.Text = "Shares Transfer";
            this.Load += new System.EventHandler(this.FrmSharesTransfer_Load);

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
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lbllueFromMemNo;
        private DevExpress.XtraEditors.LookUpEdit lueFromMemNo;
        private DevExpress.XtraEditors.LabelControl lbllueFrmCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueFrmCustomer;
        private DevExpress.XtraEditors.LabelControl lbllueFrmCategory;
        private DevExpress.XtraEditors.LookUpEdit lueFrmCategory;
        private DevExpress.XtraEditors.LabelControl lbltxtFromNoOfShares;
        private DevExpress.XtraEditors.TextEdit txtFromNoOfShares;
        private DevExpress.XtraEditors.LabelControl lbltxtFromShareValue;
        private DevExpress.XtraEditors.TextEdit txtFromShareValue;
        private DevExpress.XtraEditors.LabelControl lbltxtFromTotalSharesShares;
        private DevExpress.XtraEditors.TextEdit txtFromTotalSharesShares;
        private DevExpress.XtraEditors.LabelControl lbllueToMemNo;
        private DevExpress.XtraEditors.LookUpEdit lueToMemNo;
        private DevExpress.XtraEditors.LabelControl lbllueToCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueToCustomer;
        private DevExpress.XtraEditors.LabelControl lbllueToCategory;
        private DevExpress.XtraEditors.LookUpEdit lueToCategory;
        private DevExpress.XtraEditors.LabelControl lbltxTransferShares;
        private DevExpress.XtraEditors.TextEdit txTransferShares;
        private DevExpress.XtraEditors.LabelControl lbltxtToShareValue;
        private DevExpress.XtraEditors.TextEdit txtToShareValue;
        private DevExpress.XtraEditors.LabelControl lbltxtToTotalShare;
        private DevExpress.XtraEditors.TextEdit txtToTotalShare;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}

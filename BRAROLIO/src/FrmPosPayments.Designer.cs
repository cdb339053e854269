namespace BRAROLIO
{
    partial class FrmPosPayments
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcPayment = new DevExpress.XtraGrid.GridControl();
            this.gvpayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSummary = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtBalanceAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtReceivedAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblBalanceAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblReceivedAmount = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtBillAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblBillAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblCashAccount = new DevExpress.XtraEditors.LabelControl();
            this.lueCashAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvpayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            this.gcSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gcSummary, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(783, 384);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gcPayment);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 79);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(777, 225);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "CC [ F4 ]";
            // 
            // gcPayment
            // 
            this.gcPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayment.Location = new System.Drawing.Point(2, 27);
            this.gcPayment.MainView = this.gvpayment;
            this.gcPayment.Name = "gcPayment";
            this.gcPayment.Size = new System.Drawing.Size(773, 196);
            this.gcPayment.TabIndex = 0;
            this.gcPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvpayment});
            // 
            // gvpayment
            // 
            this.gvpayment.GridControl = this.gcPayment;
            this.gvpayment.Name = "gvpayment";
            this.gvpayment.OptionsView.ShowGroupPanel = false;
            // 
            // gcSummary
            // 
            this.gcSummary.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSummary.AppearanceCaption.Options.UseFont = true;
            this.gcSummary.Controls.Add(this.btnClose);
            this.gcSummary.Controls.Add(this.btnOK);
            this.gcSummary.Controls.Add(this.txtBalanceAmount);
            this.gcSummary.Controls.Add(this.txtReceivedAmount);
            this.gcSummary.Controls.Add(this.lblBalanceAmount);
            this.gcSummary.Controls.Add(this.lblReceivedAmount);
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.Location = new System.Drawing.Point(3, 310);
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.Size = new System.Drawing.Size(777, 71);
            this.gcSummary.TabIndex = 2;
            this.gcSummary.Text = "SUMMARY";
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(687, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 35);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close [ F6 ]";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(603, 31);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 35);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK [ F5 ]";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtBalanceAmount
            // 
            this.txtBalanceAmount.EditValue = "0.00";
            this.txtBalanceAmount.Location = new System.Drawing.Point(406, 36);
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.txtBalanceAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalanceAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtBalanceAmount.Properties.Appearance.Options.UseFont = true;
            this.txtBalanceAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtBalanceAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBalanceAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBalanceAmount.Properties.ReadOnly = true;
            this.txtBalanceAmount.Size = new System.Drawing.Size(141, 28);
            this.txtBalanceAmount.TabIndex = 1;
            // 
            // txtReceivedAmount
            // 
            this.txtReceivedAmount.EditValue = "0.00";
            this.txtReceivedAmount.Location = new System.Drawing.Point(139, 36);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivedAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReceivedAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReceivedAmount.Properties.ReadOnly = true;
            this.txtReceivedAmount.Size = new System.Drawing.Size(128, 26);
            this.txtReceivedAmount.TabIndex = 0;
            this.txtReceivedAmount.EditValueChanged += new System.EventHandler(this.txtReceivedAmount_EditValueChanged);
            this.txtReceivedAmount.Leave += new System.EventHandler(this.txtReceivedAmount_Leave);
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceAmount.Appearance.Options.UseFont = true;
            this.lblBalanceAmount.Location = new System.Drawing.Point(282, 38);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Size = new System.Drawing.Size(117, 21);
            this.lblBalanceAmount.TabIndex = 45;
            this.lblBalanceAmount.Text = "Balance Amount";
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedAmount.Appearance.Options.UseFont = true;
            this.lblReceivedAmount.Location = new System.Drawing.Point(14, 37);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(119, 20);
            this.lblReceivedAmount.TabIndex = 43;
            this.lblReceivedAmount.Text = "Received Amount";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.txtBillAmount);
            this.groupControl2.Controls.Add(this.lblBillAmount);
            this.groupControl2.Controls.Add(this.lblCashAccount);
            this.groupControl2.Controls.Add(this.lueCashAccount);
            this.groupControl2.Controls.Add(this.txtAmount);
            this.groupControl2.Controls.Add(this.lblAmount);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(777, 70);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "CASH [ F3 ]";
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.EditValue = "0.00";
            this.txtBillAmount.Location = new System.Drawing.Point(654, 34);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtBillAmount.Properties.Appearance.Options.UseFont = true;
            this.txtBillAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBillAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBillAmount.Properties.ReadOnly = true;
            this.txtBillAmount.Size = new System.Drawing.Size(120, 28);
            this.txtBillAmount.TabIndex = 2;
            // 
            // lblBillAmount
            // 
            this.lblBillAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillAmount.Appearance.Options.UseFont = true;
            this.lblBillAmount.Location = new System.Drawing.Point(559, 38);
            this.lblBillAmount.Name = "lblBillAmount";
            this.lblBillAmount.Size = new System.Drawing.Size(87, 21);
            this.lblBillAmount.TabIndex = 41;
            this.lblBillAmount.Text = "Bill Amount";
            // 
            // lblCashAccount
            // 
            this.lblCashAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashAccount.Appearance.Options.UseFont = true;
            this.lblCashAccount.Location = new System.Drawing.Point(10, 38);
            this.lblCashAccount.Name = "lblCashAccount";
            this.lblCashAccount.Size = new System.Drawing.Size(93, 20);
            this.lblCashAccount.TabIndex = 38;
            this.lblCashAccount.Text = "Cash Account";
            // 
            // lueCashAccount
            // 
            this.lueCashAccount.Location = new System.Drawing.Point(110, 35);
            this.lueCashAccount.Name = "lueCashAccount";
            this.lueCashAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCashAccount.Properties.Appearance.Options.UseFont = true;
            this.lueCashAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCashAccount.Properties.NullText = "Select";
            this.lueCashAccount.Size = new System.Drawing.Size(216, 26);
            this.lueCashAccount.TabIndex = 0;
            this.lueCashAccount.Tag = "100001";
            this.lueCashAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueMemName_KeyDown);
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "0.00";
            this.txtAmount.Location = new System.Drawing.Point(410, 35);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount.Size = new System.Drawing.Size(126, 26);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.Appearance.Options.UseFont = true;
            this.lblAmount.Location = new System.Drawing.Point(347, 38);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(56, 20);
            this.lblAmount.TabIndex = 39;
            this.lblAmount.Text = "Amount";
            // 
            // FrmPosPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 384);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmPosPayments";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RECEIPTS";
            this.Load += new System.EventHandler(this.FrmPosPayments_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPosPayments_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmPosPayments_MouseDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvpayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            this.gcSummary.ResumeLayout(false);
            this.gcSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvpayment;
        private DevExpress.XtraEditors.LookUpEdit lueCashAccount;
        private DevExpress.XtraEditors.LabelControl lblCashAccount;
        private DevExpress.XtraEditors.TextEdit txtBillAmount;
        private DevExpress.XtraEditors.LabelControl lblBillAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl gcSummary;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit txtBalanceAmount;
        private DevExpress.XtraEditors.TextEdit txtReceivedAmount;
        private DevExpress.XtraEditors.LabelControl lblBalanceAmount;
        private DevExpress.XtraEditors.LabelControl lblReceivedAmount;
        private DevExpress.XtraEditors.GroupControl groupControl2;
    }
}

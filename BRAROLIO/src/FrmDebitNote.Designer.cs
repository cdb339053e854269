namespace BRAROLIO
{
    partial class FrmDebitNote
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAc = new DevExpress.XtraEditors.LabelControl();
            this.lueAc = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBillRef = new DevExpress.XtraEditors.LabelControl();
            this.txtBillref = new DevExpress.XtraEditors.TextEdit();
            this.lblTaxtype = new DevExpress.XtraEditors.LabelControl();
            this.lueTaxtype = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lueCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblDiv = new DevExpress.XtraEditors.LabelControl();
            this.LUEDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDept = new DevExpress.XtraEditors.LabelControl();
            this.LUEDep = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPro = new DevExpress.XtraEditors.LabelControl();
            this.LUEProject = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPC = new DevExpress.XtraEditors.LabelControl();
            this.LUEPC = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCC = new DevExpress.XtraEditors.LabelControl();
            this.LUECC = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOI1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther1 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther2 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI3 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther3 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther4 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther5 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI6 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther6 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI7 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther7 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI8 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther8 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther9 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI10 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther10 = new DevExpress.XtraEditors.TextEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.RepTaxes = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbDebitNote = new DevExpress.XtraTab.XtraTabPage();
            this.tbBills = new DevExpress.XtraTab.XtraTabPage();
            this.gridDN = new DevExpress.XtraGrid.GridControl();
            this.gviewDN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVATR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVATAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridbill = new DevExpress.XtraGrid.GridControl();
            this.gviewbill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillDAmt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDAmt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillADAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillBalAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewDN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridbill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewbill)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Voucher Series";
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(130, 12);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(342, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(460, 12);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(672, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(110, 13);
            this.lblDate.Text = "Date";
            // 
            // dateEdit
            // 
            this.dateEdit.Location = new System.Drawing.Point(790, 12);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(200, 20);
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(12, 45);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(110, 13);
            this.lblBranch.Text = "Branch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(130, 42);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(200, 20);
            // 
            // lblAc
            // 
            this.lblAc.Location = new System.Drawing.Point(342, 45);
            this.lblAc.Name = "lblAc";
            this.lblAc.Size = new System.Drawing.Size(110, 13);
            this.lblAc.Text = "Account";
            // 
            // lueAc
            // 
            this.lueAc.Location = new System.Drawing.Point(460, 42);
            this.lueAc.Name = "lueAc";
            this.lueAc.Size = new System.Drawing.Size(200, 20);
            // 
            // lblExecutive
            // 
            this.lblExecutive.Location = new System.Drawing.Point(672, 45);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(110, 13);
            this.lblExecutive.Text = "Executive";
            // 
            // lueExecutive
            // 
            this.lueExecutive.Location = new System.Drawing.Point(790, 42);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Size = new System.Drawing.Size(200, 20);
            // 
            // lblBillRef
            // 
            this.lblBillRef.Location = new System.Drawing.Point(12, 75);
            this.lblBillRef.Name = "lblBillRef";
            this.lblBillRef.Size = new System.Drawing.Size(110, 13);
            this.lblBillRef.Text = "Bill Ref";
            // 
            // txtBillref
            // 
            this.txtBillref.Location = new System.Drawing.Point(130, 72);
            this.txtBillref.Name = "txtBillref";
            this.txtBillref.Size = new System.Drawing.Size(200, 20);
            // 
            // lblTaxtype
            // 
            this.lblTaxtype.Location = new System.Drawing.Point(342, 75);
            this.lblTaxtype.Name = "lblTaxtype";
            this.lblTaxtype.Size = new System.Drawing.Size(110, 13);
            this.lblTaxtype.Text = "Tax Type";
            // 
            // lueTaxtype
            // 
            this.lueTaxtype.Location = new System.Drawing.Point(460, 72);
            this.lueTaxtype.Name = "lueTaxtype";
            this.lueTaxtype.Size = new System.Drawing.Size(200, 20);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(672, 75);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(110, 13);
            this.lblCurrency.Text = "Currency";
            // 
            // lueCurrency
            // 
            this.lueCurrency.Location = new System.Drawing.Point(790, 72);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Size = new System.Drawing.Size(200, 20);
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Location = new System.Drawing.Point(12, 105);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(110, 13);
            this.lblExchangeRate.Text = "Exchange Rate";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Location = new System.Drawing.Point(130, 102);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDiv
            // 
            this.lblDiv.Location = new System.Drawing.Point(342, 105);
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Size = new System.Drawing.Size(110, 13);
            this.lblDiv.Text = "Division";
            // 
            // LUEDiv
            // 
            this.LUEDiv.Location = new System.Drawing.Point(460, 102);
            this.LUEDiv.Name = "LUEDiv";
            this.LUEDiv.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDept
            // 
            this.lblDept.Location = new System.Drawing.Point(672, 105);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(110, 13);
            this.lblDept.Text = "Department";
            // 
            // LUEDep
            // 
            this.LUEDep.Location = new System.Drawing.Point(790, 102);
            this.LUEDep.Name = "LUEDep";
            this.LUEDep.Size = new System.Drawing.Size(200, 20);
            // 
            // lblPro
            // 
            this.lblPro.Location = new System.Drawing.Point(12, 135);
            this.lblPro.Name = "lblPro";
            this.lblPro.Size = new System.Drawing.Size(110, 13);
            this.lblPro.Text = "Project";
            // 
            // LUEProject
            // 
            this.LUEProject.Location = new System.Drawing.Point(130, 132);
            this.LUEProject.Name = "LUEProject";
            this.LUEProject.Size = new System.Drawing.Size(200, 20);
            // 
            // lblPC
            // 
            this.lblPC.Location = new System.Drawing.Point(342, 135);
            this.lblPC.Name = "lblPC";
            this.lblPC.Size = new System.Drawing.Size(110, 13);
            this.lblPC.Text = "Profit Center";
            // 
            // LUEPC
            // 
            this.LUEPC.Location = new System.Drawing.Point(460, 132);
            this.LUEPC.Name = "LUEPC";
            this.LUEPC.Size = new System.Drawing.Size(200, 20);
            // 
            // lblCC
            // 
            this.lblCC.Location = new System.Drawing.Point(672, 135);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(110, 13);
            this.lblCC.Text = "Cost Center";
            // 
            // LUECC
            // 
            this.LUECC.Location = new System.Drawing.Point(790, 132);
            this.LUECC.Name = "LUECC";
            this.LUECC.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI1
            // 
            this.lblOI1.Location = new System.Drawing.Point(12, 165);
            this.lblOI1.Name = "lblOI1";
            this.lblOI1.Size = new System.Drawing.Size(110, 13);
            this.lblOI1.Text = "Other 1";
            // 
            // txtEdOther1
            // 
            this.txtEdOther1.Location = new System.Drawing.Point(130, 162);
            this.txtEdOther1.Name = "txtEdOther1";
            this.txtEdOther1.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI2
            // 
            this.lblOI2.Location = new System.Drawing.Point(342, 165);
            this.lblOI2.Name = "lblOI2";
            this.lblOI2.Size = new System.Drawing.Size(110, 13);
            this.lblOI2.Text = "Other 2";
            // 
            // txtEdOther2
            // 
            this.txtEdOther2.Location = new System.Drawing.Point(460, 162);
            this.txtEdOther2.Name = "txtEdOther2";
            this.txtEdOther2.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI3
            // 
            this.lblOI3.Location = new System.Drawing.Point(672, 165);
            this.lblOI3.Name = "lblOI3";
            this.lblOI3.Size = new System.Drawing.Size(110, 13);
            this.lblOI3.Text = "Other 3";
            // 
            // txtEdOther3
            // 
            this.txtEdOther3.Location = new System.Drawing.Point(790, 162);
            this.txtEdOther3.Name = "txtEdOther3";
            this.txtEdOther3.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI4
            // 
            this.lblOI4.Location = new System.Drawing.Point(12, 195);
            this.lblOI4.Name = "lblOI4";
            this.lblOI4.Size = new System.Drawing.Size(110, 13);
            this.lblOI4.Text = "Other 4";
            // 
            // txtEdOther4
            // 
            this.txtEdOther4.Location = new System.Drawing.Point(130, 192);
            this.txtEdOther4.Name = "txtEdOther4";
            this.txtEdOther4.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI5
            // 
            this.lblOI5.Location = new System.Drawing.Point(342, 195);
            this.lblOI5.Name = "lblOI5";
            this.lblOI5.Size = new System.Drawing.Size(110, 13);
            this.lblOI5.Text = "Other 5";
            // 
            // txtEdOther5
            // 
            this.txtEdOther5.Location = new System.Drawing.Point(460, 192);
            this.txtEdOther5.Name = "txtEdOther5";
            this.txtEdOther5.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI6
            // 
            this.lblOI6.Location = new System.Drawing.Point(672, 195);
            this.lblOI6.Name = "lblOI6";
            this.lblOI6.Size = new System.Drawing.Size(110, 13);
            this.lblOI6.Text = "Other 6";
            // 
            // txtEdOther6
            // 
            this.txtEdOther6.Location = new System.Drawing.Point(790, 192);
            this.txtEdOther6.Name = "txtEdOther6";
            this.txtEdOther6.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI7
            // 
            this.lblOI7.Location = new System.Drawing.Point(12, 225);
            this.lblOI7.Name = "lblOI7";
            this.lblOI7.Size = new System.Drawing.Size(110, 13);
            this.lblOI7.Text = "Other 7";
            // 
            // txtEdOther7
            // 
            this.txtEdOther7.Location = new System.Drawing.Point(130, 222);
            this.txtEdOther7.Name = "txtEdOther7";
            this.txtEdOther7.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI8
            // 
            this.lblOI8.Location = new System.Drawing.Point(342, 225);
            this.lblOI8.Name = "lblOI8";
            this.lblOI8.Size = new System.Drawing.Size(110, 13);
            this.lblOI8.Text = "Other 8";
            // 
            // txtEdOther8
            // 
            this.txtEdOther8.Location = new System.Drawing.Point(460, 222);
            this.txtEdOther8.Name = "txtEdOther8";
            this.txtEdOther8.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI9
            // 
            this.lblOI9.Location = new System.Drawing.Point(672, 225);
            this.lblOI9.Name = "lblOI9";
            this.lblOI9.Size = new System.Drawing.Size(110, 13);
            this.lblOI9.Text = "Other 9";
            // 
            // txtEdOther9
            // 
            this.txtEdOther9.Location = new System.Drawing.Point(790, 222);
            this.txtEdOther9.Name = "txtEdOther9";
            this.txtEdOther9.Size = new System.Drawing.Size(200, 20);
            // 
            // lblOI10
            // 
            this.lblOI10.Location = new System.Drawing.Point(12, 255);
            this.lblOI10.Name = "lblOI10";
            this.lblOI10.Size = new System.Drawing.Size(110, 13);
            this.lblOI10.Text = "Other 10";
            // 
            // txtEdOther10
            // 
            this.txtEdOther10.Location = new System.Drawing.Point(130, 252);
            this.txtEdOther10.Name = "txtEdOther10";
            this.txtEdOther10.Size = new System.Drawing.Size(200, 20);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(342, 255);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(110, 13);
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(460, 252);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(200, 20);
            // 
            // RepTaxes
            // 
            this.RepTaxes.Location = new System.Drawing.Point(672, 252);
            this.RepTaxes.Name = "RepTaxes";
            this.RepTaxes.Text = "Taxes";
            this.RepTaxes.Size = new System.Drawing.Size(318, 20);
            this.RepTaxes.Click += new System.EventHandler(this.RepTaxes_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 282);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbDebitNote;
            this.xtraTabControl1.Size = new System.Drawing.Size(980, 290);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbDebitNote,
            this.tbBills});
            // 
            // tbDebitNote
            // 
            this.tbDebitNote.Controls.Add(this.gridDN);
            this.tbDebitNote.Name = "tbDebitNote";
            this.tbDebitNote.Size = new System.Drawing.Size(974, 260);
            this.tbDebitNote.Text = "Debit Note";
            // 
            // tbBills
            // 
            this.tbBills.Controls.Add(this.gridbill);
            this.tbBills.Name = "tbBills";
            this.tbBills.Size = new System.Drawing.Size(974, 260);
            this.tbBills.Text = "Bills";
            // 
            // gridDN
            // 
            this.gridDN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDN.MainView = this.gviewDN;
            this.gridDN.Name = "gridDN";
            this.gridDN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewDN});
            // 
            // gviewDN
            // 
            this.gviewDN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAmt,
            this.colTAX,
            this.colNET,
            this.colSR,
            this.colSAmt,
            this.colCR,
            this.colCAmt,
            this.colIR,
            this.colIAmt,
            this.colVATR,
            this.colVATAMT,
            this.colCER,
            this.colCEAMT});
            this.gviewDN.GridControl = this.gridDN;
            this.gviewDN.Name = "gviewDN";
            // 
            // colAmt
            // 
            this.colAmt.Caption = "Amt";
            this.colAmt.FieldName = "Amt";
            this.colAmt.Name = "colAmt";
            this.colAmt.Visible = true;
            this.colAmt.VisibleIndex = 0;
            // 
            // colTAX
            // 
            this.colTAX.Caption = "TAX";
            this.colTAX.FieldName = "TAX";
            this.colTAX.Name = "colTAX";
            this.colTAX.Visible = true;
            this.colTAX.VisibleIndex = 1;
            // 
            // colNET
            // 
            this.colNET.Caption = "NET";
            this.colNET.FieldName = "NET";
            this.colNET.Name = "colNET";
            this.colNET.Visible = true;
            this.colNET.VisibleIndex = 2;
            // 
            // colSR
            // 
            this.colSR.Caption = "SR";
            this.colSR.FieldName = "SR";
            this.colSR.Name = "colSR";
            this.colSR.Visible = true;
            this.colSR.VisibleIndex = 3;
            // 
            // colSAmt
            // 
            this.colSAmt.Caption = "SAmt";
            this.colSAmt.FieldName = "SAmt";
            this.colSAmt.Name = "colSAmt";
            this.colSAmt.Visible = true;
            this.colSAmt.VisibleIndex = 4;
            // 
            // colCR
            // 
            this.colCR.Caption = "CR";
            this.colCR.FieldName = "CR";
            this.colCR.Name = "colCR";
            this.colCR.Visible = true;
            this.colCR.VisibleIndex = 5;
            // 
            // colCAmt
            // 
            this.colCAmt.Caption = "CAmt";
            this.colCAmt.FieldName = "CAmt";
            this.colCAmt.Name = "colCAmt";
            this.colCAmt.Visible = true;
            this.colCAmt.VisibleIndex = 6;
            // 
            // colIR
            // 
            this.colIR.Caption = "IR";
            this.colIR.FieldName = "IR";
            this.colIR.Name = "colIR";
            this.colIR.Visible = true;
            this.colIR.VisibleIndex = 7;
            // 
            // colIAmt
            // 
            this.colIAmt.Caption = "IAmt";
            this.colIAmt.FieldName = "IAmt";
            this.colIAmt.Name = "colIAmt";
            this.colIAmt.Visible = true;
            this.colIAmt.VisibleIndex = 8;
            // 
            // colVATR
            // 
            this.colVATR.Caption = "VATR";
            this.colVATR.FieldName = "VATR";
            this.colVATR.Name = "colVATR";
            this.colVATR.Visible = true;
            this.colVATR.VisibleIndex = 9;
            // 
            // colVATAMT
            // 
            this.colVATAMT.Caption = "VATAMT";
            this.colVATAMT.FieldName = "VATAMT";
            this.colVATAMT.Name = "colVATAMT";
            this.colVATAMT.Visible = true;
            this.colVATAMT.VisibleIndex = 10;
            // 
            // colCER
            // 
            this.colCER.Caption = "CER";
            this.colCER.FieldName = "CER";
            this.colCER.Name = "colCER";
            this.colCER.Visible = true;
            this.colCER.VisibleIndex = 11;
            // 
            // colCEAMT
            // 
            this.colCEAMT.Caption = "CEAMT";
            this.colCEAMT.FieldName = "CEAMT";
            this.colCEAMT.Name = "colCEAMT";
            this.colCEAMT.Visible = true;
            this.colCEAMT.VisibleIndex = 12;
            // 
            // gridbill
            // 
            this.gridbill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridbill.MainView = this.gviewbill;
            this.gridbill.Name = "gridbill";
            this.gridbill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewbill});
            this.gridbill.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Gridbill_MouseUp);
            // 
            // gviewbill
            // 
            this.gviewbill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillDAmt1,
            this.colBillDAmt2,
            this.colBillADAmt,
            this.colBillBalAmt});
            this.gviewbill.GridControl = this.gridbill;
            this.gviewbill.Name = "gviewbill";
            this.gviewbill.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Gviewbill_PopupMenuShowing);
            // 
            // colBillDAmt1
            // 
            this.colBillDAmt1.Caption = "DAmt1";
            this.colBillDAmt1.FieldName = "DAmt1";
            this.colBillDAmt1.Name = "colBillDAmt1";
            this.colBillDAmt1.Visible = true;
            this.colBillDAmt1.VisibleIndex = 0;
            // 
            // colBillDAmt2
            // 
            this.colBillDAmt2.Caption = "DAmt2";
            this.colBillDAmt2.FieldName = "DAmt2";
            this.colBillDAmt2.Name = "colBillDAmt2";
            this.colBillDAmt2.Visible = true;
            this.colBillDAmt2.VisibleIndex = 1;
            // 
            // colBillADAmt
            // 
            this.colBillADAmt.Caption = "ADAmt";
            this.colBillADAmt.FieldName = "ADAmt";
            this.colBillADAmt.Name = "colBillADAmt";
            this.colBillADAmt.Visible = true;
            this.colBillADAmt.VisibleIndex = 2;
            // 
            // colBillBalAmt
            // 
            this.colBillBalAmt.Caption = "Bal Amt";
            this.colBillBalAmt.FieldName = "BalAmt";
            this.colBillBalAmt.Name = "colBillBalAmt";
            this.colBillBalAmt.Visible = true;
            this.colBillBalAmt.VisibleIndex = 3;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtVSeries);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtVNumber);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.dateEdit);
            this.panel1.Controls.Add(this.lblBranch);
            this.panel1.Controls.Add(this.lueBranch);
            this.panel1.Controls.Add(this.lblAc);
            this.panel1.Controls.Add(this.lueAc);
            this.panel1.Controls.Add(this.lblExecutive);
            this.panel1.Controls.Add(this.lueExecutive);
            this.panel1.Controls.Add(this.lblBillRef);
            this.panel1.Controls.Add(this.txtBillref);
            this.panel1.Controls.Add(this.lblTaxtype);
            this.panel1.Controls.Add(this.lueTaxtype);
            this.panel1.Controls.Add(this.lblCurrency);
            this.panel1.Controls.Add(this.lueCurrency);
            this.panel1.Controls.Add(this.lblExchangeRate);
            this.panel1.Controls.Add(this.txtExchangeRate);
            this.panel1.Controls.Add(this.lblDiv);
            this.panel1.Controls.Add(this.LUEDiv);
            this.panel1.Controls.Add(this.lblDept);
            this.panel1.Controls.Add(this.LUEDep);
            this.panel1.Controls.Add(this.lblPro);
            this.panel1.Controls.Add(this.LUEProject);
            this.panel1.Controls.Add(this.lblPC);
            this.panel1.Controls.Add(this.LUEPC);
            this.panel1.Controls.Add(this.lblCC);
            this.panel1.Controls.Add(this.LUECC);
            this.panel1.Controls.Add(this.lblOI1);
            this.panel1.Controls.Add(this.txtEdOther1);
            this.panel1.Controls.Add(this.lblOI2);
            this.panel1.Controls.Add(this.txtEdOther2);
            this.panel1.Controls.Add(this.lblOI3);
            this.panel1.Controls.Add(this.txtEdOther3);
            this.panel1.Controls.Add(this.lblOI4);
            this.panel1.Controls.Add(this.txtEdOther4);
            this.panel1.Controls.Add(this.lblOI5);
            this.panel1.Controls.Add(this.txtEdOther5);
            this.panel1.Controls.Add(this.lblOI6);
            this.panel1.Controls.Add(this.txtEdOther6);
            this.panel1.Controls.Add(this.lblOI7);
            this.panel1.Controls.Add(this.txtEdOther7);
            this.panel1.Controls.Add(this.lblOI8);
            this.panel1.Controls.Add(this.txtEdOther8);
            this.panel1.Controls.Add(this.lblOI9);
            this.panel1.Controls.Add(this.txtEdOther9);
            this.panel1.Controls.Add(this.lblOI10);
            this.panel1.Controls.Add(this.txtEdOther10);
            this.panel1.Controls.Add(this.lblRemarks);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.RepTaxes);
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmDebitNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 622);
            this.Controls.Add(this.panel1);
            this.Name = "FrmDebitNote";
            this.Text = "Debit Note";
            ((System.ComponentModel.ISupportInitialize)(this.gridDN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewDN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridbill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewbill)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblAc;
        private DevExpress.XtraEditors.LookUpEdit lueAc;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LabelControl lblBillRef;
        private DevExpress.XtraEditors.TextEdit txtBillref;
        private DevExpress.XtraEditors.LabelControl lblTaxtype;
        private DevExpress.XtraEditors.LookUpEdit lueTaxtype;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LookUpEdit lueCurrency;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblDiv;
        private DevExpress.XtraEditors.LookUpEdit LUEDiv;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.LookUpEdit LUEDep;
        private DevExpress.XtraEditors.LabelControl lblPro;
        private DevExpress.XtraEditors.LookUpEdit LUEProject;
        private DevExpress.XtraEditors.LabelControl lblPC;
        private DevExpress.XtraEditors.LookUpEdit LUEPC;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.LookUpEdit LUECC;
        private DevExpress.XtraEditors.LabelControl lblOI1;
        private DevExpress.XtraEditors.TextEdit txtEdOther1;
        private DevExpress.XtraEditors.LabelControl lblOI2;
        private DevExpress.XtraEditors.TextEdit txtEdOther2;
        private DevExpress.XtraEditors.LabelControl lblOI3;
        private DevExpress.XtraEditors.TextEdit txtEdOther3;
        private DevExpress.XtraEditors.LabelControl lblOI4;
        private DevExpress.XtraEditors.TextEdit txtEdOther4;
        private DevExpress.XtraEditors.LabelControl lblOI5;
        private DevExpress.XtraEditors.TextEdit txtEdOther5;
        private DevExpress.XtraEditors.LabelControl lblOI6;
        private DevExpress.XtraEditors.TextEdit txtEdOther6;
        private DevExpress.XtraEditors.LabelControl lblOI7;
        private DevExpress.XtraEditors.TextEdit txtEdOther7;
        private DevExpress.XtraEditors.LabelControl lblOI8;
        private DevExpress.XtraEditors.TextEdit txtEdOther8;
        private DevExpress.XtraEditors.LabelControl lblOI9;
        private DevExpress.XtraEditors.TextEdit txtEdOther9;
        private DevExpress.XtraEditors.LabelControl lblOI10;
        private DevExpress.XtraEditors.TextEdit txtEdOther10;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.SimpleButton RepTaxes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbDebitNote;
        private DevExpress.XtraTab.XtraTabPage tbBills;
        private DevExpress.XtraGrid.GridControl gridDN;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewDN;
        private DevExpress.XtraGrid.Columns.GridColumn colAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colTAX;
        private DevExpress.XtraGrid.Columns.GridColumn colNET;
        private DevExpress.XtraGrid.Columns.GridColumn colSR;
        private DevExpress.XtraGrid.Columns.GridColumn colSAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colCR;
        private DevExpress.XtraGrid.Columns.GridColumn colCAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colIR;
        private DevExpress.XtraGrid.Columns.GridColumn colIAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colVATR;
        private DevExpress.XtraGrid.Columns.GridColumn colVATAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colCER;
        private DevExpress.XtraGrid.Columns.GridColumn colCEAMT;
        private DevExpress.XtraGrid.GridControl gridbill;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewbill;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDAmt1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDAmt2;
        private DevExpress.XtraGrid.Columns.GridColumn colBillADAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colBillBalAmt;
    }
}

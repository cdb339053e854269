namespace BRAROLIO
{
    public partial class FrmOpeningBalances : global::DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmOpeningBalances));
            tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            tbOpeningBalance = new global::DevExpress.XtraTab.XtraTabPage();
            xtraScrollableControl1 = new global::DevExpress.XtraEditors.XtraScrollableControl();
            lblasat = new global::DevExpress.XtraEditors.LabelControl();
            deAsAt = new global::DevExpress.XtraEditors.DateEdit();
            txtRemarks = new global::DevExpress.XtraEditors.MemoEdit();
            lblDate = new global::DevExpress.XtraEditors.LabelControl();
            lblExchangeRate = new global::DevExpress.XtraEditors.LabelControl();
            lueControlAc = new global::DevExpress.XtraEditors.LookUpEdit();
            txtBillref = new global::DevExpress.XtraEditors.TextEdit();
            lblBranch = new global::DevExpress.XtraEditors.LabelControl();
            lueCurrency = new global::DevExpress.XtraEditors.LookUpEdit();
            lblControlAc = new global::DevExpress.XtraEditors.LabelControl();
            lblBillref = new global::DevExpress.XtraEditors.LabelControl();
            lblCurrency = new global::DevExpress.XtraEditors.LabelControl();
            dateEdit = new global::DevExpress.XtraEditors.DateEdit();
            lblRemarks = new global::DevExpress.XtraEditors.LabelControl();
            lblExecutive = new global::DevExpress.XtraEditors.LabelControl();
            txtExchangeRate = new global::DevExpress.XtraEditors.TextEdit();
            lueBranch = new global::DevExpress.XtraEditors.LookUpEdit();
            lueExecutive = new global::DevExpress.XtraEditors.LookUpEdit();
            panel4 = new global::System.Windows.Forms.Panel();
            panel5 = new global::System.Windows.Forms.Panel();
            lblDisplayVNO = new global::DevExpress.XtraEditors.LabelControl();
            pedForward = new global::DevExpress.XtraEditors.PictureEdit();
            barManager1 = new global::DevExpress.XtraBars.BarManager(components);
            bar2 = new global::DevExpress.XtraBars.Bar();
            btnEdit = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnSave = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnPrint = new global::DevExpress.XtraBars.BarSubItem();
            brmSMS = new global::DevExpress.XtraBars.BarSubItem();
            tbtnMail = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnDraft = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnRefresh = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnConfig = new global::DevExpress.XtraBars.BarSubItem();
            brCongifSettings = new global::DevExpress.XtraBars.BarButtonItem();
            btnSMS = new global::DevExpress.XtraBars.BarButtonItem();
            brFixSizeColumns = new global::DevExpress.XtraBars.BarButtonItem();
            btnImport = new global::DevExpress.XtraBars.BarButtonItem();
            btnImportDetails = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnPreview = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnHelp = new global::DevExpress.XtraBars.BarSubItem();
            brGeneralInfo = new global::DevExpress.XtraBars.BarButtonItem();
            brVoucherNo = new global::DevExpress.XtraBars.BarButtonItem();
            brOB = new global::DevExpress.XtraBars.BarButtonItem();
            brClear = new global::DevExpress.XtraBars.BarButtonItem();
            btbnReport = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnDelete = new global::DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            tbtnSMS = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnClear = new global::DevExpress.XtraBars.BarButtonItem();
            brOtherInfo = new global::DevExpress.XtraBars.BarButtonItem();
            brSegments = new global::DevExpress.XtraBars.BarButtonItem();
            barLargeButtonItem1 = new global::DevExpress.XtraBars.BarLargeButtonItem();
            barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            tbtnImport = new global::DevExpress.XtraBars.BarSubItem();
            Import = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new global::DevExpress.XtraBars.BarButtonItem();
            pedBackward = new global::DevExpress.XtraEditors.PictureEdit();
            lblVN = new global::DevExpress.XtraEditors.LabelControl();
            lblMVno = new global::DevExpress.XtraEditors.LabelControl();
            txtVNumber = new global::DevExpress.XtraEditors.TextEdit();
            LUEVSeries = new global::DevExpress.XtraEditors.ComboBoxEdit();
            txtVSeries = new global::DevExpress.XtraEditors.TextEdit();
            toolStripButton1 = new global::System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new global::System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new global::System.Windows.Forms.ToolStripButton();
            gridColumn3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            bar1 = new global::DevExpress.XtraBars.Bar();
            bar3 = new global::DevExpress.XtraBars.Bar();
            bar4 = new global::DevExpress.XtraBars.Bar();
            tableLayoutPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)deAsAt.Properties.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)deAsAt.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtRemarks.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)lueControlAc.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtBillref.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)lueCurrency.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dateEdit.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtExchangeRate.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)lueBranch.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)lueExecutive.Properties).BeginInit();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)pedForward.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)pedBackward.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtVNumber.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)LUEVSeries.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtVSeries.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(xtraTabControl1, 0, 2);
            tableLayoutPanel1.Controls.Add(xtraScrollableControl1, 0, 1);
            tableLayoutPanel1.Controls.Add(panel4, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("xtraTabControl1.Appearance.Font");
            xtraTabControl1.Appearance.Options.UseFont = true;
            xtraTabControl1.AppearancePage.Header.Font = (global::System.Drawing.Font)resources.GetObject("xtraTabControl1.AppearancePage.Header.Font");
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderActive.Font = (global::System.Drawing.Font)resources.GetObject("xtraTabControl1.AppearancePage.HeaderActive.Font");
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderDisabled.Font = (global::System.Drawing.Font)resources.GetObject("xtraTabControl1.AppearancePage.HeaderDisabled.Font");
            xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderHotTracked.Font = (global::System.Drawing.Font)resources.GetObject("xtraTabControl1.AppearancePage.HeaderHotTracked.Font");
            xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            xtraTabControl1.AppearancePage.PageClient.Font = (global::System.Drawing.Font)resources.GetObject("xtraTabControl1.AppearancePage.PageClient.Font");
            xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            resources.ApplyResources(xtraTabControl1, "xtraTabControl1");
            xtraTabControl1.Cursor = global::System.Windows.Forms.Cursors.Hand;
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tbOpeningBalance;
            xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] { tbOpeningBalance });
            // 
            // tbOpeningBalance
            // 
            resources.ApplyResources(tbOpeningBalance, "tbOpeningBalance");
            tbOpeningBalance.Appearance.Header.Font = (global::System.Drawing.Font)resources.GetObject("tbOpeningBalance.Appearance.Header.Font");
            tbOpeningBalance.Appearance.Header.Options.UseFont = true;
            tbOpeningBalance.Appearance.HeaderActive.Font = (global::System.Drawing.Font)resources.GetObject("tbOpeningBalance.Appearance.HeaderActive.Font");
            tbOpeningBalance.Appearance.HeaderActive.Options.UseFont = true;
            tbOpeningBalance.Cursor = global::System.Windows.Forms.Cursors.Hand;
            tbOpeningBalance.Name = "tbOpeningBalance";
            tbOpeningBalance.Tag = "Opening Balances";
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(lblasat);
            xtraScrollableControl1.Controls.Add(deAsAt);
            xtraScrollableControl1.Controls.Add(txtRemarks);
            xtraScrollableControl1.Controls.Add(lblDate);
            xtraScrollableControl1.Controls.Add(lblExchangeRate);
            xtraScrollableControl1.Controls.Add(lueControlAc);
            xtraScrollableControl1.Controls.Add(txtBillref);
            xtraScrollableControl1.Controls.Add(lblBranch);
            xtraScrollableControl1.Controls.Add(lueCurrency);
            xtraScrollableControl1.Controls.Add(lblControlAc);
            xtraScrollableControl1.Controls.Add(lblBillref);
            xtraScrollableControl1.Controls.Add(lblCurrency);
            xtraScrollableControl1.Controls.Add(dateEdit);
            xtraScrollableControl1.Controls.Add(lblRemarks);
            xtraScrollableControl1.Controls.Add(lblExecutive);
            xtraScrollableControl1.Controls.Add(txtExchangeRate);
            xtraScrollableControl1.Controls.Add(lueBranch);
            xtraScrollableControl1.Controls.Add(lueExecutive);
            resources.ApplyResources(xtraScrollableControl1, "xtraScrollableControl1");
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // lblasat
            // 
            lblasat.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblasat.Appearance.Font");
            lblasat.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblasat, "lblasat");
            lblasat.Name = "lblasat";
            lblasat.Tag = "As At*";
            // 
            // deAsAt
            // 
            deAsAt.Cursor = global::System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(deAsAt, "deAsAt");
            deAsAt.EnterMoveNextControl = true;
            deAsAt.Name = "deAsAt";
            deAsAt.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("deAsAt.Properties.Appearance.Font");
            deAsAt.Properties.Appearance.Options.UseFont = true;
            deAsAt.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("deAsAt.Properties.Buttons")) });
            deAsAt.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("deAsAt.Properties.CalendarTimeProperties.Buttons")) });
            deAsAt.EditValueChanged += new global::System.EventHandler(deLedgerDate_EditValueChanged);
            deAsAt.Leave += new global::System.EventHandler(deLedgerDate_Leave);
            // 
            // txtRemarks
            // 
            resources.ApplyResources(txtRemarks, "txtRemarks");
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("txtRemarks.Properties.Appearance.Font");
            txtRemarks.Properties.Appearance.Options.UseFont = true;
            txtRemarks.Enter += new global::System.EventHandler(txtRemarks_Enter);
            // 
            // lblDate
            // 
            lblDate.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblDate.Appearance.Font");
            lblDate.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblDate, "lblDate");
            lblDate.Name = "lblDate";
            lblDate.Tag = "Date*";
            // 
            // lblExchangeRate
            // 
            lblExchangeRate.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblExchangeRate.Appearance.Font");
            lblExchangeRate.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblExchangeRate, "lblExchangeRate");
            lblExchangeRate.Name = "lblExchangeRate";
            lblExchangeRate.Tag = "Exchange Rate*";
            // 
            // lueControlAc
            // 
            lueControlAc.Cursor = global::System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(lueControlAc, "lueControlAc");
            lueControlAc.Name = "lueControlAc";
            lueControlAc.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lueControlAc.Properties.Appearance.Font");
            lueControlAc.Properties.Appearance.Options.UseFont = true;
            lueControlAc.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lueControlAc.Properties.Buttons")) });
            lueControlAc.Properties.NullText = resources.GetString("lueControlAc.Properties.NullText");
            lueControlAc.KeyDown += new global::System.Windows.Forms.KeyEventHandler(lueControlAc_KeyDown);
            lueControlAc.Leave += new global::System.EventHandler(lueControlAc_Leave);
            // 
            // txtBillref
            // 
            resources.ApplyResources(txtBillref, "txtBillref");
            txtBillref.Name = "txtBillref";
            txtBillref.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("txtBillref.Properties.Appearance.Font");
            txtBillref.Properties.Appearance.Options.UseFont = true;
            // 
            // lblBranch
            // 
            lblBranch.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblBranch.Appearance.Font");
            lblBranch.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblBranch, "lblBranch");
            lblBranch.Name = "lblBranch";
            lblBranch.Tag = "Branch*";
            // 
            // lueCurrency
            // 
            lueCurrency.Cursor = global::System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(lueCurrency, "lueCurrency");
            lueCurrency.Name = "lueCurrency";
            lueCurrency.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lueCurrency.Properties.Appearance.Font");
            lueCurrency.Properties.Appearance.Options.UseFont = true;
            lueCurrency.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lueCurrency.Properties.Buttons")) });
            lueCurrency.Properties.NullText = resources.GetString("lueCurrency.Properties.NullText");
            lueCurrency.Tag = "110002";
            lueCurrency.KeyDown += new global::System.Windows.Forms.KeyEventHandler(lueCurrency_KeyDown);
            lueCurrency.Leave += new global::System.EventHandler(lueCurrency_Leave);
            // 
            // lblControlAc
            // 
            lblControlAc.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblControlAc.Appearance.Font");
            lblControlAc.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblControlAc, "lblControlAc");
            lblControlAc.Name = "lblControlAc";
            lblControlAc.Tag = "Control  Account*";
            // 
            // lblBillref
            // 
            lblBillref.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblBillref.Appearance.Font");
            lblBillref.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblBillref, "lblBillref");
            lblBillref.Name = "lblBillref";
            lblBillref.Tag = "Bill Ref";
            // 
            // lblCurrency
            // 
            lblCurrency.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblCurrency.Appearance.Font");
            lblCurrency.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblCurrency, "lblCurrency");
            lblCurrency.Name = "lblCurrency";
            lblCurrency.Tag = "Currency*";
            // 
            // dateEdit
            // 
            dateEdit.Cursor = global::System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(dateEdit, "dateEdit");
            dateEdit.EnterMoveNextControl = true;
            dateEdit.Name = "dateEdit";
            dateEdit.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("dateEdit.Properties.Appearance.Font");
            dateEdit.Properties.Appearance.Options.UseFont = true;
            dateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEdit.Properties.Buttons")) });
            dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEdit.Properties.CalendarTimeProperties.Buttons")) });
            dateEdit.EditValueChanged += new global::System.EventHandler(dateEdit_EditValueChanged);
            dateEdit.Leave += new global::System.EventHandler(dateEdit_Leave);
            // 
            // lblRemarks
            // 
            lblRemarks.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblRemarks.Appearance.Font");
            lblRemarks.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblRemarks, "lblRemarks");
            lblRemarks.Name = "lblRemarks";
            lblRemarks.Tag = "Remarks";
            // 
            // lblExecutive
            // 
            lblExecutive.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblExecutive.Appearance.Font");
            lblExecutive.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblExecutive, "lblExecutive");
            lblExecutive.Name = "lblExecutive";
            lblExecutive.Tag = "Executive";
            // 
            // txtExchangeRate
            // 
            txtExchangeRate.Cursor = global::System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(txtExchangeRate, "txtExchangeRate");
            txtExchangeRate.Name = "txtExchangeRate";
            txtExchangeRate.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("txtExchangeRate.Properties.Appearance.Font");
            txtExchangeRate.Properties.Appearance.Options.UseFont = true;
            // 
            // lueBranch
            // 
            lueBranch.Cursor = global::System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(lueBranch, "lueBranch");
            lueBranch.Name = "lueBranch";
            lueBranch.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lueBranch.Properties.Appearance.Font");
            lueBranch.Properties.Appearance.Options.UseFont = true;
            lueBranch.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lueBranch.Properties.Buttons")) });
            lueBranch.Properties.NullText = resources.GetString("lueBranch.Properties.NullText");
            lueBranch.Tag = "110001";
            lueBranch.EditValueChanged += new global::System.EventHandler(lueBranch_EditValueChanged);
            lueBranch.KeyDown += new global::System.Windows.Forms.KeyEventHandler(lueBranch_KeyDown);
            lueBranch.Leave += new global::System.EventHandler(lueBranch_Leave);
            // 
            // lueExecutive
            // 
            lueExecutive.Cursor = global::System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(lueExecutive, "lueExecutive");
            lueExecutive.Name = "lueExecutive";
            lueExecutive.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lueExecutive.Properties.Appearance.Font");
            lueExecutive.Properties.Appearance.Options.UseFont = true;
            lueExecutive.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lueExecutive.Properties.Buttons")) });
            lueExecutive.Properties.NullText = resources.GetString("lueExecutive.Properties.NullText");
            lueExecutive.Tag = "110003";
            // 
            // panel4
            // 
            panel4.Controls.Add(panel5);
            resources.ApplyResources(panel4, "panel4");
            panel4.Name = "panel4";
            // 
            // panel5
            // 
            panel5.Controls.Add(lblDisplayVNO);
            panel5.Controls.Add(pedForward);
            panel5.Controls.Add(pedBackward);
            panel5.Controls.Add(lblVN);
            panel5.Controls.Add(lblMVno);
            panel5.Controls.Add(txtVNumber);
            panel5.Controls.Add(txtVSeries);
            panel5.Controls.Add(LUEVSeries);
            resources.ApplyResources(panel5, "panel5");
            panel5.Name = "panel5";
            // 
            // lblDisplayVNO
            // 
            lblDisplayVNO.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblDisplayVNO.Appearance.Font");
            lblDisplayVNO.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblDisplayVNO, "lblDisplayVNO");
            lblDisplayVNO.Name = "lblDisplayVNO";
            // 
            // pedForward
            // 
            resources.ApplyResources(pedForward, "pedForward");
            pedForward.Cursor = global::System.Windows.Forms.Cursors.Hand;
            pedForward.MenuManager = barManager1;
            pedForward.Name = "pedForward";
            pedForward.Properties.Appearance.BackColor = (global::System.Drawing.Color)resources.GetObject("pedForward.Properties.Appearance.BackColor");
            pedForward.Properties.Appearance.Options.UseBackColor = true;
            pedForward.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pedForward.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pedForward.Properties.ZoomAccelerationFactor = 1D;
            pedForward.Click += new global::System.EventHandler(pedForward_Click);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] { btnEdit, tbtnSave, tbtnPrint, tbtnSMS, tbtnMail, tbtnDraft, tbtnRefresh, tbtnConfig, tbtnPreview, tbtnClear, brCongifSettings, brFixSizeColumns, tbtnHelp, brClear, brGeneralInfo, brVoucherNo, brOB, brOtherInfo, brSegments, barLargeButtonItem1, btbnReport, tbtnDelete, barButtonItem1, tbtnImport, Import, btnImport, brmSMS, btnImportDetails, btnSMS, barButtonItem2 });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 36;
            barManager1.ToolTipAnchor = global::DevExpress.XtraBars.ToolTipAnchor.BarItemLink;
            // 
            // bar2
            // 
            bar2.BarAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("bar2.BarAppearance.Normal.Font");
            bar2.BarAppearance.Normal.Options.UseFont = true;
            bar2.BarAppearance.Normal.Options.UseTextOptions = true;
            bar2.BarAppearance.Normal.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] { new global::DevExpress.XtraBars.LinkPersistInfo(btnEdit), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnSave, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnPrint, true), new global::DevExpress.XtraBars.LinkPersistInfo(brmSMS, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnMail, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnDraft, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnRefresh, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnConfig, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnPreview, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnHelp, true), new global::DevExpress.XtraBars.LinkPersistInfo(brClear, true), new global::DevExpress.XtraBars.LinkPersistInfo(btbnReport, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnDelete, true) });
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar2, "bar2");
            // 
            // btnEdit
            // 
            resources.ApplyResources(btnEdit, "btnEdit");
            btnEdit.Id = 0;
            btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            btnEdit.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            btnEdit.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control);
            btnEdit.Name = "btnEdit";
            btnEdit.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            btnEdit.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            btnEdit.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(btnEdit_Click);
            // 
            // tbtnSave
            // 
            resources.ApplyResources(tbtnSave, "tbtnSave");
            tbtnSave.Id = 1;
            tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            tbtnSave.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Control);
            tbtnSave.Name = "tbtnSave";
            tbtnSave.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            tbtnSave.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            resources.ApplyResources(tbtnPrint, "tbtnPrint");
            tbtnPrint.Id = 2;
            tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            tbtnPrint.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control);
            tbtnPrint.Name = "tbtnPrint";
            tbtnPrint.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            tbtnPrint.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            // 
            // brmSMS
            // 
            resources.ApplyResources(brmSMS, "brmSMS");
            brmSMS.Id = 32;
            brmSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            brmSMS.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            brmSMS.Name = "brmSMS";
            brmSMS.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // tbtnMail
            // 
            resources.ApplyResources(tbtnMail, "tbtnMail");
            tbtnMail.Id = 4;
            tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            tbtnMail.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Control);
            tbtnMail.Name = "tbtnMail";
            tbtnMail.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            // 
            // tbtnDraft
            // 
            resources.ApplyResources(tbtnDraft, "tbtnDraft");
            tbtnDraft.Id = 5;
            tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            tbtnDraft.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.D | global::System.Windows.Forms.Keys.Control);
            tbtnDraft.Name = "tbtnDraft";
            tbtnDraft.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            // 
            // tbtnRefresh
            // 
            resources.ApplyResources(tbtnRefresh, "tbtnRefresh");
            tbtnRefresh.Id = 6;
            tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            tbtnRefresh.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.R | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            tbtnRefresh.Name = "tbtnRefresh";
            tbtnRefresh.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            tbtnRefresh.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(tbtRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            resources.ApplyResources(tbtnConfig, "tbtnConfig");
            tbtnConfig.Id = 7;
            tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            tbtnConfig.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.C | global::System.Windows.Forms.Keys.Control);
            tbtnConfig.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] { new global::DevExpress.XtraBars.LinkPersistInfo(brCongifSettings), new global::DevExpress.XtraBars.LinkPersistInfo(btnSMS), new global::DevExpress.XtraBars.LinkPersistInfo(brFixSizeColumns), new global::DevExpress.XtraBars.LinkPersistInfo(btnImport), new global::DevExpress.XtraBars.LinkPersistInfo(btnImportDetails) });
            tbtnConfig.Name = "tbtnConfig";
            tbtnConfig.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            tbtnConfig.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            // 
            // brCongifSettings
            // 
            resources.ApplyResources(brCongifSettings, "brCongifSettings");
            brCongifSettings.Id = 11;
            brCongifSettings.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brCongifSettings.ItemAppearance.Normal.Font");
            brCongifSettings.ItemAppearance.Normal.Options.UseFont = true;
            brCongifSettings.ItemInMenuAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brCongifSettings.ItemInMenuAppearance.Normal.Font");
            brCongifSettings.ItemInMenuAppearance.Normal.Options.UseFont = true;
            brCongifSettings.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.G | global::System.Windows.Forms.Keys.Control);
            brCongifSettings.Name = "brCongifSettings";
            brCongifSettings.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(brCongifSettings_ItemClick);
            // 
            // btnSMS
            // 
            resources.ApplyResources(btnSMS, "btnSMS");
            btnSMS.Id = 34;
            btnSMS.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("btnSMS.ItemAppearance.Normal.Font");
            btnSMS.ItemAppearance.Normal.Options.UseFont = true;
            btnSMS.Name = "btnSMS";
            btnSMS.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(btnSMS_ItemClick);
            // 
            // brFixSizeColumns
            // 
            resources.ApplyResources(brFixSizeColumns, "brFixSizeColumns");
            brFixSizeColumns.Id = 13;
            brFixSizeColumns.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brFixSizeColumns.ItemAppearance.Normal.Font");
            brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            brFixSizeColumns.ItemInMenuAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brFixSizeColumns.ItemInMenuAppearance.Normal.Font");
            brFixSizeColumns.ItemInMenuAppearance.Normal.Options.UseFont = true;
            brFixSizeColumns.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control);
            brFixSizeColumns.Name = "brFixSizeColumns";
            brFixSizeColumns.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(brFixSizeColumns_ItemClick);
            // 
            // btnImport
            // 
            resources.ApplyResources(btnImport, "btnImport");
            btnImport.Id = 31;
            btnImport.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("btnImport.ItemAppearance.Normal.Font");
            btnImport.ItemAppearance.Normal.Options.UseFont = true;
            btnImport.Name = "btnImport";
            btnImport.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            btnImport.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(btnImport_ItemClick);
            // 
            // btnImportDetails
            // 
            resources.ApplyResources(btnImportDetails, "btnImportDetails");
            btnImportDetails.Id = 33;
            btnImportDetails.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("btnImportDetails.ItemAppearance.Normal.Font");
            btnImportDetails.ItemAppearance.Normal.Options.UseFont = true;
            btnImportDetails.Name = "btnImportDetails";
            btnImportDetails.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(btnImportDetails_ItemClick);
            // 
            // tbtnPreview
            // 
            resources.ApplyResources(tbtnPreview, "tbtnPreview");
            tbtnPreview.Id = 8;
            tbtnPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            tbtnPreview.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.W | global::System.Windows.Forms.Keys.Control);
            tbtnPreview.Name = "tbtnPreview";
            tbtnPreview.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            // 
            // tbtnHelp
            // 
            tbtnHelp.Id = 14;
            tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            tbtnHelp.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.H | global::System.Windows.Forms.Keys.Control);
            tbtnHelp.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] { new global::DevExpress.XtraBars.LinkPersistInfo(brGeneralInfo), new global::DevExpress.XtraBars.LinkPersistInfo(brVoucherNo), new global::DevExpress.XtraBars.LinkPersistInfo(brOB) });
            tbtnHelp.Name = "tbtnHelp";
            tbtnHelp.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            tbtnHelp.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(tbtnHelp, "tbtnHelp");
            // 
            // brGeneralInfo
            // 
            resources.ApplyResources(brGeneralInfo, "brGeneralInfo");
            brGeneralInfo.Id = 16;
            brGeneralInfo.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brGeneralInfo.ItemAppearance.Normal.Font");
            brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            brGeneralInfo.ItemInMenuAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brGeneralInfo.ItemInMenuAppearance.Normal.Font");
            brGeneralInfo.ItemInMenuAppearance.Normal.Options.UseFont = true;
            brGeneralInfo.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            brGeneralInfo.Name = "brGeneralInfo";
            brGeneralInfo.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            brGeneralInfo.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            resources.ApplyResources(brVoucherNo, "brVoucherNo");
            brVoucherNo.Id = 17;
            brVoucherNo.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brVoucherNo.ItemAppearance.Normal.Font");
            brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            brVoucherNo.ItemInMenuAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brVoucherNo.ItemInMenuAppearance.Normal.Font");
            brVoucherNo.ItemInMenuAppearance.Normal.Options.UseFont = true;
            brVoucherNo.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            brVoucherNo.Name = "brVoucherNo";
            brVoucherNo.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(brVoucherNo_ItemClick);
            // 
            // brOB
            // 
            resources.ApplyResources(brOB, "brOB");
            brOB.Id = 18;
            brOB.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brOB.ItemAppearance.Normal.Font");
            brOB.ItemAppearance.Normal.Options.UseFont = true;
            brOB.ItemInMenuAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brOB.ItemInMenuAppearance.Normal.Font");
            brOB.ItemInMenuAppearance.Normal.Options.UseFont = true;
            brOB.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            brOB.Name = "brOB";
            brOB.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(brOB_ItemClick);
            // 
            // brClear
            // 
            resources.ApplyResources(brClear, "brClear");
            brClear.Id = 15;
            brClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            brClear.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.L | global::System.Windows.Forms.Keys.Control);
            brClear.Name = "brClear";
            brClear.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            brClear.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(brClear_ItemClick);
            // 
            // btbnReport
            // 
            resources.ApplyResources(btbnReport, "btbnReport");
            btbnReport.Id = 23;
            btbnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            btbnReport.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.R | global::System.Windows.Forms.Keys.Control);
            btbnReport.Name = "btbnReport";
            btbnReport.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(btbnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            resources.ApplyResources(tbtnDelete, "tbtnDelete");
            tbtnDelete.Id = 26;
            tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            tbtnDelete.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.Back | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            tbtnDelete.Name = "tbtnDelete";
            tbtnDelete.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(tbtnDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // tbtnSMS
            // 
            resources.ApplyResources(tbtnSMS, "tbtnSMS");
            tbtnSMS.Id = 3;
            tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            tbtnSMS.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            tbtnSMS.Name = "tbtnSMS";
            tbtnSMS.ShowItemShortcut = global::DevExpress.Utils.DefaultBoolean.True;
            // 
            // tbtnClear
            // 
            resources.ApplyResources(tbtnClear, "tbtnClear");
            tbtnClear.Id = 10;
            tbtnClear.Name = "tbtnClear";
            // 
            // brOtherInfo
            // 
            resources.ApplyResources(brOtherInfo, "brOtherInfo");
            brOtherInfo.Id = 19;
            brOtherInfo.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brOtherInfo.ItemAppearance.Normal.Font");
            brOtherInfo.ItemAppearance.Normal.Options.UseFont = true;
            brOtherInfo.ItemInMenuAppearance.Normal.Options.UseFont = true;
            brOtherInfo.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            brOtherInfo.Name = "brOtherInfo";
            // 
            // brSegments
            // 
            resources.ApplyResources(brSegments, "brSegments");
            brSegments.Id = 20;
            brSegments.ItemAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("brSegments.ItemAppearance.Normal.Font");
            brSegments.ItemAppearance.Normal.Options.UseFont = true;
            brSegments.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            brSegments.Name = "brSegments";
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Id = 25;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barButtonItem1
            // 
            barButtonItem1.Id = 27;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // tbtnImport
            // 
            resources.ApplyResources(tbtnImport, "tbtnImport");
            tbtnImport.Id = 29;
            tbtnImport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.import_icon_10_AEO_icon;
            tbtnImport.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] { new global::DevExpress.XtraBars.LinkPersistInfo(Import) });
            tbtnImport.Name = "tbtnImport";
            tbtnImport.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // Import
            // 
            resources.ApplyResources(Import, "Import");
            Import.Id = 30;
            Import.Name = "Import";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(barButtonItem2, "barButtonItem2");
            barButtonItem2.Id = 35;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // pedBackward
            // 
            resources.ApplyResources(pedBackward, "pedBackward");
            pedBackward.Cursor = global::System.Windows.Forms.Cursors.Hand;
            pedBackward.MenuManager = barManager1;
            pedBackward.Name = "pedBackward";
            pedBackward.Properties.Appearance.BackColor = (global::System.Drawing.Color)resources.GetObject("pedBackward.Properties.Appearance.BackColor");
            pedBackward.Properties.Appearance.Options.UseBackColor = true;
            pedBackward.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pedBackward.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pedBackward.Properties.ZoomAccelerationFactor = 1D;
            pedBackward.Click += new global::System.EventHandler(pedBackward_Click);
            // 
            // lblVN
            // 
            lblVN.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblVN.Appearance.Font");
            lblVN.Appearance.ForeColor = (global::System.Drawing.Color)resources.GetObject("lblVN.Appearance.ForeColor");
            lblVN.Appearance.Options.UseFont = true;
            lblVN.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(lblVN, "lblVN");
            lblVN.Name = "lblVN";
            // 
            // lblMVno
            // 
            lblMVno.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("lblMVno.Appearance.Font");
            lblMVno.Appearance.ForeColor = (global::System.Drawing.Color)resources.GetObject("lblMVno.Appearance.ForeColor");
            lblMVno.Appearance.Options.UseFont = true;
            lblMVno.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(lblMVno, "lblMVno");
            lblMVno.Name = "lblMVno";
            // 
            // txtVNumber
            // 
            resources.ApplyResources(txtVNumber, "txtVNumber");
            txtVNumber.Name = "txtVNumber";
            txtVNumber.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("txtVNumber.Properties.Appearance.Font");
            txtVNumber.Properties.Appearance.Options.UseFont = true;
            txtVNumber.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtVNumber_KeyDown);
            txtVNumber.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(txtVNumber_KeyPress);
            txtVNumber.Leave += new global::System.EventHandler(txtVNumber_Leave);
            // 
            // LUEVSeries
            // 
            resources.ApplyResources(LUEVSeries, "LUEVSeries");
            LUEVSeries.Name = "LUEVSeries";
            LUEVSeries.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("LUEVSeries.Properties.Appearance.Font");
            LUEVSeries.Properties.Appearance.Options.UseFont = true;
            LUEVSeries.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton((global::DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("LUEVSeries.Properties.Buttons")) });
            LUEVSeries.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            LUEVSeries.SelectedIndexChanged += new global::System.EventHandler(LUEVSeries_EditValueChanged);
            LUEVSeries.EditValueChanged += new global::System.EventHandler(LUEVSeries_EditValueChanged);
            LUEVSeries.Leave += new global::System.EventHandler(LUEVSeries_Leave);
            LUEVSeries.Validating += new global::System.ComponentModel.CancelEventHandler(LUEVSeries_Validating);
            // 
            // txtVSeries
            // 
            resources.ApplyResources(txtVSeries, "txtVSeries");
            txtVSeries.Name = "txtVSeries";
            txtVSeries.Properties.Appearance.BackColor = (global::System.Drawing.Color)resources.GetObject("txtVSeries.Properties.Appearance.BackColor");
            txtVSeries.Properties.Appearance.Font = (global::System.Drawing.Font)resources.GetObject("txtVSeries.Properties.Appearance.Font");
            txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            txtVSeries.Properties.Appearance.Options.UseFont = true;
            txtVSeries.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            txtVSeries.Properties.ReadOnly = true;
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(toolStripButton1, "toolStripButton1");
            toolStripButton1.Name = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(toolStripButton2, "toolStripButton2");
            toolStripButton2.Name = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(toolStripButton3, "toolStripButton3");
            toolStripButton3.Name = "toolStripButton3";
            // 
            // gridColumn3
            // 
            gridColumn3.Name = "gridColumn3";
            resources.ApplyResources(gridColumn3, "gridColumn3");
            // 
            // gridColumn1
            // 
            gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(gridColumn1, "gridColumn1");
            // 
            // gridColumn2
            // 
            gridColumn2.Name = "gridColumn2";
            resources.ApplyResources(gridColumn2, "gridColumn2");
            // 
            // bar1
            // 
            resources.ApplyResources(bar1, "bar1");
            bar1.BarName = "Main menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            bar1.FloatLocation = new global::System.Drawing.Point(252, 400);
            bar1.HideWhenMerging = global::DevExpress.Utils.DefaultBoolean.False;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.RotateWhenVertical = false;
            bar1.OptionsBar.UseWholeRow = true;
            // 
            // bar3
            // 
            resources.ApplyResources(bar3, "bar3");
            bar3.BarName = "Main menu";
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            bar3.FloatLocation = new global::System.Drawing.Point(252, 400);
            bar3.HideWhenMerging = global::DevExpress.Utils.DefaultBoolean.False;
            bar3.OptionsBar.MultiLine = true;
            bar3.OptionsBar.RotateWhenVertical = false;
            bar3.OptionsBar.UseWholeRow = true;
            // 
            // bar4
            // 
            bar4.BarAppearance.Normal.Font = (global::System.Drawing.Font)resources.GetObject("bar4.BarAppearance.Normal.Font");
            bar4.BarAppearance.Normal.Options.UseFont = true;
            bar4.BarAppearance.Normal.Options.UseTextOptions = true;
            bar4.BarAppearance.Normal.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            bar4.BarName = "Main menu";
            bar4.DockCol = 0;
            bar4.DockRow = 0;
            bar4.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            bar4.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] { new global::DevExpress.XtraBars.LinkPersistInfo(btnEdit), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnSave, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnPrint, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnSMS, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnMail, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnDraft, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnRefresh, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnConfig, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnPreview, true), new global::DevExpress.XtraBars.LinkPersistInfo(tbtnHelp, true), new global::DevExpress.XtraBars.LinkPersistInfo(brClear, true) });
            bar4.OptionsBar.MultiLine = true;
            bar4.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar4, "bar4");
            // 
            // FrmOpeningBalances
            // 
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Cursor = global::System.Windows.Forms.Cursors.Default;
            HelpButton = true;
            Name = "FrmOpeningBalances";
            ShowIcon = false;
            FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(FrmOpeningBalance_FormClosing);
            Load += new global::System.EventHandler(FrmOpeningBalance_Load);
            Shown += new global::System.EventHandler(FrmOpeningBalances_Shown);
            tableLayoutPanel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            xtraScrollableControl1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)deAsAt.Properties.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)deAsAt.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtRemarks.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)lueControlAc.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtBillref.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)lueCurrency.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dateEdit.Properties.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dateEdit.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtExchangeRate.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)lueBranch.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)lueExecutive.Properties).EndInit();
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)pedForward.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)pedBackward.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtVNumber.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)LUEVSeries.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtVSeries.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private global::DevExpress.XtraTab.XtraTabPage tbOpeningBalance;
        private global::DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private global::DevExpress.XtraEditors.LabelControl lblasat;
        private global::DevExpress.XtraEditors.DateEdit deAsAt;
        private global::DevExpress.XtraEditors.MemoEdit txtRemarks;
        private global::DevExpress.XtraEditors.LabelControl lblDate;
        private global::DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private global::DevExpress.XtraEditors.LookUpEdit lueControlAc;
        private global::DevExpress.XtraEditors.TextEdit txtBillref;
        private global::DevExpress.XtraEditors.LabelControl lblBranch;
        private global::DevExpress.XtraEditors.LookUpEdit lueCurrency;
        private global::DevExpress.XtraEditors.LabelControl lblControlAc;
        private global::DevExpress.XtraEditors.LabelControl lblBillref;
        private global::DevExpress.XtraEditors.LabelControl lblCurrency;
        private global::DevExpress.XtraEditors.DateEdit dateEdit;
        private global::DevExpress.XtraEditors.LabelControl lblRemarks;
        private global::DevExpress.XtraEditors.LabelControl lblExecutive;
        private global::DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private global::DevExpress.XtraEditors.LookUpEdit lueBranch;
        private global::DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private global::System.Windows.Forms.Panel panel4;
        private global::System.Windows.Forms.Panel panel5;
        private global::DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        private global::DevExpress.XtraEditors.PictureEdit pedForward;
        private global::DevExpress.XtraBars.BarManager barManager1;
        private global::DevExpress.XtraBars.Bar bar2;
        private global::DevExpress.XtraBars.BarButtonItem btnEdit;
        private global::DevExpress.XtraBars.BarButtonItem tbtnSave;
        private global::DevExpress.XtraBars.BarSubItem tbtnPrint;
        private global::DevExpress.XtraBars.BarSubItem brmSMS;
        private global::DevExpress.XtraBars.BarButtonItem tbtnMail;
        private global::DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private global::DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private global::DevExpress.XtraBars.BarSubItem tbtnConfig;
        private global::DevExpress.XtraBars.BarButtonItem brCongifSettings;
        private global::DevExpress.XtraBars.BarButtonItem btnSMS;
        private global::DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private global::DevExpress.XtraBars.BarButtonItem btnImport;
        private global::DevExpress.XtraBars.BarButtonItem btnImportDetails;
        private global::DevExpress.XtraBars.BarButtonItem tbtnPreview;
        private global::DevExpress.XtraBars.BarSubItem tbtnHelp;
        private global::DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private global::DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private global::DevExpress.XtraBars.BarButtonItem brOB;
        private global::DevExpress.XtraBars.BarButtonItem brClear;
        private global::DevExpress.XtraBars.BarButtonItem btbnReport;
        private global::DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private global::DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private global::DevExpress.XtraBars.BarButtonItem tbtnClear;
        private global::DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private global::DevExpress.XtraBars.BarButtonItem brSegments;
        private global::DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private global::DevExpress.XtraBars.BarSubItem tbtnImport;
        private global::DevExpress.XtraBars.BarButtonItem Import;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private global::DevExpress.XtraEditors.PictureEdit pedBackward;
        private global::DevExpress.XtraEditors.LabelControl lblVN;
        private global::DevExpress.XtraEditors.LabelControl lblMVno;
        private global::DevExpress.XtraEditors.TextEdit txtVNumber;
        private global::DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private global::DevExpress.XtraEditors.TextEdit txtVSeries;
        private global::System.Windows.Forms.ToolStripButton toolStripButton1;
        private global::System.Windows.Forms.ToolStripButton toolStripButton2;
        private global::System.Windows.Forms.ToolStripButton toolStripButton3;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private global::DevExpress.XtraBars.Bar bar1;
        private global::DevExpress.XtraBars.Bar bar3;
        private global::DevExpress.XtraBars.Bar bar4;
        private global::DevExpress.XtraBars.BarShortcut ItemShortcut;
    }
}

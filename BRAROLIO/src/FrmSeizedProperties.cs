/*
 * Builds the seizing entry form: a three-row table holds a voucher-number strip, a scrollable
 * block of header fields, and a two-page tab control with vehicle seizing details and ten
 * free-text "Other Info" fields. A toolbar docked on the right carries Edit, Save, Print, SMS,
 * Refresh, Config, Help, Clear, Report and Delete. Controls are created, configured, added to
 * their parents, and then have their layout resumed, with event handlers attached as each control
 * is set up.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmSeizedProperties : XtraForm
    {
        /// <summary>
        /// Creates and wires every control first, then calls InitializeAccountNo. The fields
        /// assigned in InitializeComponent are null until it returns, so this order must be kept.
        /// </summary>
        public FrmSeizedProperties()
        {
            InitializeComponent();
            InitializeAccountNo();
        }

        /// <summary>
        /// Designer-generated layout; event handlers wired here live in the other partial file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            lblMVno = new DevExpress.XtraEditors.LabelControl();
            lblVN = new DevExpress.XtraEditors.LabelControl();
            txtVNumber = new DevExpress.XtraEditors.TextEdit();
            txtVSeries = new DevExpress.XtraEditors.TextEdit();
            LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            lblCaption = new DevExpress.XtraEditors.LabelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tbProperties = new DevExpress.XtraTab.XtraTabPage();
            lueColour = new DevExpress.XtraEditors.LookUpEdit();
            lueVehicleName = new DevExpress.XtraEditors.LookUpEdit();
            txtVehicleValue = new DevExpress.XtraEditors.TextEdit();
            lblVehicleValue = new DevExpress.XtraEditors.LabelControl();
            txtAmount = new DevExpress.XtraEditors.TextEdit();
            lblAmount = new DevExpress.XtraEditors.LabelControl();
            lblReleaseAccount = new DevExpress.XtraEditors.LabelControl();
            lueSeizeAccount = new DevExpress.XtraEditors.LookUpEdit();
            txtRatePerDay = new DevExpress.XtraEditors.TextEdit();
            lblRatePerDay = new DevExpress.XtraEditors.LabelControl();
            lblSeizeDate = new DevExpress.XtraEditors.LabelControl();
            deSeizeDate = new DevExpress.XtraEditors.DateEdit();
            txtOthers1 = new DevExpress.XtraEditors.TextEdit();
            lblOthers1 = new DevExpress.XtraEditors.LabelControl();
            txtModel = new DevExpress.XtraEditors.TextEdit();
            lblModel = new DevExpress.XtraEditors.LabelControl();
            txtEngineNo = new DevExpress.XtraEditors.TextEdit();
            lblEngineNo = new DevExpress.XtraEditors.LabelControl();
            txtChassisNo = new DevExpress.XtraEditors.TextEdit();
            lblChassisNo = new DevExpress.XtraEditors.LabelControl();
            lblColour = new DevExpress.XtraEditors.LabelControl();
            lblVehicleName = new DevExpress.XtraEditors.LabelControl();
            lblComment = new DevExpress.XtraEditors.LabelControl();
            MemComment = new DevExpress.XtraEditors.MemoEdit();
            xtpOtherInfo = new DevExpress.XtraTab.XtraTabPage();
            txtEdOther10 = new DevExpress.XtraEditors.TextEdit();
            lblOI10 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther9 = new DevExpress.XtraEditors.TextEdit();
            lblOI9 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther8 = new DevExpress.XtraEditors.TextEdit();
            lblOI8 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther7 = new DevExpress.XtraEditors.TextEdit();
            lblOI7 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther6 = new DevExpress.XtraEditors.TextEdit();
            lblOI6 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther5 = new DevExpress.XtraEditors.TextEdit();
            lblOI5 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther4 = new DevExpress.XtraEditors.TextEdit();
            lblOI4 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther3 = new DevExpress.XtraEditors.TextEdit();
            lblOI3 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther2 = new DevExpress.XtraEditors.TextEdit();
            lblOI2 = new DevExpress.XtraEditors.LabelControl();
            txtEdOther1 = new DevExpress.XtraEditors.TextEdit();
            lblOI1 = new DevExpress.XtraEditors.LabelControl();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            lblExecutive = new DevExpress.XtraEditors.LabelControl();
            lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            txtBillRef = new DevExpress.XtraEditors.TextEdit();
            lblBillRef = new DevExpress.XtraEditors.LabelControl();
            lblCustomer = new DevExpress.XtraEditors.LabelControl();
            lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            lblLoanType = new DevExpress.XtraEditors.LabelControl();
            lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            lblDate = new DevExpress.XtraEditors.LabelControl();
            lblBranch = new DevExpress.XtraEditors.LabelControl();
            lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            deDate = new DevExpress.XtraEditors.DateEdit();
            lblRemarks = new DevExpress.XtraEditors.LabelControl();
            txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            brmSMS = new DevExpress.XtraBars.BarSubItem();
            btnMail = new DevExpress.XtraBars.BarButtonItem();
            tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            brCongifSettings = new DevExpress.XtraBars.BarButtonItem();
            btnSMS = new DevExpress.XtraBars.BarButtonItem();
            tbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            brOB = new DevExpress.XtraBars.BarButtonItem();
            brOtherInfo = new DevExpress.XtraBars.BarButtonItem();
            tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            btnReport = new DevExpress.XtraBars.BarButtonItem();
            tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            tbProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lueColour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueVehicleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVehicleValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueSeizeAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRatePerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deSeizeDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deSeizeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtOthers1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEngineNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtChassisNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MemComment.Properties)).BeginInit();
            xtpOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther1.Properties)).BeginInit();
            xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBillRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Controls.Add(xtraTabControl1, 0, 2);
            tableLayoutPanel1.Controls.Add(xtraScrollableControl1, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(820, 624);
            tableLayoutPanel1.TabIndex = 8;
            // 
            // panel1
            // 
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(lblCaption);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(4, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(812, 29);
            panel1.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.Controls.Add(lblMVno);
            panel3.Controls.Add(lblVN);
            panel3.Controls.Add(txtVNumber);
            panel3.Controls.Add(txtVSeries);
            panel3.Controls.Add(LUEVSeries);
            panel3.Dock = System.Windows.Forms.DockStyle.Right;
            panel3.Location = new System.Drawing.Point(404, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(408, 29);
            panel3.TabIndex = 5;
            // 
            // lblMVno
            // 
            lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMVno.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblMVno.Appearance.Options.UseFont = true;
            lblMVno.Appearance.Options.UseForeColor = true;
            lblMVno.Location = new System.Drawing.Point(11, 5);
            lblMVno.Name = "lblMVno";
            lblMVno.Size = new System.Drawing.Size(0, 18);
            lblMVno.TabIndex = 12;
            // 
            // lblVN
            // 
            lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblVN.Appearance.Options.UseFont = true;
            lblVN.Location = new System.Drawing.Point(84, 3);
            lblVN.Name = "lblVN";
            lblVN.Size = new System.Drawing.Size(86, 21);
            lblVN.TabIndex = 3;
            lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            txtVNumber.Location = new System.Drawing.Point(302, 2);
            txtVNumber.Name = "txtVNumber";
            txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtVNumber.Properties.Appearance.Options.UseFont = true;
            txtVNumber.Size = new System.Drawing.Size(100, 24);
            txtVNumber.TabIndex = 7;
            txtVNumber.Leave += new System.EventHandler(txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            txtVSeries.EditValue = "";
            txtVSeries.Location = new System.Drawing.Point(176, 2);
            txtVSeries.Name = "txtVSeries";
            txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            txtVSeries.Properties.Appearance.Options.UseFont = true;
            txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtVSeries.Properties.ReadOnly = true;
            txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtVSeries.Size = new System.Drawing.Size(117, 24);
            txtVSeries.TabIndex = 6;
            // 
            // LUEVSeries
            // 
            LUEVSeries.Location = new System.Drawing.Point(177, 2);
            LUEVSeries.Name = "LUEVSeries";
            LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LUEVSeries.Properties.Appearance.Options.UseFont = true;
            LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            LUEVSeries.Size = new System.Drawing.Size(116, 24);
            LUEVSeries.TabIndex = 9;
            LUEVSeries.EditValueChanged += new System.EventHandler(LUEVSeries_EditValueChanged);
            // 
            // lblCaption
            // 
            lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            lblCaption.Appearance.Options.UseFont = true;
            lblCaption.Appearance.Options.UseForeColor = true;
            lblCaption.Location = new System.Drawing.Point(4, 2);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new System.Drawing.Size(59, 23);
            lblCaption.TabIndex = 0;
            lblCaption.Text = "Seizing";
            lblCaption.Visible = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xtraTabControl1.Appearance.Options.UseFont = true;
            xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            xtraTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(4, 175);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tbProperties;
            xtraTabControl1.Size = new System.Drawing.Size(812, 445);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tbProperties, xtpOtherInfo });
            // 
            // tbProperties
            // 
            tbProperties.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbProperties.Appearance.Header.Options.UseFont = true;
            tbProperties.Controls.Add(lueColour);
            tbProperties.Controls.Add(lueVehicleName);
            tbProperties.Controls.Add(txtVehicleValue);
            tbProperties.Controls.Add(lblVehicleValue);
            tbProperties.Controls.Add(txtAmount);
            tbProperties.Controls.Add(lblAmount);
            tbProperties.Controls.Add(lblReleaseAccount);
            tbProperties.Controls.Add(lueSeizeAccount);
            tbProperties.Controls.Add(txtRatePerDay);
            tbProperties.Controls.Add(lblRatePerDay);
            tbProperties.Controls.Add(lblSeizeDate);
            tbProperties.Controls.Add(deSeizeDate);
            tbProperties.Controls.Add(txtOthers1);
            tbProperties.Controls.Add(lblOthers1);
            tbProperties.Controls.Add(txtModel);
            tbProperties.Controls.Add(lblModel);
            tbProperties.Controls.Add(txtEngineNo);
            tbProperties.Controls.Add(lblEngineNo);
            tbProperties.Controls.Add(txtChassisNo);
            tbProperties.Controls.Add(lblChassisNo);
            tbProperties.Controls.Add(lblColour);
            tbProperties.Controls.Add(lblVehicleName);
            tbProperties.Controls.Add(lblComment);
            tbProperties.Controls.Add(MemComment);
            tbProperties.Name = "tbProperties";
            tbProperties.Size = new System.Drawing.Size(806, 410);
            tbProperties.Tag = "Seizing Details";
            tbProperties.Text = "Seizing Details";
            tbProperties.TooltipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // lueColour
            // 
            lueColour.Cursor = System.Windows.Forms.Cursors.Hand;
            lueColour.Location = new System.Drawing.Point(134, 44);
            lueColour.Name = "lueColour";
            lueColour.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lueColour.Properties.Appearance.Options.UseFont = true;
            lueColour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueColour.Properties.NullText = "Select";
            lueColour.Properties.ReadOnly = true;
            lueColour.Size = new System.Drawing.Size(264, 26);
            lueColour.TabIndex = 1;
            lueColour.Tag = "140017";
            // 
            // lueVehicleName
            // 
            lueVehicleName.Cursor = System.Windows.Forms.Cursors.Hand;
            lueVehicleName.Location = new System.Drawing.Point(134, 17);
            lueVehicleName.Name = "lueVehicleName";
            lueVehicleName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lueVehicleName.Properties.Appearance.Options.UseFont = true;
            lueVehicleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueVehicleName.Properties.NullText = "Select";
            lueVehicleName.Properties.ReadOnly = true;
            lueVehicleName.Size = new System.Drawing.Size(264, 26);
            lueVehicleName.TabIndex = 0;
            lueVehicleName.Tag = "140016";
            // 
            // txtVehicleValue
            // 
            txtVehicleValue.EditValue = "0.00";
            txtVehicleValue.Location = new System.Drawing.Point(134, 291);
            txtVehicleValue.Name = "txtVehicleValue";
            txtVehicleValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtVehicleValue.Properties.Appearance.Options.UseFont = true;
            txtVehicleValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtVehicleValue.Size = new System.Drawing.Size(264, 26);
            txtVehicleValue.TabIndex = 10;
            // 
            // lblVehicleValue
            // 
            lblVehicleValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVehicleValue.Appearance.Options.UseFont = true;
            lblVehicleValue.Location = new System.Drawing.Point(19, 293);
            lblVehicleValue.Name = "lblVehicleValue";
            lblVehicleValue.Size = new System.Drawing.Size(91, 20);
            lblVehicleValue.TabIndex = 85;
            lblVehicleValue.Text = "Vehicle Value";
            // 
            // txtAmount
            // 
            txtAmount.EditValue = "0.00";
            txtAmount.Location = new System.Drawing.Point(134, 264);
            txtAmount.Name = "txtAmount";
            txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAmount.Properties.Appearance.Options.UseFont = true;
            txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtAmount.Size = new System.Drawing.Size(264, 26);
            txtAmount.TabIndex = 9;
            // 
            // lblAmount
            // 
            lblAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAmount.Appearance.Options.UseFont = true;
            lblAmount.Location = new System.Drawing.Point(19, 266);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new System.Drawing.Size(94, 20);
            lblAmount.TabIndex = 83;
            lblAmount.Text = "Seize Amount";
            // 
            // lblReleaseAccount
            // 
            lblReleaseAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblReleaseAccount.Appearance.Options.UseFont = true;
            lblReleaseAccount.Location = new System.Drawing.Point(19, 237);
            lblReleaseAccount.Name = "lblReleaseAccount";
            lblReleaseAccount.Size = new System.Drawing.Size(94, 20);
            lblReleaseAccount.TabIndex = 80;
            lblReleaseAccount.Text = "Seize Account";
            // 
            // lueSeizeAccount
            // 
            lueSeizeAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            lueSeizeAccount.Location = new System.Drawing.Point(134, 236);
            lueSeizeAccount.Name = "lueSeizeAccount";
            lueSeizeAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lueSeizeAccount.Properties.Appearance.Options.UseFont = true;
            lueSeizeAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueSeizeAccount.Properties.NullText = "Select";
            lueSeizeAccount.Size = new System.Drawing.Size(264, 26);
            lueSeizeAccount.TabIndex = 8;
            lueSeizeAccount.Tag = "110001";
            lueSeizeAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(lueBranch_KeyDown);
            // 
            // txtRatePerDay
            // 
            txtRatePerDay.EditValue = "0.00";
            txtRatePerDay.Location = new System.Drawing.Point(134, 208);
            txtRatePerDay.Name = "txtRatePerDay";
            txtRatePerDay.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRatePerDay.Properties.Appearance.Options.UseFont = true;
            txtRatePerDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtRatePerDay.Size = new System.Drawing.Size(264, 26);
            txtRatePerDay.TabIndex = 7;
            // 
            // lblRatePerDay
            // 
            lblRatePerDay.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRatePerDay.Appearance.Options.UseFont = true;
            lblRatePerDay.Location = new System.Drawing.Point(19, 210);
            lblRatePerDay.Name = "lblRatePerDay";
            lblRatePerDay.Size = new System.Drawing.Size(86, 20);
            lblRatePerDay.TabIndex = 79;
            lblRatePerDay.Text = "Rate Per Day";
            // 
            // lblSeizeDate
            // 
            lblSeizeDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSeizeDate.Appearance.Options.UseFont = true;
            lblSeizeDate.Location = new System.Drawing.Point(19, 182);
            lblSeizeDate.Name = "lblSeizeDate";
            lblSeizeDate.Size = new System.Drawing.Size(75, 20);
            lblSeizeDate.TabIndex = 67;
            lblSeizeDate.Text = "Seize Date*";
            // 
            // deSeizeDate
            // 
            deSeizeDate.Cursor = System.Windows.Forms.Cursors.Hand;
            deSeizeDate.EditValue = null;
            deSeizeDate.Location = new System.Drawing.Point(134, 180);
            deSeizeDate.Name = "deSeizeDate";
            deSeizeDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            deSeizeDate.Properties.Appearance.Options.UseFont = true;
            deSeizeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deSeizeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deSeizeDate.Size = new System.Drawing.Size(264, 26);
            deSeizeDate.TabIndex = 6;
            deSeizeDate.EditValueChanged += new System.EventHandler(deSeizeDate_EditValueChanged);
            deSeizeDate.Leave += new System.EventHandler(deSeizeDate_Leave);
            // 
            // txtOthers1
            // 
            txtOthers1.Location = new System.Drawing.Point(134, 153);
            txtOthers1.Name = "txtOthers1";
            txtOthers1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtOthers1.Properties.Appearance.Options.UseFont = true;
            txtOthers1.Properties.ReadOnly = true;
            txtOthers1.Size = new System.Drawing.Size(264, 26);
            txtOthers1.TabIndex = 5;
            // 
            // lblOthers1
            // 
            lblOthers1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOthers1.Appearance.Options.UseFont = true;
            lblOthers1.Location = new System.Drawing.Point(19, 155);
            lblOthers1.Name = "lblOthers1";
            lblOthers1.Size = new System.Drawing.Size(53, 20);
            lblOthers1.TabIndex = 66;
            lblOthers1.Text = "Others1";
            // 
            // txtModel
            // 
            txtModel.Location = new System.Drawing.Point(134, 126);
            txtModel.Name = "txtModel";
            txtModel.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtModel.Properties.Appearance.Options.UseFont = true;
            txtModel.Properties.ReadOnly = true;
            txtModel.Size = new System.Drawing.Size(264, 26);
            txtModel.TabIndex = 4;
            // 
            // lblModel
            // 
            lblModel.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblModel.Appearance.Options.UseFont = true;
            lblModel.Location = new System.Drawing.Point(19, 128);
            lblModel.Name = "lblModel";
            lblModel.Size = new System.Drawing.Size(49, 20);
            lblModel.TabIndex = 64;
            lblModel.Text = "Model*";
            // 
            // txtEngineNo
            // 
            txtEngineNo.Location = new System.Drawing.Point(134, 99);
            txtEngineNo.Name = "txtEngineNo";
            txtEngineNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEngineNo.Properties.Appearance.Options.UseFont = true;
            txtEngineNo.Properties.ReadOnly = true;
            txtEngineNo.Size = new System.Drawing.Size(264, 26);
            txtEngineNo.TabIndex = 3;
            // 
            // lblEngineNo
            // 
            lblEngineNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblEngineNo.Appearance.Options.UseFont = true;
            lblEngineNo.Location = new System.Drawing.Point(19, 101);
            lblEngineNo.Name = "lblEngineNo";
            lblEngineNo.Size = new System.Drawing.Size(76, 20);
            lblEngineNo.TabIndex = 62;
            lblEngineNo.Text = "Engine No*";
            // 
            // txtChassisNo
            // 
            txtChassisNo.Location = new System.Drawing.Point(134, 72);
            txtChassisNo.Name = "txtChassisNo";
            txtChassisNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChassisNo.Properties.Appearance.Options.UseFont = true;
            txtChassisNo.Properties.ReadOnly = true;
            txtChassisNo.Size = new System.Drawing.Size(264, 26);
            txtChassisNo.TabIndex = 2;
            // 
            // lblChassisNo
            // 
            lblChassisNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChassisNo.Appearance.Options.UseFont = true;
            lblChassisNo.Location = new System.Drawing.Point(19, 74);
            lblChassisNo.Name = "lblChassisNo";
            lblChassisNo.Size = new System.Drawing.Size(79, 20);
            lblChassisNo.TabIndex = 60;
            lblChassisNo.Text = "Chassis No*";
            // 
            // lblColour
            // 
            lblColour.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblColour.Appearance.Options.UseFont = true;
            lblColour.Location = new System.Drawing.Point(19, 47);
            lblColour.Name = "lblColour";
            lblColour.Size = new System.Drawing.Size(52, 20);
            lblColour.TabIndex = 58;
            lblColour.Text = "Colour*";
            // 
            // lblVehicleName
            // 
            lblVehicleName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVehicleName.Appearance.Options.UseFont = true;
            lblVehicleName.Location = new System.Drawing.Point(19, 20);
            lblVehicleName.Name = "lblVehicleName";
            lblVehicleName.Size = new System.Drawing.Size(99, 20);
            lblVehicleName.TabIndex = 56;
            lblVehicleName.Text = "Vehicle Name*";
            // 
            // lblComment
            // 
            lblComment.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblComment.Appearance.Options.UseFont = true;
            lblComment.Location = new System.Drawing.Point(19, 320);
            lblComment.Name = "lblComment";
            lblComment.Size = new System.Drawing.Size(68, 20);
            lblComment.TabIndex = 53;
            lblComment.Text = "Comment";
            // 
            // MemComment
            // 
            MemComment.Location = new System.Drawing.Point(134, 319);
            MemComment.Name = "MemComment";
            MemComment.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MemComment.Properties.Appearance.Options.UseFont = true;
            MemComment.Size = new System.Drawing.Size(666, 83);
            MemComment.TabIndex = 11;
            // 
            // xtpOtherInfo
            // 
            xtpOtherInfo.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xtpOtherInfo.Appearance.Header.Options.UseFont = true;
            xtpOtherInfo.Controls.Add(txtEdOther10);
            xtpOtherInfo.Controls.Add(lblOI10);
            xtpOtherInfo.Controls.Add(txtEdOther9);
            xtpOtherInfo.Controls.Add(lblOI9);
            xtpOtherInfo.Controls.Add(txtEdOther8);
            xtpOtherInfo.Controls.Add(lblOI8);
            xtpOtherInfo.Controls.Add(txtEdOther7);
            xtpOtherInfo.Controls.Add(lblOI7);
            xtpOtherInfo.Controls.Add(txtEdOther6);
            xtpOtherInfo.Controls.Add(lblOI6);
            xtpOtherInfo.Controls.Add(txtEdOther5);
            xtpOtherInfo.Controls.Add(lblOI5);
            xtpOtherInfo.Controls.Add(txtEdOther4);
            xtpOtherInfo.Controls.Add(lblOI4);
            xtpOtherInfo.Controls.Add(txtEdOther3);
            xtpOtherInfo.Controls.Add(lblOI3);
            xtpOtherInfo.Controls.Add(txtEdOther2);
            xtpOtherInfo.Controls.Add(lblOI2);
            xtpOtherInfo.Controls.Add(txtEdOther1);
            xtpOtherInfo.Controls.Add(lblOI1);
            xtpOtherInfo.Name = "xtpOtherInfo";
            xtpOtherInfo.Size = new System.Drawing.Size(806, 410);
            xtpOtherInfo.Tag = "Other Info";
            xtpOtherInfo.Text = "Other Info";
            // 
            // txtEdOther10
            // 
            txtEdOther10.Location = new System.Drawing.Point(467, 141);
            txtEdOther10.Name = "txtEdOther10";
            txtEdOther10.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther10.Properties.Appearance.Options.UseFont = true;
            txtEdOther10.Size = new System.Drawing.Size(215, 26);
            txtEdOther10.TabIndex = 53;
            // 
            // lblOI10
            // 
            lblOI10.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI10.Appearance.Options.UseFont = true;
            lblOI10.Location = new System.Drawing.Point(370, 143);
            lblOI10.Name = "lblOI10";
            lblOI10.Size = new System.Drawing.Size(86, 20);
            lblOI10.TabIndex = 58;
            lblOI10.Text = "Other Info10";
            // 
            // txtEdOther9
            // 
            txtEdOther9.Location = new System.Drawing.Point(467, 114);
            txtEdOther9.Name = "txtEdOther9";
            txtEdOther9.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther9.Properties.Appearance.Options.UseFont = true;
            txtEdOther9.Size = new System.Drawing.Size(215, 26);
            txtEdOther9.TabIndex = 51;
            // 
            // lblOI9
            // 
            lblOI9.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI9.Appearance.Options.UseFont = true;
            lblOI9.Location = new System.Drawing.Point(370, 116);
            lblOI9.Name = "lblOI9";
            lblOI9.Size = new System.Drawing.Size(78, 20);
            lblOI9.TabIndex = 57;
            lblOI9.Text = "Other Info9";
            // 
            // txtEdOther8
            // 
            txtEdOther8.Location = new System.Drawing.Point(467, 87);
            txtEdOther8.Name = "txtEdOther8";
            txtEdOther8.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther8.Properties.Appearance.Options.UseFont = true;
            txtEdOther8.Size = new System.Drawing.Size(215, 26);
            txtEdOther8.TabIndex = 50;
            // 
            // lblOI8
            // 
            lblOI8.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI8.Appearance.Options.UseFont = true;
            lblOI8.Location = new System.Drawing.Point(370, 89);
            lblOI8.Name = "lblOI8";
            lblOI8.Size = new System.Drawing.Size(78, 20);
            lblOI8.TabIndex = 56;
            lblOI8.Text = "Other Info8";
            // 
            // txtEdOther7
            // 
            txtEdOther7.Location = new System.Drawing.Point(467, 60);
            txtEdOther7.Name = "txtEdOther7";
            txtEdOther7.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther7.Properties.Appearance.Options.UseFont = true;
            txtEdOther7.Size = new System.Drawing.Size(215, 26);
            txtEdOther7.TabIndex = 48;
            // 
            // lblOI7
            // 
            lblOI7.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI7.Appearance.Options.UseFont = true;
            lblOI7.Location = new System.Drawing.Point(370, 62);
            lblOI7.Name = "lblOI7";
            lblOI7.Size = new System.Drawing.Size(78, 20);
            lblOI7.TabIndex = 55;
            lblOI7.Text = "Other Info7";
            // 
            // txtEdOther6
            // 
            txtEdOther6.Location = new System.Drawing.Point(467, 33);
            txtEdOther6.Name = "txtEdOther6";
            txtEdOther6.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther6.Properties.Appearance.Options.UseFont = true;
            txtEdOther6.Size = new System.Drawing.Size(215, 26);
            txtEdOther6.TabIndex = 47;
            // 
            // lblOI6
            // 
            lblOI6.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI6.Appearance.Options.UseFont = true;
            lblOI6.Location = new System.Drawing.Point(370, 35);
            lblOI6.Name = "lblOI6";
            lblOI6.Size = new System.Drawing.Size(78, 20);
            lblOI6.TabIndex = 54;
            lblOI6.Text = "Other Info6";
            // 
            // txtEdOther5
            // 
            txtEdOther5.Location = new System.Drawing.Point(105, 146);
            txtEdOther5.Name = "txtEdOther5";
            txtEdOther5.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther5.Properties.Appearance.Options.UseFont = true;
            txtEdOther5.Size = new System.Drawing.Size(215, 26);
            txtEdOther5.TabIndex = 46;
            // 
            // lblOI5
            // 
            lblOI5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI5.Appearance.Options.UseFont = true;
            lblOI5.Location = new System.Drawing.Point(15, 147);
            lblOI5.Name = "lblOI5";
            lblOI5.Size = new System.Drawing.Size(78, 20);
            lblOI5.TabIndex = 52;
            lblOI5.Text = "Other Info5";
            // 
            // txtEdOther4
            // 
            txtEdOther4.Location = new System.Drawing.Point(105, 119);
            txtEdOther4.Name = "txtEdOther4";
            txtEdOther4.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther4.Properties.Appearance.Options.UseFont = true;
            txtEdOther4.Size = new System.Drawing.Size(215, 26);
            txtEdOther4.TabIndex = 44;
            // 
            // lblOI4
            // 
            lblOI4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI4.Appearance.Options.UseFont = true;
            lblOI4.Location = new System.Drawing.Point(15, 120);
            lblOI4.Name = "lblOI4";
            lblOI4.Size = new System.Drawing.Size(78, 20);
            lblOI4.TabIndex = 49;
            lblOI4.Text = "Other Info4";
            // 
            // txtEdOther3
            // 
            txtEdOther3.Location = new System.Drawing.Point(105, 92);
            txtEdOther3.Name = "txtEdOther3";
            txtEdOther3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther3.Properties.Appearance.Options.UseFont = true;
            txtEdOther3.Size = new System.Drawing.Size(215, 26);
            txtEdOther3.TabIndex = 43;
            // 
            // lblOI3
            // 
            lblOI3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI3.Appearance.Options.UseFont = true;
            lblOI3.Location = new System.Drawing.Point(15, 93);
            lblOI3.Name = "lblOI3";
            lblOI3.Size = new System.Drawing.Size(78, 20);
            lblOI3.TabIndex = 45;
            lblOI3.Text = "Other Info3";
            // 
            // txtEdOther2
            // 
            txtEdOther2.Location = new System.Drawing.Point(105, 65);
            txtEdOther2.Name = "txtEdOther2";
            txtEdOther2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther2.Properties.Appearance.Options.UseFont = true;
            txtEdOther2.Size = new System.Drawing.Size(215, 26);
            txtEdOther2.TabIndex = 41;
            // 
            // lblOI2
            // 
            lblOI2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI2.Appearance.Options.UseFont = true;
            lblOI2.Location = new System.Drawing.Point(15, 66);
            lblOI2.Name = "lblOI2";
            lblOI2.Size = new System.Drawing.Size(78, 20);
            lblOI2.TabIndex = 42;
            lblOI2.Text = "Other Info2";
            // 
            // txtEdOther1
            // 
            txtEdOther1.Location = new System.Drawing.Point(105, 38);
            txtEdOther1.Name = "txtEdOther1";
            txtEdOther1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEdOther1.Properties.Appearance.Options.UseFont = true;
            txtEdOther1.Size = new System.Drawing.Size(215, 26);
            txtEdOther1.TabIndex = 40;
            // 
            // lblOI1
            // 
            lblOI1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOI1.Appearance.Options.UseFont = true;
            lblOI1.Location = new System.Drawing.Point(15, 39);
            lblOI1.Name = "lblOI1";
            lblOI1.Size = new System.Drawing.Size(78, 20);
            lblOI1.TabIndex = 39;
            lblOI1.Text = "Other Info1";
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(lblExecutive);
            xtraScrollableControl1.Controls.Add(lueExecutive);
            xtraScrollableControl1.Controls.Add(txtBillRef);
            xtraScrollableControl1.Controls.Add(lblBillRef);
            xtraScrollableControl1.Controls.Add(lblCustomer);
            xtraScrollableControl1.Controls.Add(lueCustomer);
            xtraScrollableControl1.Controls.Add(lblLoanType);
            xtraScrollableControl1.Controls.Add(lueLoanType);
            xtraScrollableControl1.Controls.Add(lblAccountNo);
            xtraScrollableControl1.Controls.Add(lblDate);
            xtraScrollableControl1.Controls.Add(lblBranch);
            xtraScrollableControl1.Controls.Add(lueBranch);
            xtraScrollableControl1.Controls.Add(deDate);
            xtraScrollableControl1.Controls.Add(lblRemarks);
            xtraScrollableControl1.Controls.Add(txtRemarks);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(4, 40);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(812, 128);
            xtraScrollableControl1.TabIndex = 0;
            xtraScrollableControl1.TabStop = false;
            // 
            // lblExecutive
            // 
            lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblExecutive.Appearance.Options.UseFont = true;
            lblExecutive.Location = new System.Drawing.Point(416, 33);
            lblExecutive.Name = "lblExecutive";
            lblExecutive.Size = new System.Drawing.Size(64, 20);
            lblExecutive.TabIndex = 46;
            lblExecutive.Text = "Executive";
            // 
            // lueExecutive
            // 
            lueExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            lueExecutive.Location = new System.Drawing.Point(497, 31);
            lueExecutive.Name = "lueExecutive";
            lueExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lueExecutive.Properties.Appearance.Options.UseFont = true;
            lueExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueExecutive.Properties.NullText = "Select";
            lueExecutive.Size = new System.Drawing.Size(210, 26);
            lueExecutive.TabIndex = 5;
            lueExecutive.Tag = "110001";
            lueExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(lueBranch_KeyDown);
            // 
            // txtBillRef
            // 
            txtBillRef.Location = new System.Drawing.Point(497, 58);
            txtBillRef.Name = "txtBillRef";
            txtBillRef.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBillRef.Properties.Appearance.Options.UseFont = true;
            txtBillRef.Size = new System.Drawing.Size(210, 26);
            txtBillRef.TabIndex = 6;
            // 
            // lblBillRef
            // 
            lblBillRef.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblBillRef.Appearance.Options.UseFont = true;
            lblBillRef.Location = new System.Drawing.Point(416, 61);
            lblBillRef.Name = "lblBillRef";
            lblBillRef.Size = new System.Drawing.Size(47, 20);
            lblBillRef.TabIndex = 44;
            lblBillRef.Text = "Bill Ref";
            // 
            // lblCustomer
            // 
            lblCustomer.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCustomer.Appearance.Options.UseFont = true;
            lblCustomer.Location = new System.Drawing.Point(416, 5);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new System.Drawing.Size(72, 20);
            lblCustomer.TabIndex = 41;
            lblCustomer.Text = "Customer*";
            // 
            // lueCustomer
            // 
            lueCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            lueCustomer.Location = new System.Drawing.Point(497, 3);
            lueCustomer.Name = "lueCustomer";
            lueCustomer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lueCustomer.Properties.Appearance.Options.UseFont = true;
            lueCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCustomer.Properties.NullText = "Select";
            lueCustomer.Properties.ReadOnly = true;
            lueCustomer.Size = new System.Drawing.Size(210, 26);
            lueCustomer.TabIndex = 4;
            lueCustomer.Tag = "110001";
            // 
            // lblLoanType
            // 
            lblLoanType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLoanType.Appearance.Options.UseFont = true;
            lblLoanType.Location = new System.Drawing.Point(12, 81);
            lblLoanType.Name = "lblLoanType";
            lblLoanType.Size = new System.Drawing.Size(76, 20);
            lblLoanType.TabIndex = 39;
            lblLoanType.Text = "Loan Type*";
            // 
            // lueLoanType
            // 
            lueLoanType.Cursor = System.Windows.Forms.Cursors.Hand;
            lueLoanType.Location = new System.Drawing.Point(116, 79);
            lueLoanType.Name = "lueLoanType";
            lueLoanType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lueLoanType.Properties.Appearance.Options.UseFont = true;
            lueLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueLoanType.Properties.NullText = "Select";
            lueLoanType.Properties.ReadOnly = true;
            lueLoanType.Size = new System.Drawing.Size(210, 26);
            lueLoanType.TabIndex = 3;
            lueLoanType.Tag = "110001";
            // 
            // lblAccountNo
            // 
            lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAccountNo.Appearance.Options.UseFont = true;
            lblAccountNo.Location = new System.Drawing.Point(12, 58);
            lblAccountNo.Name = "lblAccountNo";
            lblAccountNo.Size = new System.Drawing.Size(86, 20);
            lblAccountNo.TabIndex = 2;
            lblAccountNo.Text = "Account No*";
            // 
            // lblDate
            // 
            lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDate.Appearance.Options.UseFont = true;
            lblDate.Location = new System.Drawing.Point(12, 6);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(31, 20);
            lblDate.TabIndex = 0;
            lblDate.Text = "Date";
            // 
            // lblBranch
            // 
            lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblBranch.Appearance.Options.UseFont = true;
            lblBranch.Location = new System.Drawing.Point(12, 32);
            lblBranch.Name = "lblBranch";
            lblBranch.Size = new System.Drawing.Size(57, 20);
            lblBranch.TabIndex = 1;
            lblBranch.Text = "Branch *";
            // 
            // lueBranch
            // 
            lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            lueBranch.Location = new System.Drawing.Point(116, 30);
            lueBranch.Name = "lueBranch";
            lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lueBranch.Properties.Appearance.Options.UseFont = true;
            lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueBranch.Properties.NullText = "Select";
            lueBranch.Size = new System.Drawing.Size(210, 26);
            lueBranch.TabIndex = 1;
            lueBranch.Tag = "110001";
            lueBranch.EditValueChanged += new System.EventHandler(lueBranch_EditValueChanged);
            lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(lueBranch_KeyDown);
            lueBranch.Leave += new System.EventHandler(lueBranch_Leave);
            // 
            // deDate
            // 
            deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            deDate.EditValue = null;
            deDate.Location = new System.Drawing.Point(116, 3);
            deDate.Name = "deDate";
            deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            deDate.Properties.Appearance.Options.UseFont = true;
            deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deDate.Size = new System.Drawing.Size(210, 26);
            deDate.TabIndex = 0;
            deDate.EditValueChanged += new System.EventHandler(dateEdit_EditValueChanged);
            deDate.Leave += new System.EventHandler(dateEdit_Leave);
            // 
            // lblRemarks
            // 
            lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRemarks.Appearance.Options.UseFont = true;
            lblRemarks.Location = new System.Drawing.Point(416, 89);
            lblRemarks.Name = "lblRemarks";
            lblRemarks.Size = new System.Drawing.Size(59, 20);
            lblRemarks.TabIndex = 22;
            lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            txtRemarks.Location = new System.Drawing.Point(497, 87);
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRemarks.Properties.Appearance.Options.UseFont = true;
            txtRemarks.Size = new System.Drawing.Size(210, 24);
            txtRemarks.TabIndex = 7;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnEdit, tbtnSave, tbtnPrint, brmSMS, btnMail, tbtnDraft, tbtnRefresh, tbtnConfig, tbtnPreview, tbtnHelp, tbtnClear, btnReport, tbtnDelete, brCongifSettings, btnSMS, brFixSizeColumns, barButtonItem4, barButtonItem5, brGeneralInfo, brVoucherNo, brOB, brOtherInfo, barButtonItem7 });
            barManager1.MaxItemId = 23;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnEdit, true), new DevExpress.XtraBars.LinkPersistInfo(tbtnSave, true), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, tbtnPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, brmSMS, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(btnMail, true), new DevExpress.XtraBars.LinkPersistInfo(tbtnDraft, true), new DevExpress.XtraBars.LinkPersistInfo(tbtnRefresh, true), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, tbtnConfig, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(tbtnPreview, true), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, tbtnHelp, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(tbtnClear, true), new DevExpress.XtraBars.LinkPersistInfo(btnReport, true), new DevExpress.XtraBars.LinkPersistInfo(tbtnDelete, true) });
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // btnEdit
            // 
            btnEdit.Caption = "EDIT";
            btnEdit.Id = 0;
            btnEdit.ImageOptions.Image = BRAROLIO.Properties.Resources.NEdit;
            btnEdit.Name = "btnEdit";
            btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEdit_Click);
            // 
            // tbtnSave
            // 
            tbtnSave.Caption = "Save";
            tbtnSave.Id = 1;
            tbtnSave.ImageOptions.Image = BRAROLIO.Properties.Resources.NSave;
            tbtnSave.Name = "tbtnSave";
            tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            tbtnPrint.Caption = "Print";
            tbtnPrint.Id = 2;
            tbtnPrint.ImageOptions.Image = BRAROLIO.Properties.Resources.Nprint;
            tbtnPrint.Name = "tbtnPrint";
            tbtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(tbtnPrintItems_ItemClick);
            // 
            // brmSMS
            // 
            brmSMS.Caption = "SMS";
            brmSMS.Id = 3;
            brmSMS.ImageOptions.Image = BRAROLIO.Properties.Resources.NMessage;
            brmSMS.Name = "brmSMS";
            brmSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brmSMSItems_ItemClick);
            // 
            // btnMail
            // 
            btnMail.Caption = "Mail";
            btnMail.Id = 4;
            btnMail.ImageOptions.Image = BRAROLIO.Properties.Resources.NMail;
            btnMail.Name = "btnMail";
            // 
            // tbtnDraft
            // 
            tbtnDraft.Caption = "Draft";
            tbtnDraft.Id = 5;
            tbtnDraft.ImageOptions.Image = BRAROLIO.Properties.Resources.NDraft;
            tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnRefresh
            // 
            tbtnRefresh.Caption = "Refresh";
            tbtnRefresh.Id = 6;
            tbtnRefresh.ImageOptions.Image = BRAROLIO.Properties.Resources.NRefresh;
            tbtnRefresh.Name = "tbtnRefresh";
            tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(tbtRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            tbtnConfig.Caption = "Config";
            tbtnConfig.Id = 7;
            tbtnConfig.ImageOptions.Image = BRAROLIO.Properties.Resources.Nsettings;
            tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(brCongifSettings), new DevExpress.XtraBars.LinkPersistInfo(btnSMS) });
            tbtnConfig.Name = "tbtnConfig";
            // 
            // brCongifSettings
            // 
            brCongifSettings.Caption = "Configure Settings";
            brCongifSettings.Id = 13;
            brCongifSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            brCongifSettings.ItemAppearance.Normal.Options.UseFont = true;
            brCongifSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control));
            brCongifSettings.Name = "brCongifSettings";
            brCongifSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brCongifSettings_ItemClick);
            // 
            // btnSMS
            // 
            btnSMS.Caption = "Create/Modify SMS Messages";
            btnSMS.Id = 14;
            btnSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSMS.ItemAppearance.Normal.Options.UseFont = true;
            btnSMS.Name = "btnSMS";
            btnSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSMS_ItemClick);
            // 
            // tbtnPreview
            // 
            tbtnPreview.Caption = "Preview";
            tbtnPreview.Id = 8;
            tbtnPreview.ImageOptions.Image = BRAROLIO.Properties.Resources.NpreView;
            tbtnPreview.Name = "tbtnPreview";
            // 
            // tbtnHelp
            // 
            tbtnHelp.Caption = "Help";
            tbtnHelp.Id = 9;
            tbtnHelp.ImageOptions.Image = BRAROLIO.Properties.Resources.Nhelp;
            tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(brGeneralInfo), new DevExpress.XtraBars.LinkPersistInfo(brVoucherNo), new DevExpress.XtraBars.LinkPersistInfo(brOB), new DevExpress.XtraBars.LinkPersistInfo(brOtherInfo) });
            tbtnHelp.Name = "tbtnHelp";
            // 
            // brGeneralInfo
            // 
            brGeneralInfo.Caption = "General Info";
            brGeneralInfo.Id = 18;
            brGeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            brGeneralInfo.Name = "brGeneralInfo";
            brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            brVoucherNo.Caption = "Voucher No";
            brVoucherNo.Id = 19;
            brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            brVoucherNo.Name = "brVoucherNo";
            brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brVoucherNo_ItemClick);
            // 
            // brOB
            // 
            brOB.Caption = "Seizing Details";
            brOB.Id = 20;
            brOB.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            brOB.ItemAppearance.Normal.Options.UseFont = true;
            brOB.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            brOB.Name = "brOB";
            brOB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brOB_ItemClick);
            // 
            // brOtherInfo
            // 
            brOtherInfo.Caption = "Other Info";
            brOtherInfo.Id = 21;
            brOtherInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            brOtherInfo.ItemAppearance.Normal.Options.UseFont = true;
            brOtherInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            brOtherInfo.Name = "brOtherInfo";
            brOtherInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brOtherInfo_ItemClick);
            // 
            // tbtnClear
            // 
            tbtnClear.Caption = "Clear";
            tbtnClear.Id = 10;
            tbtnClear.ImageOptions.Image = BRAROLIO.Properties.Resources.NClear;
            tbtnClear.Name = "tbtnClear";
            tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brClear_ItemClick);
            // 
            // btnReport
            // 
            btnReport.Caption = "Report";
            btnReport.Id = 11;
            btnReport.ImageOptions.Image = BRAROLIO.Properties.Resources.Show_Report1;
            btnReport.Name = "btnReport";
            btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btbnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            tbtnDelete.Caption = "Delete";
            tbtnDelete.Id = 12;
            tbtnDelete.ImageOptions.Image = BRAROLIO.Properties.Resources.NDelete;
            tbtnDelete.Name = "tbtnDelete";
            tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(tbtnDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 624);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 624);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(820, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(51, 624);
            // 
            // brFixSizeColumns
            // 
            brFixSizeColumns.Caption = "Fix Size All Columns";
            brFixSizeColumns.Id = 15;
            brFixSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            brFixSizeColumns.Name = "brFixSizeColumns";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "barButtonItem4";
            barButtonItem4.Id = 16;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "barButtonItem5";
            barButtonItem5.Id = 17;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem7
            // 
            barButtonItem7.Caption = "barButtonItem7";
            barButtonItem7.Id = 22;
            barButtonItem7.Name = "barButtonItem7";
            // 
            // FrmSeizedProperties
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(871, 624);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FrmSeizedProperties";
            ShowIcon = false;
            Text = "Seizing";
            Load += new System.EventHandler(FrmSeizedProperties_Load);
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tbProperties.ResumeLayout(false);
            tbProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lueColour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueVehicleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtVehicleValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueSeizeAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRatePerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deSeizeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deSeizeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtOthers1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEngineNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtChassisNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MemComment.Properties)).EndInit();
            xtpOtherInfo.ResumeLayout(false);
            xtpOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEdOther1.Properties)).EndInit();
            xtraScrollableControl1.ResumeLayout(false);
            xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lueExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBillRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Sits at almost the same point and size as the read-only txtVSeries in panel3, so the two
        /// overlap. Changes to it raise LUEVSeries_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.MemoEdit MemComment;
        /// <summary>
        /// Docked right with thirteen links. Its dock control is 51 wide, which is why ClientSize
        /// is 871, the table's 820 plus 51.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// Item Ids run from 0 to 22 and MaxItemId is 23, so a new bar item should take the next
        /// free Id to avoid colliding with an existing one.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem brCongifSettings;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        /// <summary>
        /// The shortcut flags add up to 1 + 16 + 32 = 49, which is Keys.D1, giving Ctrl+1.
        /// brVoucherNo (2 + 48 = 50), brOB (51) and brOtherInfo (52) map the same way to Ctrl+2,
        /// Ctrl+3 and Ctrl+4.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brOB;
        private DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnMail;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.BarButtonItem btnSMS;
        /// <summary>
        /// Starts with a null EditValue. Its edits and focus loss go to dateEdit_EditValueChanged
        /// and dateEdit_Leave.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.DateEdit deSeizeDate;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.LabelControl lblBillRef;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        /// <summary>
        /// Hidden, so the "Seizing" title appears only through the form's Text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl lblChassisNo;
        private DevExpress.XtraEditors.LabelControl lblColour;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblEngineNo;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblLoanType;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.LabelControl lblOI1;
        private DevExpress.XtraEditors.LabelControl lblOI10;
        private DevExpress.XtraEditors.LabelControl lblOI2;
        private DevExpress.XtraEditors.LabelControl lblOI3;
        private DevExpress.XtraEditors.LabelControl lblOI4;
        private DevExpress.XtraEditors.LabelControl lblOI5;
        private DevExpress.XtraEditors.LabelControl lblOI6;
        private DevExpress.XtraEditors.LabelControl lblOI7;
        private DevExpress.XtraEditors.LabelControl lblOI8;
        private DevExpress.XtraEditors.LabelControl lblOI9;
        private DevExpress.XtraEditors.LabelControl lblOthers1;
        private DevExpress.XtraEditors.LabelControl lblRatePerDay;
        private DevExpress.XtraEditors.LabelControl lblReleaseAccount;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LabelControl lblSeizeDate;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LabelControl lblVehicleName;
        private DevExpress.XtraEditors.LabelControl lblVehicleValue;
        /// <summary>
        /// It is the only header lookup with EditValueChanged and Leave handlers. Its
        /// lueBranch_KeyDown handler is also attached to lueExecutive and lueSeizeAccount.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LookUpEdit lueColour;
        private DevExpress.XtraEditors.LookUpEdit lueCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LookUpEdit lueSeizeAccount;
        /// <summary>
        /// This lookup, lueColour, lueCustomer and lueLoanType are read-only, as are the chassis,
        /// engine, model and Others1 text boxes, so the user cannot type into them.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueVehicleName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Row heights are 35 and 134 absolute, with the rest going to the tab control. Row 0 holds
        /// panel1, row 1 the scrollable header, and row 2 the tabs.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabPage tbProperties;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem tbtnPreview;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        /// <summary>
        /// EditValue starts as the string "0.00", not a number, as it does for txtRatePerDay and
        /// txtVehicleValue. RightToLeft right-aligns the figures.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.TextEdit txtBillRef;
        private DevExpress.XtraEditors.TextEdit txtChassisNo;
        private DevExpress.XtraEditors.TextEdit txtEdOther1;
        private DevExpress.XtraEditors.TextEdit txtEdOther10;
        private DevExpress.XtraEditors.TextEdit txtEdOther2;
        private DevExpress.XtraEditors.TextEdit txtEdOther3;
        private DevExpress.XtraEditors.TextEdit txtEdOther4;
        private DevExpress.XtraEditors.TextEdit txtEdOther5;
        private DevExpress.XtraEditors.TextEdit txtEdOther6;
        private DevExpress.XtraEditors.TextEdit txtEdOther7;
        private DevExpress.XtraEditors.TextEdit txtEdOther8;
        private DevExpress.XtraEditors.TextEdit txtEdOther9;
        private DevExpress.XtraEditors.TextEdit txtEngineNo;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraEditors.TextEdit txtOthers1;
        private DevExpress.XtraEditors.TextEdit txtRatePerDay;
        /// <summary>
        /// Despite its prefix this is a MemoEdit, sized only 24 high.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.TextEdit txtVehicleValue;
        private DevExpress.XtraTab.XtraTabPage xtpOtherInfo;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Opens on tbProperties because that page is set as SelectedTabPage.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// Passed to barManager1's constructor so the manager is registered with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}

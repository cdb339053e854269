/*
 * Lays out a read-only customer loan sheet: every editor shown is locked, and the detail tab grids
 * disallow editing.
 */
namespace BRAROLIO
{
    public partial class FrmCustomerSheetReport : DevExpress.XtraEditors.XtraForm
    {
        public FrmCustomerSheetReport()
        {
            // Creates the form's controls, so it must run before any control is touched.
            InitializeComponent();
        }
        /// <summary>
        /// Lays out the loan and address editors, the detail grid tabs and the ornament summary.
        /// </summary>
        void InitializeComponentPart2()
        {
            this.txtTelephone.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelephone.Properties.Appearance.Options.UseFont = true;
            this.txtTelephone.Properties.Appearance.Options.UseForeColor = true;
            this.txtTelephone.Properties.MaxLength = 11;
            this.txtTelephone.Properties.ReadOnly = true;
            this.txtTelephone.Size = new System.Drawing.Size(304, 26);
            this.txtTelephone.TabIndex = 111;
            // 
            // txtMobile1
            // 
            this.txtMobile1.Location = new System.Drawing.Point(589, 250);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMobile1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile1.Properties.Appearance.Options.UseFont = true;
            this.txtMobile1.Properties.Appearance.Options.UseForeColor = true;
            this.txtMobile1.Properties.MaxLength = 10;
            this.txtMobile1.Properties.ReadOnly = true;
            this.txtMobile1.Size = new System.Drawing.Size(304, 26);
            this.txtMobile1.TabIndex = 112;
            // 
            // luePurpose
            // 
            this.luePurpose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePurpose.Location = new System.Drawing.Point(129, 74);
            this.luePurpose.Name = "luePurpose";
            this.luePurpose.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.luePurpose.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luePurpose.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luePurpose.Properties.Appearance.Options.UseBackColor = true;
            this.luePurpose.Properties.Appearance.Options.UseFont = true;
            this.luePurpose.Properties.Appearance.Options.UseForeColor = true;
            this.luePurpose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePurpose.Properties.NullText = "Select";
            this.luePurpose.Properties.ReadOnly = true;
            this.luePurpose.Size = new System.Drawing.Size(477, 26);
            this.luePurpose.TabIndex = 101;
            this.luePurpose.Tag = "140027";
            // 
            // pnlRelationName
            // 
            this.pnlRelationName.Controls.Add(this.txtSal1);
            this.pnlRelationName.Controls.Add(this.txtRelationName);
            this.pnlRelationName.Location = new System.Drawing.Point(128, 128);
            this.pnlRelationName.Name = "pnlRelationName";
            this.pnlRelationName.Size = new System.Drawing.Size(310, 23);
            this.pnlRelationName.TabIndex = 51;
            // 
            // txtSal1
            // 
            this.txtSal1.Location = new System.Drawing.Point(0, 1);
            this.txtSal1.Name = "txtSal1";
            this.txtSal1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSal1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSal1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSal1.Properties.Appearance.Options.UseBackColor = true;
            this.txtSal1.Properties.Appearance.Options.UseFont = true;
            this.txtSal1.Properties.Appearance.Options.UseForeColor = true;
            this.txtSal1.Properties.ReadOnly = true;
            this.txtSal1.Size = new System.Drawing.Size(54, 26);
            this.txtSal1.TabIndex = 0;
            // 
            // txtRelationName
            // 
            this.txtRelationName.Location = new System.Drawing.Point(52, 1);
            this.txtRelationName.Name = "txtRelationName";
            this.txtRelationName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRelationName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelationName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtRelationName.Properties.Appearance.Options.UseBackColor = true;
            this.txtRelationName.Properties.Appearance.Options.UseFont = true;
            this.txtRelationName.Properties.Appearance.Options.UseForeColor = true;
            this.txtRelationName.Properties.ReadOnly = true;
            this.txtRelationName.Size = new System.Drawing.Size(313, 26);
            this.txtRelationName.TabIndex = 1;
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(128, 301);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPIN.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIN.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPIN.Properties.Appearance.Options.UseBackColor = true;
            this.txtPIN.Properties.Appearance.Options.UseFont = true;
            this.txtPIN.Properties.Appearance.Options.UseForeColor = true;
            this.txtPIN.Properties.MaxLength = 6;
            this.txtPIN.Properties.ReadOnly = true;
            this.txtPIN.Size = new System.Drawing.Size(310, 26);
            this.txtPIN.TabIndex = 57;
            // 
            // lblPurpose
            // 
            this.lblPurpose.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurpose.Appearance.Options.UseFont = true;
            this.lblPurpose.Location = new System.Drawing.Point(18, 75);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Size = new System.Drawing.Size(54, 20);
            this.lblPurpose.TabIndex = 109;
            this.lblPurpose.Tag = "Purpose";
            this.lblPurpose.Text = "Purpose";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(128, 158);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAddress1.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress1.Properties.Appearance.Options.UseFont = true;
            this.txtAddress1.Properties.Appearance.Options.UseForeColor = true;
            this.txtAddress1.Properties.ReadOnly = true;
            this.txtAddress1.Size = new System.Drawing.Size(310, 26);
            this.txtAddress1.TabIndex = 52;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(128, 187);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAddress2.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress2.Properties.Appearance.Options.UseFont = true;
            this.txtAddress2.Properties.Appearance.Options.UseForeColor = true;
            this.txtAddress2.Properties.ReadOnly = true;
            this.txtAddress2.Size = new System.Drawing.Size(310, 26);
            this.txtAddress2.TabIndex = 53;
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deEMIDAte.EditValue = null;
            this.deEMIDAte.Location = new System.Drawing.Point(719, 18);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.deEMIDAte.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deEMIDAte.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.deEMIDAte.Properties.Appearance.Options.UseBackColor = true;
            this.deEMIDAte.Properties.Appearance.Options.UseFont = true;
            this.deEMIDAte.Properties.Appearance.Options.UseForeColor = true;
            this.deEMIDAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Properties.ReadOnly = true;
            this.deEMIDAte.Size = new System.Drawing.Size(172, 26);
            this.deEMIDAte.TabIndex = 102;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(128, 215);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAddress3.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress3.Properties.Appearance.Options.UseFont = true;
            this.txtAddress3.Properties.Appearance.Options.UseForeColor = true;
            this.txtAddress3.Properties.ReadOnly = true;
            this.txtAddress3.Size = new System.Drawing.Size(310, 26);
            this.txtAddress3.TabIndex = 54;
            // 
            // lueTaluk
            // 
            this.lueTaluk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueTaluk.Location = new System.Drawing.Point(128, 272);
            this.lueTaluk.Name = "lueTaluk";
            this.lueTaluk.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueTaluk.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueTaluk.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lueTaluk.Properties.Appearance.Options.UseBackColor = true;
            this.lueTaluk.Properties.Appearance.Options.UseFont = true;
            this.lueTaluk.Properties.Appearance.Options.UseForeColor = true;
            this.lueTaluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTaluk.Properties.NullText = "Select";
            this.lueTaluk.Properties.ReadOnly = true;
            this.lueTaluk.Size = new System.Drawing.Size(310, 26);
            this.lueTaluk.TabIndex = 56;
            this.lueTaluk.Tag = "110011";
            // 
            // lblEmidate
            // 
            this.lblEmidate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmidate.Appearance.Options.UseFont = true;
            this.lblEmidate.Location = new System.Drawing.Point(617, 19);
            this.lblEmidate.Name = "lblEmidate";
            this.lblEmidate.Size = new System.Drawing.Size(64, 20);
            this.lblEmidate.TabIndex = 108;
            this.lblEmidate.Tag = "EMI Date";
            this.lblEmidate.Text = "EMI Date";
            // 
            // lueCity
            // 
            this.lueCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCity.Location = new System.Drawing.Point(128, 244);
            this.lueCity.Name = "lueCity";
            this.lueCity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueCity.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lueCity.Properties.Appearance.Options.UseBackColor = true;
            this.lueCity.Properties.Appearance.Options.UseFont = true;
            this.lueCity.Properties.Appearance.Options.UseForeColor = true;
            this.lueCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCity.Properties.NullText = "Select";
            this.lueCity.Properties.ReadOnly = true;
            this.lueCity.Size = new System.Drawing.Size(310, 26);
            this.lueCity.TabIndex = 55;
            this.lueCity.Tag = "110010";
            // 
            // lblCountry
            // 
            this.lblCountry.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Appearance.Options.UseFont = true;
            this.lblCountry.Location = new System.Drawing.Point(474, 171);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(56, 20);
            this.lblCountry.TabIndex = 67;
            this.lblCountry.Tag = "Country";
            this.lblCountry.Text = "Country";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntRate.Location = new System.Drawing.Point(434, 46);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueIntRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueIntRate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lueIntRate.Properties.Appearance.Options.UseBackColor = true;
            this.lueIntRate.Properties.Appearance.Options.UseFont = true;
            this.lueIntRate.Properties.Appearance.Options.UseForeColor = true;
            this.lueIntRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntRate.Properties.NullText = "Select";
            this.lueIntRate.Properties.ReadOnly = true;
            this.lueIntRate.Size = new System.Drawing.Size(172, 26);
            this.lueIntRate.TabIndex = 100;
            this.lueIntRate.Tag = "140004";
            // 
            // lblTaluk
            // 
            this.lblTaluk.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaluk.Appearance.Options.UseFont = true;
            this.lblTaluk.Location = new System.Drawing.Point(17, 273);
            this.lblTaluk.Name = "lblTaluk";
            this.lblTaluk.Size = new System.Drawing.Size(51, 20);
            this.lblTaluk.TabIndex = 66;
            this.lblTaluk.Tag = "Mandal";
            this.lblTaluk.Text = "Mandal";
            // 
            // lblPIN
            // 
            this.lblPIN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIN.Appearance.Options.UseFont = true;
            this.lblPIN.Location = new System.Drawing.Point(17, 303);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(26, 20);
            this.lblPIN.TabIndex = 68;
            this.lblPIN.Tag = "PIN";
            this.lblPIN.Text = "PIN";
            // 
            // txtEMI
            // 
            this.txtEMI.EditValue = "";
            this.txtEMI.Location = new System.Drawing.Point(719, 46);
            this.txtEMI.Name = "txtEMI";
            this.txtEMI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEMI.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEMI.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEMI.Properties.Appearance.Options.UseBackColor = true;
            this.txtEMI.Properties.Appearance.Options.UseFont = true;
            this.txtEMI.Properties.Appearance.Options.UseForeColor = true;
            this.txtEMI.Properties.ReadOnly = true;
            this.txtEMI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEMI.Size = new System.Drawing.Size(172, 26);
            this.txtEMI.TabIndex = 103;
            // 
            // lblCity
            // 
            this.lblCity.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Appearance.Options.UseFont = true;
            this.lblCity.Location = new System.Drawing.Point(17, 246);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(28, 20);
            this.lblCity.TabIndex = 65;
            this.lblCity.Tag = "City";
            this.lblCity.Text = "City";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistrict.Appearance.Options.UseFont = true;
            this.lblDistrict.Location = new System.Drawing.Point(17, 332);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(49, 20);
            this.lblDistrict.TabIndex = 70;
            this.lblDistrict.Tag = "District";
            this.lblDistrict.Text = "District";
            // 
            // lblEMI
            // 
            this.lblEMI.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEMI.Appearance.Options.UseFont = true;
            this.lblEMI.Location = new System.Drawing.Point(617, 47);
            this.lblEMI.Name = "lblEMI";
            this.lblEMI.Size = new System.Drawing.Size(29, 20);
            this.lblEMI.TabIndex = 107;
            this.lblEMI.Tag = "EMI";
            this.lblEMI.Text = "EMI";
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Appearance.Options.UseFont = true;
            this.lblState.Location = new System.Drawing.Point(474, 140);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(33, 20);
            this.lblState.TabIndex = 69;
            this.lblState.Tag = "State";
            this.lblState.Text = "State";
            // 
            // lueDistrict
            // 
            this.lueDistrict.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDistrict.Location = new System.Drawing.Point(128, 330);
            this.lueDistrict.Name = "lueDistrict";
            this.lueDistrict.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueDistrict.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDistrict.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lueDistrict.Properties.Appearance.Options.UseBackColor = true;
            this.lueDistrict.Properties.Appearance.Options.UseFont = true;
            this.lueDistrict.Properties.Appearance.Options.UseForeColor = true;
            this.lueDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDistrict.Properties.NullText = "Select";
            this.lueDistrict.Properties.ReadOnly = true;
            this.lueDistrict.Size = new System.Drawing.Size(310, 26);
            this.lueDistrict.TabIndex = 58;
            this.lueDistrict.Tag = "110009";
            // 
            // lblIntRate
            // 
            this.lblIntRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntRate.Appearance.Options.UseFont = true;
            this.lblIntRate.Location = new System.Drawing.Point(323, 47);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(62, 20);
            this.lblIntRate.TabIndex = 106;
            this.lblIntRate.Tag = "Int Rate *";
            this.lblIntRate.Text = "Int Rate *";
            // 
            // lueState
            // 
            this.lueState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueState.Location = new System.Drawing.Point(586, 138);
            this.lueState.Name = "lueState";
            this.lueState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueState.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueState.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lueState.Properties.Appearance.Options.UseBackColor = true;
            this.lueState.Properties.Appearance.Options.UseFont = true;
            this.lueState.Properties.Appearance.Options.UseForeColor = true;
            this.lueState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueState.Properties.NullText = "Select";
            this.lueState.Properties.ReadOnly = true;
            this.lueState.Size = new System.Drawing.Size(304, 26);
            this.lueState.TabIndex = 59;
            this.lueState.Tag = "110008";
            // 
            // lueCountry
            // 
            this.lueCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCountry.Location = new System.Drawing.Point(586, 168);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueCountry.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCountry.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lueCountry.Properties.Appearance.Options.UseBackColor = true;
            this.lueCountry.Properties.Appearance.Options.UseFont = true;
            this.lueCountry.Properties.Appearance.Options.UseForeColor = true;
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCountry.Properties.NullText = "Select";
            this.lueCountry.Properties.ReadOnly = true;
            this.lueCountry.Size = new System.Drawing.Size(304, 26);
            this.lueCountry.TabIndex = 60;
            this.lueCountry.Tag = "110007";
            // 
            // txtTenure
            // 
            this.txtTenure.Location = new System.Drawing.Point(434, 18);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTenure.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenure.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTenure.Properties.Appearance.Options.UseBackColor = true;
            this.txtTenure.Properties.Appearance.Options.UseFont = true;
            this.txtTenure.Properties.Appearance.Options.UseForeColor = true;
            this.txtTenure.Properties.ReadOnly = true;
            this.txtTenure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTenure.Size = new System.Drawing.Size(172, 26);
            this.txtTenure.TabIndex = 99;
            // 
            // lblAddress3
            // 
            this.lblAddress3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress3.Appearance.Options.UseFont = true;
            this.lblAddress3.Location = new System.Drawing.Point(17, 217);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(62, 20);
            this.lblAddress3.TabIndex = 64;
            this.lblAddress3.Tag = "Address3";
            this.lblAddress3.Text = "Address3";
            // 
            // lblRelationName
            // 
            this.lblRelationName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelationName.Appearance.Options.UseFont = true;
            this.lblRelationName.Location = new System.Drawing.Point(20, 136);
            this.lblRelationName.Name = "lblRelationName";
            this.lblRelationName.Size = new System.Drawing.Size(98, 20);
            this.lblRelationName.TabIndex = 61;
            this.lblRelationName.Tag = "Relation Name";
            this.lblRelationName.Text = "Relation Name";
            // 
            // lblTenure
            // 
            this.lblTenure.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenure.Appearance.Options.UseFont = true;
            this.lblTenure.Location = new System.Drawing.Point(323, 19);
            this.lblTenure.Name = "lblTenure";
            this.lblTenure.Size = new System.Drawing.Size(57, 20);
            this.lblTenure.TabIndex = 105;
            this.lblTenure.Tag = "Tenure *";
            this.lblTenure.Text = "Tenure *";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress2.Appearance.Options.UseFont = true;
            this.lblAddress2.Location = new System.Drawing.Point(17, 190);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(62, 20);
            this.lblAddress2.TabIndex = 63;
            this.lblAddress2.Tag = "Address2";
            this.lblAddress2.Text = "Address2";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress1.Appearance.Options.UseFont = true;
            this.lblAddress1.Location = new System.Drawing.Point(17, 161);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(62, 20);
            this.lblAddress1.TabIndex = 62;
            this.lblAddress1.Tag = "Address1";
            this.lblAddress1.Text = "Address1";
            // 
            // lblLoanDate
            // 
            this.lblLoanDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoanDate.Appearance.Options.UseFont = true;
            this.lblLoanDate.Location = new System.Drawing.Point(18, 15);
            this.lblLoanDate.Name = "lblLoanDate";
            this.lblLoanDate.Size = new System.Drawing.Size(74, 20);
            this.lblLoanDate.TabIndex = 104;
            this.lblLoanDate.Tag = "Loan Date*";
            this.lblLoanDate.Text = "Loan Date*";
            // 
            // deLoanDate
            // 
            this.deLoanDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLoanDate.EditValue = null;
            this.deLoanDate.Location = new System.Drawing.Point(129, 13);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.deLoanDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deLoanDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.deLoanDate.Properties.Appearance.Options.UseBackColor = true;
            this.deLoanDate.Properties.Appearance.Options.UseFont = true;
            this.deLoanDate.Properties.Appearance.Options.UseForeColor = true;
            this.deLoanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Properties.ReadOnly = true;
            this.deLoanDate.Size = new System.Drawing.Size(172, 26);
            this.deLoanDate.TabIndex = 98;
            // 
            // dateEdit1
            // 
            this.dateEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(129, 42);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dateEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.ReadOnly = true;
            this.dateEdit1.Size = new System.Drawing.Size(172, 26);
            this.dateEdit1.TabIndex = 97;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(18, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 20);
            this.labelControl1.TabIndex = 96;
            this.labelControl1.Tag = "Date*";
            this.labelControl1.Text = "Date*";
            // 
            // xtpEMIPaidDetails
            // 
            this.xtpEMIPaidDetails.Controls.Add(this.gcEMIPaidDetails);
            this.xtpEMIPaidDetails.Name = "xtpEMIPaidDetails";
            this.xtpEMIPaidDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpEMIPaidDetails.Text = "EMI wise Paid Details";
            // 
            // gcEMIPaidDetails
            // 
            this.gcEMIPaidDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEMIPaidDetails.Location = new System.Drawing.Point(0, 0);
            this.gcEMIPaidDetails.MainView = this.gvEMIPaidDetails;
            this.gcEMIPaidDetails.Name = "gcEMIPaidDetails";
            this.gcEMIPaidDetails.Size = new System.Drawing.Size(856, 414);
            this.gcEMIPaidDetails.TabIndex = 0;
            this.gcEMIPaidDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEMIPaidDetails});
            // 
            // gvEMIPaidDetails
            // 
            this.gvEMIPaidDetails.GridControl = this.gcEMIPaidDetails;
            this.gvEMIPaidDetails.Name = "gvEMIPaidDetails";
            this.gvEMIPaidDetails.OptionsBehavior.Editable = false;
            this.gvEMIPaidDetails.OptionsView.ShowFooter = true;
            this.gvEMIPaidDetails.OptionsView.ShowGroupPanel = false;
            // 
            // xtpScheduleDetails
            // 
            this.xtpScheduleDetails.Controls.Add(this.gcScheduleDetails);
            this.xtpScheduleDetails.Name = "xtpScheduleDetails";
            this.xtpScheduleDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpScheduleDetails.Text = "Schedule Details";
            // 
            // gcScheduleDetails
            // 
            this.gcScheduleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcScheduleDetails.Location = new System.Drawing.Point(0, 0);
            this.gcScheduleDetails.MainView = this.gvScheduleDetails;
            this.gcScheduleDetails.Name = "gcScheduleDetails";
            this.gcScheduleDetails.Size = new System.Drawing.Size(856, 414);
            this.gcScheduleDetails.TabIndex = 0;
            this.gcScheduleDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScheduleDetails});
            // 
            // gvScheduleDetails
            // 
            this.gvScheduleDetails.GridControl = this.gcScheduleDetails;
            this.gvScheduleDetails.Name = "gvScheduleDetails";
            this.gvScheduleDetails.OptionsBehavior.Editable = false;
            this.gvScheduleDetails.OptionsView.ShowFooter = true;
            this.gvScheduleDetails.OptionsView.ShowGroupPanel = false;
            this.gvScheduleDetails.DoubleClick += new System.EventHandler(this.gvScheduleDetails_DoubleClick);
            // 
            // xtpLedgerDetails
            // 
            this.xtpLedgerDetails.Controls.Add(this.gcLedgerDetails);
            this.xtpLedgerDetails.Name = "xtpLedgerDetails";
            this.xtpLedgerDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpLedgerDetails.Text = "Ledger Details";
            // 
            // gcLedgerDetails
            // 
            this.gcLedgerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLedgerDetails.Location = new System.Drawing.Point(0, 0);
            this.gcLedgerDetails.MainView = this.gvLedgerDetails;
            this.gcLedgerDetails.Name = "gcLedgerDetails";
            this.gcLedgerDetails.Size = new System.Drawing.Size(856, 414);
            this.gcLedgerDetails.TabIndex = 0;
            this.gcLedgerDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLedgerDetails});
            // 
            // gvLedgerDetails
            // 
            this.gvLedgerDetails.GridControl = this.gcLedgerDetails;
            this.gvLedgerDetails.Name = "gvLedgerDetails";
            this.gvLedgerDetails.OptionsBehavior.Editable = false;
            this.gvLedgerDetails.OptionsView.ShowFooter = true;
            this.gvLedgerDetails.OptionsView.ShowGroupPanel = false;
            this.gvLedgerDetails.DoubleClick += new System.EventHandler(this.gvLedgerDetails_DoubleClick);
            // 
            // xtpDepositDetails
            // 
            this.xtpDepositDetails.Controls.Add(this.gcDepositDetails);
            this.xtpDepositDetails.Name = "xtpDepositDetails";
            this.xtpDepositDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpDepositDetails.Text = "Deposit Details";
            // 
            // gcDepositDetails
            // 
            this.gcDepositDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDepositDetails.Location = new System.Drawing.Point(0, 0);
            this.gcDepositDetails.MainView = this.gvDepositDetails;
            this.gcDepositDetails.Name = "gcDepositDetails";
            this.gcDepositDetails.Size = new System.Drawing.Size(856, 414);
            this.gcDepositDetails.TabIndex = 0;
            this.gcDepositDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepositDetails});
            // 
            // gvDepositDetails
            // 
            this.gvDepositDetails.GridControl = this.gcDepositDetails;
            this.gvDepositDetails.Name = "gvDepositDetails";
            this.gvDepositDetails.OptionsBehavior.Editable = false;
            this.gvDepositDetails.OptionsView.ShowGroupPanel = false;
            // 
            // xtpOrnamentDetails
            // 
            this.xtpOrnamentDetails.Controls.Add(this.groupControl1);
            this.xtpOrnamentDetails.Controls.Add(this.gridOrnamentDetails);
            this.xtpOrnamentDetails.Name = "xtpOrnamentDetails";
            this.xtpOrnamentDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpOrnamentDetails.Text = "Ornament Details";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AutoSize = true;
            this.groupControl1.Controls.Add(this.txtGrossWeight);
            this.groupControl1.Controls.Add(this.txtInsuranceCharges);
            this.groupControl1.Controls.Add(this.lblGrossWeight);
            this.groupControl1.Controls.Add(this.txtApprisalCharges);
            this.groupControl1.Controls.Add(this.lblInsuranceCharges);
            this.groupControl1.Controls.Add(this.lblNetWeight);
            this.groupControl1.Controls.Add(this.lblApprisalCharges);
            this.groupControl1.Controls.Add(this.lblRatePerGram);
            this.groupControl1.Controls.Add(this.txtLoanSanction);
            this.groupControl1.Controls.Add(this.peOrnamentImage);
            this.groupControl1.Controls.Add(this.txtNetWeight);
            this.groupControl1.Controls.Add(this.lblApprisedValue);
            this.groupControl1.Controls.Add(this.lblloanSanction);
            this.groupControl1.Controls.Add(this.txtRatePerGram);
            this.groupControl1.Controls.Add(this.txtApprisedValue);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(570, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(286, 414);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "SUMMARY";
            // 
            // txtGrossWeight
            // 
            this.txtGrossWeight.EditValue = "0.00";
            this.txtGrossWeight.Location = new System.Drawing.Point(143, 29);
            this.txtGrossWeight.Name = "txtGrossWeight";
            this.txtGrossWeight.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossWeight.Properties.Appearance.Options.UseFont = true;
            this.txtGrossWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGrossWeight.Size = new System.Drawing.Size(208, 24);
            this.txtGrossWeight.TabIndex = 0;
            // 
            // txtInsuranceCharges
            // 
            this.txtInsuranceCharges.EditValue = "0.00";
            this.txtInsuranceCharges.Location = new System.Drawing.Point(479, 240);
            this.txtInsuranceCharges.Name = "txtInsuranceCharges";
            this.txtInsuranceCharges.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsuranceCharges.Properties.Appearance.Options.UseFont = true;
            this.txtInsuranceCharges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInsuranceCharges.Size = new System.Drawing.Size(184, 22);
            this.txtInsuranceCharges.TabIndex = 6;
            this.txtInsuranceCharges.Visible = false;
            // 
            // lblGrossWeight
            // 
            this.lblGrossWeight.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrossWeight.Appearance.Options.UseFont = true;
            this.lblGrossWeight.Location = new System.Drawing.Point(-855, 32);
            this.lblGrossWeight.Name = "lblGrossWeight";
            this.lblGrossWeight.Size = new System.Drawing.Size(89, 20);
            this.lblGrossWeight.TabIndex = 60;
            this.lblGrossWeight.Text = "Gross Weight";
            // 
            // txtApprisalCharges
            // 
            this.txtApprisalCharges.EditValue = "0.00";
            this.txtApprisalCharges.Location = new System.Drawing.Point(479, 212);
            this.txtApprisalCharges.Name = "txtApprisalCharges";
            this.txtApprisalCharges.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApprisalCharges.Properties.Appearance.Options.UseFont = true;
            this.txtApprisalCharges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtApprisalCharges.Size = new System.Drawing.Size(184, 22);
            this.txtApprisalCharges.TabIndex = 5;
            this.txtApprisalCharges.Visible = false;
            // 
            // lblInsuranceCharges
            // 
            this.lblInsuranceCharges.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsuranceCharges.Appearance.Options.UseFont = true;
            this.lblInsuranceCharges.Location = new System.Drawing.Point(-508, 253);
            this.lblInsuranceCharges.Name = "lblInsuranceCharges";
            this.lblInsuranceCharges.Size = new System.Drawing.Size(107, 16);
            this.lblInsuranceCharges.TabIndex = 65;
            this.lblInsuranceCharges.Text = "Insurance Charges";
            this.lblInsuranceCharges.Visible = false;
        }
    }
}

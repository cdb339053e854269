using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the director, opening-liters and asset tabs; KeyPreview lets FrmNewMaster_KeyDown
        /// see keys before the focused editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();

            // 
            // xtpDirectorGeneral
            // 
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorDescription);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorShortName);
            this.xtpDirectorGeneral.Name = "xtpDirectorGeneral";
            this.xtpDirectorGeneral.Size = new System.Drawing.Size(911, 245);
            this.xtpDirectorGeneral.Text = "General";
            // 
            // lblDirectorReliveDate
            // 
            this.lblDirectorReliveDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorReliveDate.Appearance.Options.UseFont = true;
            this.lblDirectorReliveDate.Location = new System.Drawing.Point(16, 126);
            this.lblDirectorReliveDate.Name = "lblDirectorReliveDate";
            this.lblDirectorReliveDate.Size = new System.Drawing.Size(73, 18);
            this.lblDirectorReliveDate.TabIndex = 194;
            this.lblDirectorReliveDate.Text = "Relieve Date";
            // 
            // lblDirectorJoinDate
            // 
            this.lblDirectorJoinDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorJoinDate.Appearance.Options.UseFont = true;
            this.lblDirectorJoinDate.Location = new System.Drawing.Point(16, 99);
            this.lblDirectorJoinDate.Name = "lblDirectorJoinDate";
            this.lblDirectorJoinDate.Size = new System.Drawing.Size(53, 18);
            this.lblDirectorJoinDate.TabIndex = 195;
            this.lblDirectorJoinDate.Text = "Join Date";
            // 
            // deDirectorReliveDate
            // 
            this.deDirectorReliveDate.EditValue = null;
            this.deDirectorReliveDate.Location = new System.Drawing.Point(102, 122);
            this.deDirectorReliveDate.Name = "deDirectorReliveDate";
            this.deDirectorReliveDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDirectorReliveDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDirectorReliveDate.Properties.Appearance.Options.UseFont = true;
            this.deDirectorReliveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorReliveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorReliveDate.Size = new System.Drawing.Size(281, 24);
            this.deDirectorReliveDate.TabIndex = 4;
            // 
            // deDirectorJoinDate
            // 
            this.deDirectorJoinDate.EditValue = null;
            this.deDirectorJoinDate.Location = new System.Drawing.Point(102, 95);
            this.deDirectorJoinDate.Name = "deDirectorJoinDate";
            this.deDirectorJoinDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDirectorJoinDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDirectorJoinDate.Properties.Appearance.Options.UseFont = true;
            this.deDirectorJoinDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorJoinDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorJoinDate.Size = new System.Drawing.Size(281, 24);
            this.deDirectorJoinDate.TabIndex = 3;
            // 
            // lblDirectorDesignation
            // 
            this.lblDirectorDesignation.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorDesignation.Appearance.Options.UseFont = true;
            this.lblDirectorDesignation.Location = new System.Drawing.Point(16, 71);
            this.lblDirectorDesignation.Name = "lblDirectorDesignation";
            this.lblDirectorDesignation.Size = new System.Drawing.Size(71, 18);
            this.lblDirectorDesignation.TabIndex = 190;
            this.lblDirectorDesignation.Text = "Designation";
            // 
            // lueDirectorDesignation
            // 
            this.lueDirectorDesignation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirectorDesignation.Location = new System.Drawing.Point(102, 68);
            this.lueDirectorDesignation.Name = "lueDirectorDesignation";
            this.lueDirectorDesignation.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDirectorDesignation.Properties.Appearance.Options.UseFont = true;
            this.lueDirectorDesignation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.lueDirectorDesignation.Properties.NullText = "Select";
            this.lueDirectorDesignation.Size = new System.Drawing.Size(281, 24);
            this.lueDirectorDesignation.TabIndex = 2;
            this.lueDirectorDesignation.Tag = "110013";
            this.lueDirectorDesignation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCity_KeyDown);
            // 
            // lblDirectorType
            // 
            this.lblDirectorType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorType.Appearance.Options.UseFont = true;
            this.lblDirectorType.Location = new System.Drawing.Point(16, 151);
            this.lblDirectorType.Name = "lblDirectorType";
            this.lblDirectorType.Size = new System.Drawing.Size(30, 18);
            this.lblDirectorType.TabIndex = 191;
            this.lblDirectorType.Text = "Type";
            // 
            // lueDirectorType
            // 
            this.lueDirectorType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirectorType.Location = new System.Drawing.Point(102, 148);
            this.lueDirectorType.Name = "lueDirectorType";
            this.lueDirectorType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDirectorType.Properties.Appearance.Options.UseFont = true;
            this.lueDirectorType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.lueDirectorType.Properties.NullText = "Select";
            this.lueDirectorType.Size = new System.Drawing.Size(281, 24);
            this.lueDirectorType.TabIndex = 5;
            this.lueDirectorType.Tag = "100001";
            // 
            // txtlDirectorDescription
            // 
            this.txtlDirectorDescription.Location = new System.Drawing.Point(102, 39);
            this.txtlDirectorDescription.Name = "txtlDirectorDescription";
            this.txtlDirectorDescription.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtlDirectorDescription.Properties.Appearance.Options.UseFont = true;

            this.txtlDirectorDescription.Size = new System.Drawing.Size(281, 26);
            this.txtlDirectorDescription.TabIndex = 1;
            // 
            // txtDirectorMemberNo
            // 
            this.txtDirectorMemberNo.Location = new System.Drawing.Point(102, 175);
            this.txtDirectorMemberNo.Name = "txtDirectorMemberNo";
            this.txtDirectorMemberNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDirectorMemberNo.Properties.Appearance.Options.UseFont = true;
            this.txtDirectorMemberNo.Size = new System.Drawing.Size(281, 24);
            this.txtDirectorMemberNo.TabIndex = 6;
            // 
            // txtlDirectorShortName
            // 
            this.txtlDirectorShortName.Location = new System.Drawing.Point(102, 12);
            this.txtlDirectorShortName.Name = "txtlDirectorShortName";
            this.txtlDirectorShortName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtlDirectorShortName.Properties.Appearance.Options.UseFont = true;

            this.txtlDirectorShortName.Size = new System.Drawing.Size(281, 24);
            this.txtlDirectorShortName.TabIndex = 0;
            // 
            // lblDirectorMemberNo
            // 
            this.lblDirectorMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorMemberNo.Appearance.Options.UseFont = true;
            this.lblDirectorMemberNo.Location = new System.Drawing.Point(16, 178);
            this.lblDirectorMemberNo.Name = "lblDirectorMemberNo";
            this.lblDirectorMemberNo.Size = new System.Drawing.Size(68, 18);
            this.lblDirectorMemberNo.TabIndex = 182;
            this.lblDirectorMemberNo.Text = "MemberNo";
            // 
            // lblDirectorDescription
            // 
            this.lblDirectorDescription.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorDescription.Appearance.Options.UseFont = true;
            this.lblDirectorDescription.Location = new System.Drawing.Point(16, 43);
            this.lblDirectorDescription.Name = "lblDirectorDescription";
            this.lblDirectorDescription.Size = new System.Drawing.Size(69, 18);
            this.lblDirectorDescription.TabIndex = 184;
            this.lblDirectorDescription.Text = "Description";
            // 
            // lblDirectorShortName
            // 
            this.lblDirectorShortName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectorShortName.Appearance.Options.UseFont = true;
            this.lblDirectorShortName.Location = new System.Drawing.Point(16, 16);
            this.lblDirectorShortName.Name = "lblDirectorShortName";
            this.lblDirectorShortName.Size = new System.Drawing.Size(72, 18);
            this.lblDirectorShortName.TabIndex = 183;
            this.lblDirectorShortName.Text = "Short Name";
            // 
            // xtpMilkOpeningDetails
            // 
            this.xtpMilkOpeningDetails.Controls.Add(this.lblOpeningDate);
            this.xtpMilkOpeningDetails.Controls.Add(this.deOpeningDate);
            this.xtpMilkOpeningDetails.Controls.Add(this.txtMilkLiters);
            this.xtpMilkOpeningDetails.Controls.Add(this.lblMilkLiters);
            this.xtpMilkOpeningDetails.Name = "xtpMilkOpeningDetails";
            this.xtpMilkOpeningDetails.Size = new System.Drawing.Size(911, 245);
            this.xtpMilkOpeningDetails.Tag = "Details";
            this.xtpMilkOpeningDetails.Text = "Details";
            // 
            // lblOpeningDate
            // 
            this.lblOpeningDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningDate.Appearance.Options.UseFont = true;
            this.lblOpeningDate.Location = new System.Drawing.Point(47, 32);
            this.lblOpeningDate.Name = "lblOpeningDate";
            this.lblOpeningDate.Size = new System.Drawing.Size(82, 20);
            this.lblOpeningDate.TabIndex = 103;
            this.lblOpeningDate.Text = "Joining Date";
            // 
            // deOpeningDate
            // 
            this.deOpeningDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deOpeningDate.EditValue = null;
            this.deOpeningDate.EnterMoveNextControl = true;
            this.deOpeningDate.Location = new System.Drawing.Point(154, 29);
            this.deOpeningDate.Name = "deOpeningDate";
            this.deOpeningDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deOpeningDate.Properties.Appearance.Options.UseFont = true;
            this.deOpeningDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOpeningDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOpeningDate.Size = new System.Drawing.Size(223, 26);
            this.deOpeningDate.TabIndex = 100;
            // 
            // txtMilkLiters
            // 
            this.txtMilkLiters.EditValue = "0.00";
            this.txtMilkLiters.Location = new System.Drawing.Point(154, 57);
            this.txtMilkLiters.Name = "txtMilkLiters";
            this.txtMilkLiters.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMilkLiters.Properties.Appearance.Options.UseFont = true;
            this.txtMilkLiters.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMilkLiters.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txtMilkLiters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMilkLiters.Size = new System.Drawing.Size(223, 26);
            this.txtMilkLiters.TabIndex = 101;
            // 
            // lblMilkLiters
            // 
            this.lblMilkLiters.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMilkLiters.Appearance.Options.UseFont = true;
            this.lblMilkLiters.Location = new System.Drawing.Point(47, 61);
            this.lblMilkLiters.Name = "lblMilkLiters";
            this.lblMilkLiters.Size = new System.Drawing.Size(99, 20);
            this.lblMilkLiters.TabIndex = 102;
            this.lblMilkLiters.Text = "Opening Liters";
            // 
            // xtpAsset
            // 
            this.xtpAsset.Controls.Add(this.lueAssetCategory);
            this.xtpAsset.Controls.Add(this.lblAssetCategory);
            this.xtpAsset.Controls.Add(this.txtAssetSeries);
            this.xtpAsset.Controls.Add(this.lblAssetSeries);
            this.xtpAsset.Name = "xtpAsset";
            this.xtpAsset.Size = new System.Drawing.Size(911, 245);
            this.xtpAsset.Text = "Asset Details";
            // 
            // lueAssetCategory
            // 
            this.lueAssetCategory.Location = new System.Drawing.Point(153, 61);
            this.lueAssetCategory.Name = "lueAssetCategory";
            this.lueAssetCategory.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAssetCategory.Properties.Appearance.Options.UseFont = true;
            this.lueAssetCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAssetCategory.Properties.NullText = "Select";
            this.lueAssetCategory.Size = new System.Drawing.Size(241, 26);
            this.lueAssetCategory.TabIndex = 16;
            this.lueAssetCategory.Tag = "100001";
            // 
            // lblAssetCategory
            // 
            this.lblAssetCategory.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetCategory.Appearance.Options.UseFont = true;
            this.lblAssetCategory.Location = new System.Drawing.Point(48, 64);
            this.lblAssetCategory.Name = "lblAssetCategory";
            this.lblAssetCategory.Size = new System.Drawing.Size(99, 20);
            this.lblAssetCategory.TabIndex = 15;
            this.lblAssetCategory.Text = "Asset Category";
            // 
            // txtAssetSeries
            // 
            this.txtAssetSeries.Location = new System.Drawing.Point(153, 29);
            this.txtAssetSeries.Name = "txtAssetSeries";
            this.txtAssetSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetSeries.Properties.Appearance.Options.UseFont = true;
            this.txtAssetSeries.Size = new System.Drawing.Size(241, 26);
            this.txtAssetSeries.TabIndex = 13;
            // 
            // lblAssetSeries
            // 
            this.lblAssetSeries.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetSeries.Appearance.Options.UseFont = true;
            this.lblAssetSeries.Location = new System.Drawing.Point(48, 30);
            this.lblAssetSeries.Name = "lblAssetSeries";
            this.lblAssetSeries.Size = new System.Drawing.Size(78, 20);
            this.lblAssetSeries.TabIndex = 14;
            this.lblAssetSeries.Text = "Asset Series";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblSubLedger);
            this.panel1.Controls.Add(this.chkSubLedger);
            this.panel1.Controls.Add(this.lblType3);
            this.panel1.Controls.Add(this.lueType3);
            this.panel1.Controls.Add(this.txtToValue);
            this.panel1.Controls.Add(this.lblToValue);
            this.panel1.Controls.Add(this.txtPercentage);
            this.panel1.Controls.Add(this.lblPercentage);
            this.panel1.Controls.Add(this.pnlTT);
            this.panel1.Controls.Add(this.pnlNewMaster);
            this.panel1.Controls.Add(this.lblTranslateText);
            this.panel1.Controls.Add(this.lblType2);
            this.panel1.Controls.Add(this.lblTypes);
            this.panel1.Controls.Add(this.lueType2);
            this.panel1.Controls.Add(this.lueTypes);
            this.panel1.Controls.Add(this.lblAssignArea);
            this.panel1.Controls.Add(this.lblType1);
            this.panel1.Controls.Add(this.lblAssignBranch);
            this.panel1.Controls.Add(this.lblAssignType);
            this.panel1.Controls.Add(this.lblGroup);
            this.panel1.Controls.Add(this.lblNewMaster);
            this.panel1.Controls.Add(this.lueGroup);
            this.panel1.Controls.Add(this.lueAssignArea);
            this.panel1.Controls.Add(this.lueType1);
            this.panel1.Controls.Add(this.lueAssignBranch);
            this.panel1.Controls.Add(this.lueAssignType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 181);
            this.panel1.TabIndex = 0;
            // 
            // lblSubLedger
            // 
            this.lblSubLedger.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSubLedger.Appearance.Options.UseFont = true;
            this.lblSubLedger.Location = new System.Drawing.Point(459, 150);
            this.lblSubLedger.Name = "lblSubLedger";
            this.lblSubLedger.Size = new System.Drawing.Size(77, 20);
            this.lblSubLedger.TabIndex = 16;
            this.lblSubLedger.Text = "Sub Ledger";
            this.lblSubLedger.Visible = false;
            // 
            // chkSubLedger
            // 
            this.chkSubLedger.Location = new System.Drawing.Point(542, 151);
            this.chkSubLedger.Name = "chkSubLedger";
            this.chkSubLedger.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubLedger.Properties.Appearance.Options.UseFont = true;
            this.chkSubLedger.Properties.Caption = "";
            this.chkSubLedger.Size = new System.Drawing.Size(26, 19);
            this.chkSubLedger.TabIndex = 15;
            this.chkSubLedger.Visible = false;
            // 
            // lblType3
            // 
            this.lblType3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType3.Appearance.Options.UseFont = true;
            this.lblType3.Location = new System.Drawing.Point(12, 176);
            this.lblType3.Name = "lblType3";
            this.lblType3.Size = new System.Drawing.Size(41, 20);
            this.lblType3.TabIndex = 14;
            this.lblType3.Text = "Type3";
            this.lblType3.Visible = false;
            // 
            // lueType3
            // 
            this.lueType3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueType3.Location = new System.Drawing.Point(155, 173);
            this.lueType3.Name = "lueType3";
            this.lueType3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueType3.Properties.Appearance.Options.UseFont = true;
            this.lueType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.lueType3.Properties.NullText = "Select";
            this.lueType3.Size = new System.Drawing.Size(267, 26);
            this.lueType3.TabIndex = 13;
            this.lueType3.Tag = "110004";
            this.lueType3.Visible = false;
            this.lueType3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueType3_KeyDown);
            // 
            // txtToValue
            // 
            this.txtToValue.EditValue = "0.00";
            this.txtToValue.Location = new System.Drawing.Point(679, 42);
            this.txtToValue.Name = "txtToValue";
            this.txtToValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToValue.Properties.Appearance.Options.UseFont = true;
            this.txtToValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txtToValue.Size = new System.Drawing.Size(93, 26);
            this.txtToValue.TabIndex = 3;
            this.txtToValue.Visible = false;
            this.txtToValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToValue_KeyPress);
            // 
            // lblToValue
            // 
            this.lblToValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToValue.Appearance.Options.UseFont = true;
            this.lblToValue.Location = new System.Drawing.Point(598, 42);
            this.lblToValue.Name = "lblToValue";
            this.lblToValue.Size = new System.Drawing.Size(55, 20);
            this.lblToValue.TabIndex = 10;
            this.lblToValue.Text = "ToValue";
            this.lblToValue.Visible = false;
            // 
            // txtPercentage
            // 
            this.txtPercentage.EditValue = "0.00";
            this.txtPercentage.Location = new System.Drawing.Point(679, 15);
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercentage.Properties.Appearance.Options.UseFont = true;
            this.txtPercentage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercentage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txtPercentage.Size = new System.Drawing.Size(93, 26);
            this.txtPercentage.TabIndex = 2;
            this.txtPercentage.Visible = false;
            this.txtPercentage.EditValueChanged += new System.EventHandler(this.txtPercentage_EditValueChanged);
            this.txtPercentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercentage_KeyPress);
            this.txtPercentage.Leave += new System.EventHandler(this.txtPercentage_Leave);
            // 
            // lblPercentage
            // 
            this.lblPercentage.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentage.Appearance.Options.UseFont = true;
            this.lblPercentage.Location = new System.Drawing.Point(598, 15);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(72, 20);
            this.lblPercentage.TabIndex = 10;
            this.lblPercentage.Text = "Percentage";
            this.lblPercentage.Visible = false;
            // 
            // pnlTT
            // 
            this.pnlTT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTT.Controls.Add(this.txtTranslateText);
            this.pnlTT.Controls.Add(this.lblDisplaytext);
            this.pnlTT.Location = new System.Drawing.Point(531, 102);
            this.pnlTT.Name = "pnlTT";
            this.pnlTT.Size = new System.Drawing.Size(647, 27);
            this.pnlTT.TabIndex = 7;
            // 
            // txtTranslateText
            // 
            this.txtTranslateText.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranslateText.Location = new System.Drawing.Point(0, 1);
            this.txtTranslateText.Name = "txtTranslateText";
            this.txtTranslateText.Size = new System.Drawing.Size(299, 25);
            this.txtTranslateText.TabIndex = 1;
            this.txtTranslateText.TextChanged += new System.EventHandler(this.txtTranslateText_TextChanged);
            // 
            // lblDisplaytext
            // 
            this.lblDisplaytext.Appearance.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplaytext.Appearance.Options.UseFont = true;
            this.lblDisplaytext.Location = new System.Drawing.Point(307, 2);
            this.lblDisplaytext.Name = "lblDisplaytext";
            this.lblDisplaytext.Size = new System.Drawing.Size(0, 23);
            this.lblDisplaytext.TabIndex = 14;
            // 
            // pnlNewMaster
            // 
            this.pnlNewMaster.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNewMaster.Appearance.Options.UseFont = true;
            this.pnlNewMaster.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNewMaster.Controls.Add(this.txtMaster);
            this.pnlNewMaster.Controls.Add(this.chkIsGroup);
            this.pnlNewMaster.Location = new System.Drawing.Point(154, 12);
            this.pnlNewMaster.Name = "pnlNewMaster";
            this.pnlNewMaster.Size = new System.Drawing.Size(381, 28);
            this.pnlNewMaster.TabIndex = 0;
            // 
            // txtMaster
            // 
            this.txtMaster.Location = new System.Drawing.Point(0, 0);
            this.txtMaster.Name = "txtMaster";
            this.txtMaster.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaster.Properties.Appearance.Options.UseFont = true;
            this.txtMaster.Size = new System.Drawing.Size(300, 26);
            this.txtMaster.TabIndex = 0;
            this.txtMaster.EditValueChanged += new System.EventHandler(this.txtMaster_EditValueChanged);
            this.txtMaster.Leave += new System.EventHandler(this.txtMaster_Leave);
            // 
            // chkIsGroup
            // 
            this.chkIsGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIsGroup.Location = new System.Drawing.Point(312, 1);
            this.chkIsGroup.Name = "chkIsGroup";
            this.chkIsGroup.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsGroup.Properties.Appearance.Options.UseFont = true;
            this.chkIsGroup.Properties.Caption = "Group";
            this.chkIsGroup.Size = new System.Drawing.Size(66, 24);
            this.chkIsGroup.TabIndex = 1;
            // 
            // lblTranslateText
            // 
            this.lblTranslateText.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTranslateText.Appearance.Options.UseFont = true;
            this.lblTranslateText.Location = new System.Drawing.Point(434, 104);
            this.lblTranslateText.Name = "lblTranslateText";
            this.lblTranslateText.Size = new System.Drawing.Size(93, 20);
            this.lblTranslateText.TabIndex = 12;
            this.lblTranslateText.Text = "Translate Text";
            // 
            // lblType2
            // 
            this.lblType2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType2.Appearance.Options.UseFont = true;
            this.lblType2.Location = new System.Drawing.Point(11, 152);
            this.lblType2.Name = "lblType2";
            this.lblType2.Size = new System.Drawing.Size(41, 20);
            this.lblType2.TabIndex = 11;
            this.lblType2.Text = "Type2";
            this.lblType2.Visible = false;
            // 
            // lblTypes
            // 
            this.lblTypes.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypes.Appearance.Options.UseFont = true;
            this.lblTypes.Location = new System.Drawing.Point(11, 98);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(33, 20);
            this.lblTypes.TabIndex = 11;
            this.lblTypes.Text = "Type";
            this.lblTypes.Visible = false;
            // 
            // lueType2
            // 
            this.lueType2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueType2.Location = new System.Drawing.Point(154, 149);
            this.lueType2.Name = "lueType2";
            this.lueType2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueType2.Properties.Appearance.Options.UseFont = true;
            this.lueType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.lueType2.Properties.NullText = "Select";
            this.lueType2.Size = new System.Drawing.Size(267, 26);
            this.lueType2.TabIndex = 6;
            this.lueType2.Tag = "110004";
            this.lueType2.Visible = false;
            this.lueType2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueType2_KeyDown);
            // 
            // lueTypes
            // 
            this.lueTypes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueTypes.Location = new System.Drawing.Point(154, 95);
            this.lueTypes.Name = "lueTypes";
            this.lueTypes.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueTypes.Properties.Appearance.Options.UseFont = true;
            this.lueTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTypes.Properties.NullText = "Select";
            this.lueTypes.Size = new System.Drawing.Size(267, 26);
            this.lueTypes.TabIndex = 4;
            this.lueTypes.Visible = false;
            this.lueTypes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntRate_KeyDown);
            // 
            // lblAssignArea
            // 
            this.lblAssignArea.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignArea.Appearance.Options.UseFont = true;
            this.lblAssignArea.Location = new System.Drawing.Point(591, 71);
            this.lblAssignArea.Name = "lblAssignArea";
            this.lblAssignArea.Size = new System.Drawing.Size(79, 20);
            this.lblAssignArea.TabIndex = 9;
            this.lblAssignArea.Text = "Assign Area";
            this.lblAssignArea.Visible = false;
            // 
            // lblType1
            // 
            this.lblType1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType1.Appearance.Options.UseFont = true;
            this.lblType1.Location = new System.Drawing.Point(11, 128);
            this.lblType1.Name = "lblType1";
            this.lblType1.Size = new System.Drawing.Size(41, 20);
            this.lblType1.TabIndex = 8;
            this.lblType1.Text = "Type1";
            this.lblType1.Visible = false;
            // 
            // lblAssignBranch
            // 
            this.lblAssignBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignBranch.Appearance.Options.UseFont = true;
            this.lblAssignBranch.Location = new System.Drawing.Point(622, 182);
            this.lblAssignBranch.Name = "lblAssignBranch";
            this.lblAssignBranch.Size = new System.Drawing.Size(95, 20);
            this.lblAssignBranch.TabIndex = 8;
            this.lblAssignBranch.Text = "Assign Branch";
            this.lblAssignBranch.Visible = false;
            // 
            // lblAssignType
            // 
            this.lblAssignType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignType.Appearance.Options.UseFont = true;
            this.lblAssignType.Location = new System.Drawing.Point(11, 72);
            this.lblAssignType.Name = "lblAssignType";
            this.lblAssignType.Size = new System.Drawing.Size(49, 20);
            this.lblAssignType.TabIndex = 8;
            this.lblAssignType.Text = "Assign*";
            this.lblAssignType.Visible = false;
            // 
            // lblGroup
            // 
            this.lblGroup.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.Appearance.Options.UseFont = true;
            this.lblGroup.Location = new System.Drawing.Point(11, 44);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(48, 20);
            this.lblGroup.TabIndex = 7;
            this.lblGroup.Text = "Group*";
            // 
            // lblNewMaster
            // 
            this.lblNewMaster.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewMaster.Appearance.Options.UseFont = true;
            this.lblNewMaster.Location = new System.Drawing.Point(11, 16);
            this.lblNewMaster.Name = "lblNewMaster";
            this.lblNewMaster.Size = new System.Drawing.Size(51, 20);
            this.lblNewMaster.TabIndex = 6;
            this.lblNewMaster.Text = "Master*";
            // 
            // lueGroup
            // 
            this.lueGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueGroup.Location = new System.Drawing.Point(154, 40);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueGroup.Properties.Appearance.Options.UseFont = true;
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroup.Properties.NullText = "Select";
            this.lueGroup.Size = new System.Drawing.Size(267, 26);
            this.lueGroup.TabIndex = 0;
            this.lueGroup.EditValueChanged += new System.EventHandler(this.lueGroup_EditValueChanged);
            // 
            // lueType1
            // 
            this.lueType1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueType1.Location = new System.Drawing.Point(154, 123);
            this.lueType1.Name = "lueType1";
            this.lueType1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueType1.Properties.Appearance.Options.UseFont = true;
            this.lueType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType1.Properties.NullText = "Select";
            this.lueType1.Size = new System.Drawing.Size(267, 26);
            this.lueType1.TabIndex = 5;
            this.lueType1.Tag = "110005";
            this.lueType1.Visible = false;
            this.lueType1.EditValueChanged += new System.EventHandler(this.lueType1_EditValueChanged);
            this.lueType1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueType1_KeyDown);
            // 
            // lueAssignBranch
            // 
            this.lueAssignBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAssignBranch.Location = new System.Drawing.Point(765, 177);
            this.lueAssignBranch.Name = "lueAssignBranch";
            this.lueAssignBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAssignBranch.Properties.Appearance.Options.UseFont = true;
            this.lueAssignBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAssignBranch.Properties.NullText = "Select";
            this.lueAssignBranch.Size = new System.Drawing.Size(267, 26);
            this.lueAssignBranch.TabIndex = 1;
            this.lueAssignBranch.Visible = false;
            this.lueAssignBranch.EditValueChanged += new System.EventHandler(this.lueAssignType_EditValueChanged);
            this.lueAssignBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAssignType_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.windowsUIButtonPanel2);
            this.panel2.Controls.Add(this.windowsUIButtonPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 482);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(917, 39);
            this.panel2.TabIndex = 2;
            // 
            // windowsUIButtonPanel2
            // 
            this.windowsUIButtonPanel2.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowsUIButtonPanel2.Location = new System.Drawing.Point(846, 0);
            this.windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.Size = new System.Drawing.Size(60, 62);
            this.windowsUIButtonPanel2.TabIndex = 4;
            this.windowsUIButtonPanel2.Text = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel2_ButtonClick);
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false)});
            this.windowsUIButtonPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(792, 0);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(60, 62);
            this.windowsUIButtonPanel1.TabIndex = 3;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // lueTaluk
            // 
            this.lueTaluk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueTaluk.Location = new System.Drawing.Point(123, 155);
            this.lueTaluk.Name = "lueTaluk";
            this.lueTaluk.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueTaluk.Properties.Appearance.Options.UseFont = true;
            this.lueTaluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTaluk.Properties.NullText = "Select";
            this.lueTaluk.Size = new System.Drawing.Size(197, 26);
            this.lueTaluk.TabIndex = 5;
            this.lueTaluk.Tag = "110011";
            // 
            // lblTaluk
            // 
            this.lblTaluk.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaluk.Appearance.Options.UseFont = true;
            this.lblTaluk.Location = new System.Drawing.Point(16, 163);
            this.lblTaluk.Name = "lblTaluk";
            this.lblTaluk.Size = new System.Drawing.Size(51, 20);
            this.lblTaluk.TabIndex = 134;
            this.lblTaluk.Text = "Mandal";
            // 
            // FrmNewMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 526);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblMasterType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewMaster";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Master";
            this.Load += new System.EventHandler(this.FrmNewMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNewMaster_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lueAssignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssignArea.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcMaster)).EndInit();
        }
    }
}

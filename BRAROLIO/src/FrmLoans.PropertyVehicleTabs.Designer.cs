using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Fill-docked grids are added before their Left- or Right-docked siblings, so they get
        /// only the remaining space.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.txtDeclarationAmount.Properties.Appearance.Options.UseFont = true;
            this.txtDeclarationAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDeclarationAmount.Size = new System.Drawing.Size(230, 26);
            this.txtDeclarationAmount.TabIndex = 4;
            // 
            // lblLoanApplicationNo
            // 
            this.lblLoanApplicationNo.AccessibleDescription = "1";
            this.lblLoanApplicationNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoanApplicationNo.Appearance.Options.UseFont = true;
            this.lblLoanApplicationNo.Location = new System.Drawing.Point(8, 233);
            this.lblLoanApplicationNo.Name = "lblLoanApplicationNo";
            this.lblLoanApplicationNo.Size = new System.Drawing.Size(138, 20);
            this.lblLoanApplicationNo.TabIndex = 84;
            this.lblLoanApplicationNo.Tag = "Loan Application No";
            this.lblLoanApplicationNo.Text = "Loan Application No";
            // 
            // deDeclarationDate
            // 
            this.deDeclarationDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDeclarationDate.EditValue = null;
            this.deDeclarationDate.Location = new System.Drawing.Point(163, 102);
            this.deDeclarationDate.Name = "deDeclarationDate";
            this.deDeclarationDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDeclarationDate.Properties.Appearance.Options.UseFont = true;
            this.deDeclarationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDeclarationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDeclarationDate.Size = new System.Drawing.Size(230, 26);
            this.deDeclarationDate.TabIndex = 3;
            this.deDeclarationDate.EditValueChanged += new System.EventHandler(this.deDeclarationDate_EditValueChanged);
            this.deDeclarationDate.Leave += new System.EventHandler(this.deDeclarationDate_Leave);
            // 
            // txtCreditLimitNo
            // 
            this.txtCreditLimitNo.Location = new System.Drawing.Point(163, 157);
            this.txtCreditLimitNo.Name = "txtCreditLimitNo";
            this.txtCreditLimitNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditLimitNo.Properties.Appearance.Options.UseFont = true;
            this.txtCreditLimitNo.Size = new System.Drawing.Size(230, 26);
            this.txtCreditLimitNo.TabIndex = 5;
            // 
            // lblDeclarationDate
            // 
            this.lblDeclarationDate.AccessibleDescription = "1";
            this.lblDeclarationDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarationDate.Appearance.Options.UseFont = true;
            this.lblDeclarationDate.Location = new System.Drawing.Point(8, 99);
            this.lblDeclarationDate.Name = "lblDeclarationDate";
            this.lblDeclarationDate.Size = new System.Drawing.Size(111, 20);
            this.lblDeclarationDate.TabIndex = 80;
            this.lblDeclarationDate.Tag = "Declaration Date";
            this.lblDeclarationDate.Text = "Declaration Date";
            // 
            // lblCreditLimitNo
            // 
            this.lblCreditLimitNo.AccessibleDescription = "1";
            this.lblCreditLimitNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditLimitNo.Appearance.Options.UseFont = true;
            this.lblCreditLimitNo.Location = new System.Drawing.Point(8, 151);
            this.lblCreditLimitNo.Name = "lblCreditLimitNo";
            this.lblCreditLimitNo.Size = new System.Drawing.Size(106, 20);
            this.lblCreditLimitNo.TabIndex = 82;
            this.lblCreditLimitNo.Tag = "Credit Limit No";
            this.lblCreditLimitNo.Text = "Credit Limit No";
            // 
            // tbOther
            // 
            this.tbOther.AccessibleDescription = "1";
            this.tbOther.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOther.Appearance.Header.Options.UseFont = true;
            this.tbOther.Controls.Add(this.gridOtherDetails);
            this.tbOther.Name = "tbOther";
            this.tbOther.Size = new System.Drawing.Size(1059, 426);
            this.tbOther.Tag = "Others";
            this.tbOther.Text = "Others";
            // 
            // gridOtherDetails
            // 
            this.gridOtherDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOtherDetails.Location = new System.Drawing.Point(0, 0);
            this.gridOtherDetails.MainView = this.gvOtherDetails;
            this.gridOtherDetails.MenuManager = this.barManager1;
            this.gridOtherDetails.Name = "gridOtherDetails";
            this.gridOtherDetails.Size = new System.Drawing.Size(1059, 426);
            this.gridOtherDetails.TabIndex = 0;
            this.gridOtherDetails.Tag = "OtherDetails";
            this.gridOtherDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherDetails});
            // 
            // gvOtherDetails
            // 
            this.gvOtherDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvOtherDetails.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOtherDetails.GridControl = this.gridOtherDetails;
            this.gvOtherDetails.Name = "gvOtherDetails";
            this.gvOtherDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvOtherDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvOtherDetails.OptionsView.ColumnAutoWidth = false;
            this.gvOtherDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvOtherDetails.OptionsView.ShowGroupPanel = false;
            this.gvOtherDetails.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvOtherDetails_CustomRowCellEditForEditing);
            this.gvOtherDetails.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOtherDetails_CellValueChanged);
            // 
            // tbPropertyDetails
            // 
            this.tbPropertyDetails.AccessibleDescription = "1";
            this.tbPropertyDetails.AutoScroll = true;
            this.tbPropertyDetails.Controls.Add(this.gridMSR);
            this.tbPropertyDetails.Controls.Add(this.gbMortigageDetails);
            this.tbPropertyDetails.Name = "tbPropertyDetails";
            this.tbPropertyDetails.Size = new System.Drawing.Size(1059, 426);
            this.tbPropertyDetails.Tag = "MortigageDetails";
            this.tbPropertyDetails.Text = "MortigageDetails";
            // 
            // gridMSR
            // 
            this.gridMSR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMSR.Location = new System.Drawing.Point(428, 0);
            this.gridMSR.MainView = this.gviewMSR;
            this.gridMSR.MenuManager = this.barManager1;
            this.gridMSR.Name = "gridMSR";
            this.gridMSR.Size = new System.Drawing.Size(631, 426);
            this.gridMSR.TabIndex = 1;
            this.gridMSR.Tag = "MortigageDetails";
            this.gridMSR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMSR});
            // 
            // gviewMSR
            // 
            this.gviewMSR.GridControl = this.gridMSR;
            this.gviewMSR.Name = "gviewMSR";
            this.gviewMSR.OptionsView.ShowGroupPanel = false;
            this.gviewMSR.Tag = "";
            // 
            // gbMortigageDetails
            // 
            this.gbMortigageDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMortigageDetails.Appearance.Options.UseFont = true;
            this.gbMortigageDetails.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMortigageDetails.AppearanceCaption.Options.UseFont = true;
            this.gbMortigageDetails.Controls.Add(this.txtStampDutyPaid);
            this.gbMortigageDetails.Controls.Add(this.lblStampDutyPaid);
            this.gbMortigageDetails.Controls.Add(this.peEncumburanceCertificate);
            this.gbMortigageDetails.Controls.Add(this.lblEncumburanceCertificate);
            this.gbMortigageDetails.Controls.Add(this.lblRegPresentionDate);
            this.gbMortigageDetails.Controls.Add(this.deRegPresentionDate);
            this.gbMortigageDetails.Controls.Add(this.txtRegOfficeLNO);
            this.gbMortigageDetails.Controls.Add(this.lblRegOfficeLNO);
            this.gbMortigageDetails.Controls.Add(this.txtAmountSanctioned);
            this.gbMortigageDetails.Controls.Add(this.lblAmountSanctioned);
            this.gbMortigageDetails.Controls.Add(this.txtLANO);
            this.gbMortigageDetails.Controls.Add(this.lblLANO);
            this.gbMortigageDetails.Controls.Add(this.txtDocumentNo);
            this.gbMortigageDetails.Controls.Add(this.lblDocumentNo);
            this.gbMortigageDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbMortigageDetails.Location = new System.Drawing.Point(0, 0);
            this.gbMortigageDetails.Name = "gbMortigageDetails";
            this.gbMortigageDetails.ShowCaption = false;
            this.gbMortigageDetails.Size = new System.Drawing.Size(428, 426);
            this.gbMortigageDetails.TabIndex = 0;
            this.gbMortigageDetails.Text = "Details";
            this.gbMortigageDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.gbMortigageDetails_Paint);
            // 
            // txtStampDutyPaid
            // 
            this.txtStampDutyPaid.Location = new System.Drawing.Point(150, 156);
            this.txtStampDutyPaid.Name = "txtStampDutyPaid";
            this.txtStampDutyPaid.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStampDutyPaid.Properties.Appearance.Options.UseFont = true;
            this.txtStampDutyPaid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStampDutyPaid.Size = new System.Drawing.Size(230, 26);
            this.txtStampDutyPaid.TabIndex = 5;
            // 
            // lblStampDutyPaid
            // 
            this.lblStampDutyPaid.AccessibleDescription = "1";
            this.lblStampDutyPaid.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStampDutyPaid.Appearance.Options.UseFont = true;
            this.lblStampDutyPaid.Location = new System.Drawing.Point(7, 151);
            this.lblStampDutyPaid.Name = "lblStampDutyPaid";
            this.lblStampDutyPaid.Size = new System.Drawing.Size(115, 20);
            this.lblStampDutyPaid.TabIndex = 89;
            this.lblStampDutyPaid.Tag = "Stamp Duty Paid";
            this.lblStampDutyPaid.Text = "Stamp Duty Paid";
            // 
            // peEncumburanceCertificate
            // 
            this.peEncumburanceCertificate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peEncumburanceCertificate.EditValue = "pictureEdit1";
            this.peEncumburanceCertificate.Location = new System.Drawing.Point(150, 186);
            this.peEncumburanceCertificate.Name = "peEncumburanceCertificate";
            this.peEncumburanceCertificate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peEncumburanceCertificate.Properties.Appearance.Options.UseFont = true;
            this.peEncumburanceCertificate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.peEncumburanceCertificate.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peEncumburanceCertificate.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peEncumburanceCertificate.Properties.ZoomAccelerationFactor = 1D;
            this.peEncumburanceCertificate.Size = new System.Drawing.Size(230, 213);
            this.peEncumburanceCertificate.TabIndex = 6;
            this.peEncumburanceCertificate.TabStop = true;
            // 
            // lblEncumburanceCertificate
            // 
            this.lblEncumburanceCertificate.AccessibleDescription = "1";
            this.lblEncumburanceCertificate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncumburanceCertificate.Appearance.Options.UseFont = true;
            this.lblEncumburanceCertificate.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEncumburanceCertificate.LineVisible = true;
            this.lblEncumburanceCertificate.Location = new System.Drawing.Point(6, 181);
            this.lblEncumburanceCertificate.Name = "lblEncumburanceCertificate";
            this.lblEncumburanceCertificate.Size = new System.Drawing.Size(102, 40);
            this.lblEncumburanceCertificate.TabIndex = 87;
            this.lblEncumburanceCertificate.Tag = "Encumburance Certificate";
            this.lblEncumburanceCertificate.Text = "Encumburance \r\nCertificate";
            // 
            // lblRegPresentionDate
            // 
            this.lblRegPresentionDate.AccessibleDescription = "1";
            this.lblRegPresentionDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegPresentionDate.Appearance.Options.UseFont = true;
            this.lblRegPresentionDate.Location = new System.Drawing.Point(6, 120);
            this.lblRegPresentionDate.Name = "lblRegPresentionDate";
            this.lblRegPresentionDate.Size = new System.Drawing.Size(138, 20);
            this.lblRegPresentionDate.TabIndex = 86;
            this.lblRegPresentionDate.Tag = "Reg. Presention Date";
            this.lblRegPresentionDate.Text = "Reg. Presention Date";
            // 
            // deRegPresentionDate
            // 
            this.deRegPresentionDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deRegPresentionDate.EditValue = null;
            this.deRegPresentionDate.Location = new System.Drawing.Point(150, 127);
            this.deRegPresentionDate.Name = "deRegPresentionDate";
            this.deRegPresentionDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deRegPresentionDate.Properties.Appearance.Options.UseFont = true;
            this.deRegPresentionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRegPresentionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRegPresentionDate.Size = new System.Drawing.Size(230, 26);
            this.deRegPresentionDate.TabIndex = 4;
            this.deRegPresentionDate.Leave += new System.EventHandler(this.deRegPresentionDate_Leave);
            // 
            // txtRegOfficeLNO
            // 
            this.txtRegOfficeLNO.Location = new System.Drawing.Point(150, 99);
            this.txtRegOfficeLNO.Name = "txtRegOfficeLNO";
            this.txtRegOfficeLNO.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegOfficeLNO.Properties.Appearance.Options.UseFont = true;
            this.txtRegOfficeLNO.Size = new System.Drawing.Size(230, 26);
            this.txtRegOfficeLNO.TabIndex = 3;
            // 
            // lblRegOfficeLNO
            // 
            this.lblRegOfficeLNO.AccessibleDescription = "1";
            this.lblRegOfficeLNO.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegOfficeLNO.Appearance.Options.UseFont = true;
            this.lblRegOfficeLNO.Location = new System.Drawing.Point(6, 93);
            this.lblRegOfficeLNO.Name = "lblRegOfficeLNO";
            this.lblRegOfficeLNO.Size = new System.Drawing.Size(114, 20);
            this.lblRegOfficeLNO.TabIndex = 84;
            this.lblRegOfficeLNO.Tag = "Reg. Office L NO";
            this.lblRegOfficeLNO.Text = "Reg. Office L NO";
            // 
            // txtAmountSanctioned
            // 
            this.txtAmountSanctioned.Location = new System.Drawing.Point(150, 70);
            this.txtAmountSanctioned.Name = "txtAmountSanctioned";
            this.txtAmountSanctioned.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountSanctioned.Properties.Appearance.Options.UseFont = true;
            this.txtAmountSanctioned.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmountSanctioned.Size = new System.Drawing.Size(230, 26);
            this.txtAmountSanctioned.TabIndex = 2;
            // 
            // lblAmountSanctioned
            // 
            this.lblAmountSanctioned.AccessibleDescription = "1";
            this.lblAmountSanctioned.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountSanctioned.Appearance.Options.UseFont = true;
            this.lblAmountSanctioned.Location = new System.Drawing.Point(6, 65);
            this.lblAmountSanctioned.Name = "lblAmountSanctioned";
            this.lblAmountSanctioned.Size = new System.Drawing.Size(134, 20);
            this.lblAmountSanctioned.TabIndex = 82;
            this.lblAmountSanctioned.Tag = "Amount Sanctioned";
            this.lblAmountSanctioned.Text = "Amount Sanctioned";
            // 
            // txtLANO
            // 
            this.txtLANO.Location = new System.Drawing.Point(150, 43);
            this.txtLANO.Name = "txtLANO";
            this.txtLANO.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLANO.Properties.Appearance.Options.UseFont = true;
            this.txtLANO.Size = new System.Drawing.Size(230, 26);
            this.txtLANO.TabIndex = 1;
            // 
            // lblLANO
            // 
            this.lblLANO.AccessibleDescription = "1";
            this.lblLANO.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLANO.Appearance.Options.UseFont = true;
            this.lblLANO.Location = new System.Drawing.Point(6, 38);
            this.lblLANO.Name = "lblLANO";
            this.lblLANO.Size = new System.Drawing.Size(56, 20);
            this.lblLANO.TabIndex = 80;
            this.lblLANO.Tag = "L.A.N.O";
            this.lblLANO.Text = "L.A.N.O";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(150, 15);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumentNo.Properties.Appearance.Options.UseFont = true;
            this.txtDocumentNo.Size = new System.Drawing.Size(230, 26);
            this.txtDocumentNo.TabIndex = 0;
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.AccessibleDescription = "1";
            this.lblDocumentNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentNo.Appearance.Options.UseFont = true;
            this.lblDocumentNo.Location = new System.Drawing.Point(6, 11);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(95, 20);
            this.lblDocumentNo.TabIndex = 78;
            this.lblDocumentNo.Tag = "Document No";
            this.lblDocumentNo.Text = "Document No";
            // 
            // xtpOtherLoanDetails
            // 
            this.xtpOtherLoanDetails.AccessibleDescription = "1";
            this.xtpOtherLoanDetails.AutoScroll = true;
            this.xtpOtherLoanDetails.Controls.Add(this.GCOtherLoanDetails);
            this.xtpOtherLoanDetails.Name = "xtpOtherLoanDetails";
            this.xtpOtherLoanDetails.Size = new System.Drawing.Size(1059, 426);
            this.xtpOtherLoanDetails.Tag = "OtherLoanDetails";
            this.xtpOtherLoanDetails.Text = "Other Loan Details";
            // 
            // GCOtherLoanDetails
            // 
            this.GCOtherLoanDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCOtherLoanDetails.Location = new System.Drawing.Point(0, 0);
            this.GCOtherLoanDetails.MainView = this.GVOtherLoanDetails;
            this.GCOtherLoanDetails.MenuManager = this.barManager1;
            this.GCOtherLoanDetails.Name = "GCOtherLoanDetails";
            this.GCOtherLoanDetails.Size = new System.Drawing.Size(1059, 426);
            this.GCOtherLoanDetails.TabIndex = 0;
            this.GCOtherLoanDetails.Tag = "OtherLoanDetails";
            this.GCOtherLoanDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVOtherLoanDetails});
            // 
            // GVOtherLoanDetails
            // 
            this.GVOtherLoanDetails.GridControl = this.GCOtherLoanDetails;
            this.GVOtherLoanDetails.Name = "GVOtherLoanDetails";
            this.GVOtherLoanDetails.OptionsView.ShowGroupPanel = false;
            // 
            // tpPayments
            // 
            this.tpPayments.AutoScroll = true;
            this.tpPayments.Controls.Add(this.gridReceipts);
            this.tpPayments.Name = "tpPayments";
            this.tpPayments.Size = new System.Drawing.Size(1059, 426);
            this.tpPayments.Tag = "Payments";
            this.tpPayments.Text = "Payments";
            // 
            // gridReceipts
            // 
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.Location = new System.Drawing.Point(0, 0);
            this.gridReceipts.MainView = this.gViewReceipts;
            this.gridReceipts.MenuManager = this.barManager1;
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.Size = new System.Drawing.Size(1059, 426);
            this.gridReceipts.TabIndex = 1;
            this.gridReceipts.Tag = "Payments";
            this.gridReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewReceipts});
            // 
            // gViewReceipts
            // 
            this.gViewReceipts.GridControl = this.gridReceipts;
            this.gViewReceipts.Name = "gViewReceipts";
            this.gViewReceipts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.FocusLeaveOnTab = true;
            this.gViewReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            this.gViewReceipts.OptionsFilter.AllowFilterEditor = false;
            this.gViewReceipts.OptionsView.ColumnAutoWidth = false;
            this.gViewReceipts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            this.gViewReceipts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gViewReceipts_MouseUp);
            // 
            // xtpCutomerImage
            // 
            this.xtpCutomerImage.AccessibleDescription = "1";
            this.xtpCutomerImage.AutoScroll = true;
            this.xtpCutomerImage.Controls.Add(this.Signature);
            this.xtpCutomerImage.Controls.Add(this.Customer);
            this.xtpCutomerImage.Name = "xtpCutomerImage";
            this.xtpCutomerImage.Size = new System.Drawing.Size(1059, 426);
            this.xtpCutomerImage.Tag = "Customer Image";
            this.xtpCutomerImage.Text = "Customer Image";
            // 
            // Signature
            // 
            this.Signature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Signature.Location = new System.Drawing.Point(433, 16);
            this.Signature.Name = "Signature";
            this.Signature.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Signature.Properties.Appearance.Options.UseFont = true;
            this.Signature.Properties.NullText = "Double Click To Load Signature";
            this.Signature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Signature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Signature.Properties.ZoomAccelerationFactor = 1D;
            this.Signature.Size = new System.Drawing.Size(193, 188);
            this.Signature.TabIndex = 39;
            this.Signature.Visible = false;
            this.Signature.DoubleClick += new System.EventHandler(this.Signature_DoubleClick);
            // 
            // Customer
            // 
            this.Customer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Customer.Location = new System.Drawing.Point(26, 16);
            this.Customer.Name = "Customer";
            this.Customer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Customer.Properties.Appearance.Options.UseFont = true;
            this.Customer.Properties.NullText = "Customer Image";
            this.Customer.Properties.ReadOnly = true;
            this.Customer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Customer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Customer.Properties.ZoomAccelerationFactor = 1D;
            this.Customer.Size = new System.Drawing.Size(258, 236);
            this.Customer.TabIndex = 38;
            this.Customer.DoubleClick += new System.EventHandler(this.Customer_DoubleClick);
            // 
            // xtpTransfers
            // 
            this.xtpTransfers.AutoScroll = true;
            this.xtpTransfers.Controls.Add(this.gcTransfers);
            this.xtpTransfers.Name = "xtpTransfers";
            this.xtpTransfers.Size = new System.Drawing.Size(1059, 426);
            this.xtpTransfers.Tag = "Transfers";
            this.xtpTransfers.Text = "Transfers";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.MenuManager = this.barManager1;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new System.Drawing.Size(1059, 426);
            this.gcTransfers.TabIndex = 6;
            this.gcTransfers.Tag = "Transfers";
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvTransfers.OptionsCustomization.AllowRowSizing = true;
            this.gvTransfers.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gvTransfers.OptionsView.ColumnAutoWidth = false;
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            this.gvTransfers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvTransfers_MouseUp);
            // 
            // xtpVehicleDetails
            // 
            this.xtpVehicleDetails.AccessibleDescription = "1";
            this.xtpVehicleDetails.AllowTouchScroll = true;
            this.xtpVehicleDetails.AutoScroll = true;
            this.xtpVehicleDetails.Controls.Add(this.txtVehicleNo);
            this.xtpVehicleDetails.Controls.Add(this.lblVehicleNo);
            this.xtpVehicleDetails.Controls.Add(this.peVImg2);
            this.xtpVehicleDetails.Controls.Add(this.lueColour);
            this.xtpVehicleDetails.Controls.Add(this.peVImg1);
            this.xtpVehicleDetails.Controls.Add(this.lueVehicleName);
            this.xtpVehicleDetails.Controls.Add(this.txtOther);
            this.xtpVehicleDetails.Controls.Add(this.peVImg3);
            this.xtpVehicleDetails.Controls.Add(this.lblOther);
            this.xtpVehicleDetails.Controls.Add(this.lblVehicleName);
            this.xtpVehicleDetails.Controls.Add(this.txtModel);
            this.xtpVehicleDetails.Controls.Add(this.lblColour);
            this.xtpVehicleDetails.Controls.Add(this.lblModel);
            this.xtpVehicleDetails.Controls.Add(this.lblChassisNo);
            this.xtpVehicleDetails.Controls.Add(this.txtEngineNo);
            this.xtpVehicleDetails.Controls.Add(this.txtChassisNo);
            this.xtpVehicleDetails.Controls.Add(this.lblEngineNo);
            this.xtpVehicleDetails.Name = "xtpVehicleDetails";
            this.xtpVehicleDetails.Size = new System.Drawing.Size(1059, 426);
            this.xtpVehicleDetails.Tag = "Vehicle Details";
            this.xtpVehicleDetails.Text = "Vehicle Details";
            // 
            // txtVehicleNo
            // 
            this.txtVehicleNo.Location = new System.Drawing.Point(121, 70);
            this.txtVehicleNo.Name = "txtVehicleNo";
            this.txtVehicleNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVehicleNo.Properties.Appearance.Options.UseFont = true;
            this.txtVehicleNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehicleNo.Size = new System.Drawing.Size(238, 26);
            this.txtVehicleNo.TabIndex = 2;
            // 
            // lblVehicleNo
            // 
            this.lblVehicleNo.AccessibleDescription = "1";
            this.lblVehicleNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleNo.Appearance.Options.UseFont = true;
            this.lblVehicleNo.Location = new System.Drawing.Point(20, 70);
            this.lblVehicleNo.Name = "lblVehicleNo";
            this.lblVehicleNo.Size = new System.Drawing.Size(73, 20);
            this.lblVehicleNo.TabIndex = 9;
            this.lblVehicleNo.Tag = "Vehicle No";
            this.lblVehicleNo.Text = "Vehicle No";
            // 
            // peVImg2
            // 
            this.peVImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peVImg2.Location = new System.Drawing.Point(605, 16);
            this.peVImg2.Name = "peVImg2";
            this.peVImg2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peVImg2.Properties.Appearance.Options.UseFont = true;
            this.peVImg2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peVImg2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peVImg2.Properties.ZoomAccelerationFactor = 1D;
            this.peVImg2.Size = new System.Drawing.Size(138, 164);
            this.peVImg2.TabIndex = 8;
            this.peVImg2.TabStop = true;
            this.peVImg2.EditValueChanged += new System.EventHandler(this.peVImg2_EditValueChanged);
            // 
            // lueColour
            // 
            this.lueColour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueColour.Location = new System.Drawing.Point(121, 43);
            this.lueColour.Name = "lueColour";
            this.lueColour.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueColour.Properties.Appearance.Options.UseFont = true;
            this.lueColour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueColour.Properties.NullText = "Select";
            this.lueColour.Size = new System.Drawing.Size(238, 26);
            this.lueColour.TabIndex = 1;
            this.lueColour.Tag = "140017";
            this.lueColour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // peVImg1
            // 
            this.peVImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peVImg1.Location = new System.Drawing.Point(462, 16);
            this.peVImg1.MenuManager = this.barManager1;
            this.peVImg1.Name = "peVImg1";
            this.peVImg1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peVImg1.Properties.Appearance.Options.UseFont = true;
            this.peVImg1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peVImg1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peVImg1.Properties.ZoomAccelerationFactor = 1D;
            this.peVImg1.Size = new System.Drawing.Size(138, 164);
            this.peVImg1.TabIndex = 7;
            this.peVImg1.TabStop = true;
            // 
            // lueVehicleName
            // 
            this.lueVehicleName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueVehicleName.Location = new System.Drawing.Point(121, 16);
            this.lueVehicleName.Name = "lueVehicleName";
            this.lueVehicleName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueVehicleName.Properties.Appearance.Options.UseFont = true;
            this.lueVehicleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVehicleName.Properties.NullText = "Select";
            this.lueVehicleName.Size = new System.Drawing.Size(238, 26);
            this.lueVehicleName.TabIndex = 0;
            this.lueVehicleName.Tag = "140016";
            this.lueVehicleName.EditValueChanged += new System.EventHandler(this.lueVehicleName_EditValueChanged);
            this.lueVehicleName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // txtOther
            // 
            this.txtOther.Location = new System.Drawing.Point(121, 178);
            this.txtOther.Name = "txtOther";
            this.txtOther.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOther.Properties.Appearance.Options.UseFont = true;
            this.txtOther.Size = new System.Drawing.Size(238, 26);
            this.txtOther.TabIndex = 6;
            // 
            // peVImg3
            // 
            this.peVImg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peVImg3.Location = new System.Drawing.Point(750, 16);
            this.peVImg3.Name = "peVImg3";
            this.peVImg3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peVImg3.Properties.Appearance.Options.UseFont = true;
            this.peVImg3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peVImg3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peVImg3.Properties.ZoomAccelerationFactor = 1D;
            this.peVImg3.Size = new System.Drawing.Size(138, 164);
            this.peVImg3.TabIndex = 9;
            this.peVImg3.TabStop = true;
            // 
            // lblOther
            // 
            this.lblOther.AccessibleDescription = "1";
            this.lblOther.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.Appearance.Options.UseFont = true;
            this.lblOther.Location = new System.Drawing.Point(20, 178);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(39, 20);
            this.lblOther.TabIndex = 0;
            this.lblOther.Tag = "Other";
            this.lblOther.Text = "Other";
            // 
            // lblVehicleName
            // 
            this.lblVehicleName.AccessibleDescription = "1";
            this.lblVehicleName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleName.Appearance.Options.UseFont = true;
            this.lblVehicleName.Location = new System.Drawing.Point(20, 16);
            this.lblVehicleName.Name = "lblVehicleName";
            this.lblVehicleName.Size = new System.Drawing.Size(93, 20);
            this.lblVehicleName.TabIndex = 0;
            this.lblVehicleName.Tag = "Vehicle Name";
            this.lblVehicleName.Text = "Vehicle Name";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(121, 151);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModel.Properties.Appearance.Options.UseFont = true;
            this.txtModel.Size = new System.Drawing.Size(238, 26);
            this.txtModel.TabIndex = 5;
            this.txtModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblColour
            // 
            this.lblColour.AccessibleDescription = "1";
            this.lblColour.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColour.Appearance.Options.UseFont = true;
            this.lblColour.Location = new System.Drawing.Point(20, 42);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(46, 20);
            this.lblColour.TabIndex = 0;
            this.lblColour.Tag = "Colour";
            this.lblColour.Text = "Colour";
            // 
            // lblModel
            // 
            this.lblModel.AccessibleDescription = "1";
            this.lblModel.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Appearance.Options.UseFont = true;
            this.lblModel.Location = new System.Drawing.Point(20, 151);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(43, 20);
            this.lblModel.TabIndex = 0;
            this.lblModel.Tag = "Model";
            this.lblModel.Text = "Model";
            // 
            // lblChassisNo
            // 
            this.lblChassisNo.AccessibleDescription = "1";
            this.lblChassisNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChassisNo.Appearance.Options.UseFont = true;
            this.lblChassisNo.Location = new System.Drawing.Point(20, 97);
            this.lblChassisNo.Name = "lblChassisNo";
            this.lblChassisNo.Size = new System.Drawing.Size(73, 20);
            this.lblChassisNo.TabIndex = 0;
            this.lblChassisNo.Tag = "Chassis No";
            this.lblChassisNo.Text = "Chassis No";
            // 
            // txtEngineNo
            // 
            this.txtEngineNo.Location = new System.Drawing.Point(121, 124);
            this.txtEngineNo.Name = "txtEngineNo";
            this.txtEngineNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEngineNo.Properties.Appearance.Options.UseFont = true;
            this.txtEngineNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEngineNo.Size = new System.Drawing.Size(238, 26);
            this.txtEngineNo.TabIndex = 4;
            // 
            // txtChassisNo
            // 
            this.txtChassisNo.Location = new System.Drawing.Point(121, 97);
            this.txtChassisNo.Name = "txtChassisNo";
            this.txtChassisNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChassisNo.Properties.Appearance.Options.UseFont = true;
            this.txtChassisNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChassisNo.Size = new System.Drawing.Size(238, 26);
            this.txtChassisNo.TabIndex = 3;
            // 
            // lblEngineNo
            // 
            this.lblEngineNo.AccessibleDescription = "1";
            this.lblEngineNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEngineNo.Appearance.Options.UseFont = true;
            this.lblEngineNo.Location = new System.Drawing.Point(20, 124);
            this.lblEngineNo.Name = "lblEngineNo";
            this.lblEngineNo.Size = new System.Drawing.Size(70, 20);
            this.lblEngineNo.TabIndex = 0;
            this.lblEngineNo.Tag = "Engine No";
            this.lblEngineNo.Text = "Engine No";
            // 
            // XtpPaidDetails
            // 
            this.XtpPaidDetails.AccessibleDescription = "1";
            this.XtpPaidDetails.AutoScroll = true;
            this.XtpPaidDetails.Controls.Add(this.GCPaidDetails);
            this.XtpPaidDetails.Controls.Add(this.GCAdditionalAccounts);
            this.XtpPaidDetails.Name = "XtpPaidDetails";
            this.XtpPaidDetails.Size = new System.Drawing.Size(1059, 426);
            this.XtpPaidDetails.Tag = "Paid Details";
            this.XtpPaidDetails.Text = "Paid Details";
            // 
            // GCPaidDetails
            // 
            this.GCPaidDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCPaidDetails.Location = new System.Drawing.Point(0, 0);
            this.GCPaidDetails.MainView = this.GVPaidDetails;
            this.GCPaidDetails.MenuManager = this.barManager1;
            this.GCPaidDetails.Name = "GCPaidDetails";
            this.GCPaidDetails.Size = new System.Drawing.Size(625, 426);
            this.GCPaidDetails.TabIndex = 0;
            this.GCPaidDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVPaidDetails});
            // 
            // GVPaidDetails
            // 
            this.GVPaidDetails.GridControl = this.GCPaidDetails;
            this.GVPaidDetails.Name = "GVPaidDetails";
            this.GVPaidDetails.OptionsView.ShowGroupPanel = false;
            // 
            // GCAdditionalAccounts
            // 
            this.GCAdditionalAccounts.Dock = System.Windows.Forms.DockStyle.Right;
            this.GCAdditionalAccounts.Location = new System.Drawing.Point(625, 0);
            this.GCAdditionalAccounts.MainView = this.GVAdditionalAccounts;
        }
    }
}

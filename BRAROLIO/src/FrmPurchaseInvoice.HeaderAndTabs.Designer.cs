using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Entities;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BRAROLIO.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Transactions;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets up the header, tabs and summary. The series lookup and the read-only series box
        /// share one spot, and the summary panel starts hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // pedBackward
            // 
            pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pedBackward.Properties.ZoomAccelerationFactor = 1D;
            pedBackward.Size = new System.Drawing.Size(34, 30);
            pedBackward.TabIndex = 10;
            pedBackward.ToolTip = "Backward";
            pedBackward.EditValueChanged += new System.EventHandler(pedBackward_EditValueChanged);
            pedBackward.Click += new System.EventHandler(pedBackward_Click);
            // 
            // lblMVno
            // 
            lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblMVno.Appearance.Options.UseFont = true;
            lblMVno.Location = new System.Drawing.Point(484, 11);
            lblMVno.Name = "lblMVno";
            lblMVno.Size = new System.Drawing.Size(0, 16);
            lblMVno.TabIndex = 1;
            // 
            // lblVSeries
            // 
            lblVSeries.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblVSeries.Appearance.Options.UseFont = true;
            lblVSeries.Location = new System.Drawing.Point(168, 8);
            lblVSeries.Name = "lblVSeries";
            lblVSeries.Size = new System.Drawing.Size(81, 20);
            lblVSeries.TabIndex = 3;
            lblVSeries.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            txtVNumber.Location = new System.Drawing.Point(374, 4);
            txtVNumber.Name = "txtVNumber";
            txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtVNumber.Properties.Appearance.Options.UseFont = true;
            txtVNumber.Properties.MaxLength = 8;
            txtVNumber.Size = new System.Drawing.Size(91, 26);
            txtVNumber.TabIndex = 6;
            txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(txtVNumber_KeyDown);
            txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtVNumber_KeyPress);
            txtVNumber.Leave += new System.EventHandler(txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            txtVSeries.EditValue = "";
            txtVSeries.Location = new System.Drawing.Point(254, 5);
            txtVSeries.Name = "txtVSeries";
            txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            txtVSeries.Properties.Appearance.Options.UseFont = true;
            txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtVSeries.Properties.ReadOnly = true;
            txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtVSeries.Size = new System.Drawing.Size(117, 26);
            txtVSeries.TabIndex = 4;
            // 
            // LUEVSeries
            // 
            LUEVSeries.Location = new System.Drawing.Point(254, 5);
            LUEVSeries.Name = "LUEVSeries";
            LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            LUEVSeries.Properties.Appearance.Options.UseFont = true;
            LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            LUEVSeries.Size = new System.Drawing.Size(116, 26);
            LUEVSeries.TabIndex = 9;
            LUEVSeries.EditValueChanged += new System.EventHandler(LUEVSeries_EditValueChanged);
            // 
            // lblCaption
            // 
            lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (31)))), ((int) (((byte) (53)))));
            lblCaption.Appearance.Options.UseFont = true;
            lblCaption.Appearance.Options.UseForeColor = true;
            lblCaption.Location = new System.Drawing.Point(4, 6);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new System.Drawing.Size(142, 23);
            lblCaption.TabIndex = 0;
            lblCaption.Text = "Purchase Invoice";
            lblCaption.Visible = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.AccessibleDescription = "";
            xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            xtraTabControl1.Appearance.Options.UseFont = true;
            xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(4, 197);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tbInvoice;
            xtraTabControl1.Size = new System.Drawing.Size(1012, 256);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            tbInvoice,
            tbChargesDeductions,
            tbPayments,
            tbBills,
            tbOtherInfo,
            tbSegments,
            tbTransportDetails});
            xtraTabControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(xtraTabControl1_MouseUp);
            // 
            // tbInvoice
            // 
            tbInvoice.AccessibleDescription = "1";
            tbInvoice.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbInvoice.Appearance.Header.Options.UseFont = true;
            tbInvoice.Name = "tbInvoice";
            tbInvoice.Size = new System.Drawing.Size(1006, 221);
            tbInvoice.Tag = "Invoice";
            tbInvoice.Text = "Invoice";
            // 
            // tbChargesDeductions
            // 
            tbChargesDeductions.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbChargesDeductions.Appearance.Header.Options.UseFont = true;
            tbChargesDeductions.Name = "tbChargesDeductions";
            tbChargesDeductions.Size = new System.Drawing.Size(1006, 221);
            tbChargesDeductions.Tag = "Charges/Deductions";
            tbChargesDeductions.Text = "Charges/Deductions";
            // 
            // tbPayments
            // 
            tbPayments.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbPayments.Appearance.Header.Options.UseFont = true;
            tbPayments.Name = "tbPayments";
            tbPayments.Size = new System.Drawing.Size(1006, 221);
            tbPayments.Tag = "Payments";
            tbPayments.Text = "Payments";
            // 
            // tbBills
            // 
            tbBills.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbBills.Appearance.Header.Options.UseFont = true;
            tbBills.Name = "tbBills";
            tbBills.Size = new System.Drawing.Size(1006, 221);
            tbBills.Tag = "Bills";
            tbBills.Text = "Bills";
            // 
            // tbOtherInfo
            // 
            tbOtherInfo.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbOtherInfo.Appearance.Header.Options.UseFont = true;
            tbOtherInfo.Controls.Add(txtEdOther10);
            tbOtherInfo.Controls.Add(lblOI10);
            tbOtherInfo.Controls.Add(txtEdOther9);
            tbOtherInfo.Controls.Add(lblOI9);
            tbOtherInfo.Controls.Add(txtEdOther8);
            tbOtherInfo.Controls.Add(lblOI8);
            tbOtherInfo.Controls.Add(txtEdOther7);
            tbOtherInfo.Controls.Add(lblOI7);
            tbOtherInfo.Controls.Add(txtEdOther6);
            tbOtherInfo.Controls.Add(lblOI6);
            tbOtherInfo.Controls.Add(txtEdOther5);
            tbOtherInfo.Controls.Add(lblOI5);
            tbOtherInfo.Controls.Add(txtEdOther4);
            tbOtherInfo.Controls.Add(lblOI4);
            tbOtherInfo.Controls.Add(txtEdOther3);
            tbOtherInfo.Controls.Add(lblOI3);
            tbOtherInfo.Controls.Add(txtEdOther2);
            tbOtherInfo.Controls.Add(lblOI2);
            tbOtherInfo.Controls.Add(txtEdOther1);
            tbOtherInfo.Controls.Add(lblOI1);
            tbOtherInfo.Name = "tbOtherInfo";
            tbOtherInfo.Size = new System.Drawing.Size(1006, 221);
            tbOtherInfo.Tag = "Other Info";
            tbOtherInfo.Text = "Other Info";
            // 
            // txtEdOther10
            // 
            txtEdOther10.Location = new System.Drawing.Point(384, 121);
            txtEdOther10.Name = "txtEdOther10";
            txtEdOther10.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther10.Properties.Appearance.Options.UseFont = true;
            txtEdOther10.Size = new System.Drawing.Size(204, 26);
            txtEdOther10.TabIndex = 33;
            // 
            // lblOI10
            // 
            lblOI10.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI10.Appearance.Options.UseFont = true;
            lblOI10.Location = new System.Drawing.Point(287, 122);
            lblOI10.Name = "lblOI10";
            lblOI10.Size = new System.Drawing.Size(86, 20);
            lblOI10.TabIndex = 38;
            lblOI10.Tag = "Other Info10";
            lblOI10.Text = "Other Info10";
            // 
            // txtEdOther9
            // 
            txtEdOther9.Location = new System.Drawing.Point(384, 95);
            txtEdOther9.Name = "txtEdOther9";
            txtEdOther9.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther9.Properties.Appearance.Options.UseFont = true;
            txtEdOther9.Size = new System.Drawing.Size(204, 26);
            txtEdOther9.TabIndex = 31;
            // 
            // lblOI9
            // 
            lblOI9.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI9.Appearance.Options.UseFont = true;
            lblOI9.Location = new System.Drawing.Point(287, 96);
            lblOI9.Name = "lblOI9";
            lblOI9.Size = new System.Drawing.Size(78, 20);
            lblOI9.TabIndex = 37;
            lblOI9.Tag = "Other Info9";
            lblOI9.Text = "Other Info9";
            // 
            // txtEdOther8
            // 
            txtEdOther8.Location = new System.Drawing.Point(384, 68);
            txtEdOther8.Name = "txtEdOther8";
            txtEdOther8.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther8.Properties.Appearance.Options.UseFont = true;
            txtEdOther8.Size = new System.Drawing.Size(204, 26);
            txtEdOther8.TabIndex = 30;
            // 
            // lblOI8
            // 
            lblOI8.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI8.Appearance.Options.UseFont = true;
            lblOI8.Location = new System.Drawing.Point(287, 69);
            lblOI8.Name = "lblOI8";
            lblOI8.Size = new System.Drawing.Size(78, 20);
            lblOI8.TabIndex = 36;
            lblOI8.Tag = "Other Info8";
            lblOI8.Text = "Other Info8";
            // 
            // txtEdOther7
            // 
            txtEdOther7.Location = new System.Drawing.Point(384, 41);
            txtEdOther7.Name = "txtEdOther7";
            txtEdOther7.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther7.Properties.Appearance.Options.UseFont = true;
            txtEdOther7.Size = new System.Drawing.Size(204, 26);
            txtEdOther7.TabIndex = 28;
            // 
            // lblOI7
            // 
            lblOI7.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI7.Appearance.Options.UseFont = true;
            lblOI7.Location = new System.Drawing.Point(287, 42);
            lblOI7.Name = "lblOI7";
            lblOI7.Size = new System.Drawing.Size(78, 20);
            lblOI7.TabIndex = 35;
            lblOI7.Tag = "Other Info7";
            lblOI7.Text = "Other Info7";
            // 
            // txtEdOther6
            // 
            txtEdOther6.Location = new System.Drawing.Point(384, 14);
            txtEdOther6.Name = "txtEdOther6";
            txtEdOther6.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther6.Properties.Appearance.Options.UseFont = true;
            txtEdOther6.Size = new System.Drawing.Size(204, 26);
            txtEdOther6.TabIndex = 27;
            // 
            // lblOI6
            // 
            lblOI6.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI6.Appearance.Options.UseFont = true;
            lblOI6.Location = new System.Drawing.Point(287, 15);
            lblOI6.Name = "lblOI6";
            lblOI6.Size = new System.Drawing.Size(78, 20);
            lblOI6.TabIndex = 34;
            lblOI6.Tag = "Other Info6";
            lblOI6.Text = "Other Info6";
            // 
            // txtEdOther5
            // 
            txtEdOther5.Location = new System.Drawing.Point(105, 123);
            txtEdOther5.Name = "txtEdOther5";
            txtEdOther5.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther5.Properties.Appearance.Options.UseFont = true;
            txtEdOther5.Size = new System.Drawing.Size(167, 26);
            txtEdOther5.TabIndex = 26;
            // 
            // lblOI5
            // 
            lblOI5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI5.Appearance.Options.UseFont = true;
            lblOI5.Location = new System.Drawing.Point(18, 124);
            lblOI5.Name = "lblOI5";
            lblOI5.Size = new System.Drawing.Size(78, 20);
            lblOI5.TabIndex = 32;
            lblOI5.Tag = "Other Info5";
            lblOI5.Text = "Other Info5";
            // 
            // txtEdOther4
            // 
            txtEdOther4.Location = new System.Drawing.Point(105, 97);
            txtEdOther4.Name = "txtEdOther4";
            txtEdOther4.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther4.Properties.Appearance.Options.UseFont = true;
            txtEdOther4.Size = new System.Drawing.Size(167, 26);
            txtEdOther4.TabIndex = 24;
            // 
            // lblOI4
            // 
            lblOI4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI4.Appearance.Options.UseFont = true;
            lblOI4.Location = new System.Drawing.Point(18, 98);
            lblOI4.Name = "lblOI4";
            lblOI4.Size = new System.Drawing.Size(78, 20);
            lblOI4.TabIndex = 29;
            lblOI4.Tag = "Other Info4";
            lblOI4.Text = "Other Info4";
            // 
            // txtEdOther3
            // 
            txtEdOther3.Location = new System.Drawing.Point(105, 69);
            txtEdOther3.Name = "txtEdOther3";
            txtEdOther3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther3.Properties.Appearance.Options.UseFont = true;
            txtEdOther3.Size = new System.Drawing.Size(167, 26);
            txtEdOther3.TabIndex = 23;
            // 
            // lblOI3
            // 
            lblOI3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI3.Appearance.Options.UseFont = true;
            lblOI3.Location = new System.Drawing.Point(18, 70);
            lblOI3.Name = "lblOI3";
            lblOI3.Size = new System.Drawing.Size(78, 20);
            lblOI3.TabIndex = 25;
            lblOI3.Tag = "Other Info3";
            lblOI3.Text = "Other Info3";
            // 
            // txtEdOther2
            // 
            txtEdOther2.Location = new System.Drawing.Point(105, 41);
            txtEdOther2.Name = "txtEdOther2";
            txtEdOther2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther2.Properties.Appearance.Options.UseFont = true;
            txtEdOther2.Size = new System.Drawing.Size(167, 26);
            txtEdOther2.TabIndex = 21;
            // 
            // lblOI2
            // 
            lblOI2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI2.Appearance.Options.UseFont = true;
            lblOI2.Location = new System.Drawing.Point(18, 42);
            lblOI2.Name = "lblOI2";
            lblOI2.Size = new System.Drawing.Size(78, 20);
            lblOI2.TabIndex = 22;
            lblOI2.Tag = "Other Info2";
            lblOI2.Text = "Other Info2";
            // 
            // txtEdOther1
            // 
            txtEdOther1.Location = new System.Drawing.Point(105, 14);
            txtEdOther1.Name = "txtEdOther1";
            txtEdOther1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtEdOther1.Properties.Appearance.Options.UseFont = true;
            txtEdOther1.Size = new System.Drawing.Size(167, 26);
            txtEdOther1.TabIndex = 20;
            // 
            // lblOI1
            // 
            lblOI1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOI1.Appearance.Options.UseFont = true;
            lblOI1.Location = new System.Drawing.Point(18, 15);
            lblOI1.Name = "lblOI1";
            lblOI1.Size = new System.Drawing.Size(78, 20);
            lblOI1.TabIndex = 19;
            lblOI1.Tag = "Other Info1";
            lblOI1.Text = "Other Info1";
            // 
            // tbSegments
            // 
            tbSegments.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbSegments.Appearance.Header.Options.UseFont = true;
            tbSegments.Controls.Add(LUECC);
            tbSegments.Controls.Add(LUEPC);
            tbSegments.Controls.Add(LUEProject);
            tbSegments.Controls.Add(LUEDep);
            tbSegments.Controls.Add(LUEDiv);
            tbSegments.Controls.Add(lblCC);
            tbSegments.Controls.Add(lblPC);
            tbSegments.Controls.Add(lblPro);
            tbSegments.Controls.Add(lblDept);
            tbSegments.Controls.Add(lblDiv);
            tbSegments.Name = "tbSegments";
            tbSegments.Size = new System.Drawing.Size(1006, 221);
            tbSegments.Tag = "Segments";
            tbSegments.Text = "Segments";
            // 
            // LUECC
            // 
            LUECC.Location = new System.Drawing.Point(152, 125);
            LUECC.Name = "LUECC";
            LUECC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            LUECC.Properties.Appearance.Options.UseFont = true;
            LUECC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            LUECC.Properties.DisplayMember = "Name";
            LUECC.Properties.NullText = "Select";
            LUECC.Properties.ValueMember = "Id";
            LUECC.Size = new System.Drawing.Size(202, 26);
            LUECC.TabIndex = 21;
            LUECC.Tag = "120005";
            // 
            // LUEPC
            // 
            LUEPC.Location = new System.Drawing.Point(152, 99);
            LUEPC.Name = "LUEPC";
            LUEPC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            LUEPC.Properties.Appearance.Options.UseFont = true;
            LUEPC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            LUEPC.Properties.DisplayMember = "Name";
            LUEPC.Properties.NullText = "Select";
            LUEPC.Properties.ValueMember = "Id";
            LUEPC.Size = new System.Drawing.Size(202, 26);
            LUEPC.TabIndex = 20;
            LUEPC.Tag = "120004";
            // 
            // LUEProject
            // 
            LUEProject.Location = new System.Drawing.Point(152, 72);
            LUEProject.Name = "LUEProject";
            LUEProject.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            LUEProject.Properties.Appearance.Options.UseFont = true;
            LUEProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            LUEProject.Properties.DisplayMember = "Name";
            LUEProject.Properties.NullText = "Select";
            LUEProject.Properties.ValueMember = "Id";
            LUEProject.Size = new System.Drawing.Size(202, 26);
            LUEProject.TabIndex = 19;
            LUEProject.Tag = "120003";
            // 
            // LUEDep
            // 
            LUEDep.Location = new System.Drawing.Point(152, 46);
            LUEDep.Name = "LUEDep";
            LUEDep.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            LUEDep.Properties.Appearance.Options.UseFont = true;
            LUEDep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            LUEDep.Properties.DisplayMember = "Name";
            LUEDep.Properties.NullText = "Select";
            LUEDep.Properties.ValueMember = "Id";
            LUEDep.Size = new System.Drawing.Size(202, 26);
            LUEDep.TabIndex = 18;
            LUEDep.Tag = "120002";
            // 
            // LUEDiv
            // 
            LUEDiv.Location = new System.Drawing.Point(152, 19);
            LUEDiv.Name = "LUEDiv";
            LUEDiv.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            LUEDiv.Properties.Appearance.Options.UseFont = true;
            LUEDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            LUEDiv.Properties.DisplayMember = "Name";
            LUEDiv.Properties.NullText = "Select";
            LUEDiv.Properties.ValueMember = "Id";
            LUEDiv.Size = new System.Drawing.Size(202, 26);
            LUEDiv.TabIndex = 17;
            LUEDiv.Tag = "120001";
            // 
            // lblCC
            // 
            lblCC.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblCC.Appearance.Options.UseFont = true;
            lblCC.Location = new System.Drawing.Point(41, 125);
            lblCC.Name = "lblCC";
            lblCC.Size = new System.Drawing.Size(79, 20);
            lblCC.TabIndex = 16;
            lblCC.Tag = "Cost Center";
            lblCC.Text = "Cost Center";
            // 
            // lblPC
            // 
            lblPC.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblPC.Appearance.Options.UseFont = true;
            lblPC.Location = new System.Drawing.Point(41, 100);
            lblPC.Name = "lblPC";
            lblPC.Size = new System.Drawing.Size(86, 20);
            lblPC.TabIndex = 15;
            lblPC.Tag = "Profit Center";
            lblPC.Text = "Profit Center";
            // 
            // lblPro
            // 
            lblPro.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblPro.Appearance.Options.UseFont = true;
            lblPro.Location = new System.Drawing.Point(41, 72);
            lblPro.Name = "lblPro";
            lblPro.Size = new System.Drawing.Size(46, 20);
            lblPro.TabIndex = 14;
            lblPro.Tag = "Project";
            lblPro.Text = "Project";
            // 
            // lblDept
            // 
            lblDept.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblDept.Appearance.Options.UseFont = true;
            lblDept.Location = new System.Drawing.Point(41, 47);
            lblDept.Name = "lblDept";
            lblDept.Size = new System.Drawing.Size(81, 20);
            lblDept.TabIndex = 13;
            lblDept.Tag = "Department";
            lblDept.Text = "Department";
            // 
            // lblDiv
            // 
            lblDiv.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblDiv.Appearance.Options.UseFont = true;
            lblDiv.Location = new System.Drawing.Point(41, 22);
            lblDiv.Name = "lblDiv";
            lblDiv.Size = new System.Drawing.Size(55, 20);
            lblDiv.TabIndex = 12;
            lblDiv.Tag = "Division";
            lblDiv.Text = "Division";
            // 
            // tbTransportDetails
            // 
            tbTransportDetails.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbTransportDetails.Appearance.Header.Options.UseFont = true;
            tbTransportDetails.Controls.Add(lrDate);
            tbTransportDetails.Controls.Add(txtOtherInfo3);
            tbTransportDetails.Controls.Add(txtOtherInfo2);
            tbTransportDetails.Controls.Add(txtOtherInfo1);
            tbTransportDetails.Controls.Add(txtTranName);
            tbTransportDetails.Controls.Add(txtLrno);
            tbTransportDetails.Controls.Add(lblOtherInfo3);
            tbTransportDetails.Controls.Add(lblOtherInfo2);
            tbTransportDetails.Controls.Add(lblOtherInfo1);
            tbTransportDetails.Controls.Add(lblTransName);
            tbTransportDetails.Controls.Add(lblLrDate);
            tbTransportDetails.Controls.Add(lblLrno);
            tbTransportDetails.Name = "tbTransportDetails";
            tbTransportDetails.Size = new System.Drawing.Size(1006, 221);
            tbTransportDetails.Tag = "Transport Details";
            tbTransportDetails.Text = "Transport Details";
            // 
            // lrDate
            // 
            lrDate.EditValue = null;
            lrDate.Location = new System.Drawing.Point(179, 35);
            lrDate.Name = "lrDate";
            lrDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lrDate.Properties.Appearance.Options.UseFont = true;
            lrDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lrDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lrDate.Size = new System.Drawing.Size(198, 26);
            lrDate.TabIndex = 1;
            // 
            // txtOtherInfo3
            // 
            txtOtherInfo3.Location = new System.Drawing.Point(179, 147);
            txtOtherInfo3.Name = "txtOtherInfo3";
            txtOtherInfo3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtOtherInfo3.Properties.Appearance.Options.UseFont = true;
            txtOtherInfo3.Size = new System.Drawing.Size(198, 26);
            txtOtherInfo3.TabIndex = 5;
            // 
            // txtOtherInfo2
            // 
            txtOtherInfo2.Location = new System.Drawing.Point(179, 119);
            txtOtherInfo2.Name = "txtOtherInfo2";
            txtOtherInfo2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtOtherInfo2.Properties.Appearance.Options.UseFont = true;
            txtOtherInfo2.Size = new System.Drawing.Size(198, 26);
            txtOtherInfo2.TabIndex = 4;
            // 
            // txtOtherInfo1
            // 
            txtOtherInfo1.Location = new System.Drawing.Point(179, 91);
            txtOtherInfo1.Name = "txtOtherInfo1";
            txtOtherInfo1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtOtherInfo1.Properties.Appearance.Options.UseFont = true;
            txtOtherInfo1.Size = new System.Drawing.Size(198, 26);
            txtOtherInfo1.TabIndex = 3;
            // 
            // txtTranName
            // 
            txtTranName.Location = new System.Drawing.Point(179, 63);
            txtTranName.Name = "txtTranName";
            txtTranName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtTranName.Properties.Appearance.Options.UseFont = true;
            txtTranName.Size = new System.Drawing.Size(198, 26);
            txtTranName.TabIndex = 2;
            // 
            // txtLrno
            // 
            txtLrno.Location = new System.Drawing.Point(179, 8);
            txtLrno.Name = "txtLrno";
            txtLrno.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtLrno.Properties.Appearance.Options.UseFont = true;
            txtLrno.Size = new System.Drawing.Size(198, 26);
            txtLrno.TabIndex = 0;
            // 
            // lblOtherInfo3
            // 
            lblOtherInfo3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOtherInfo3.Appearance.Options.UseFont = true;
            lblOtherInfo3.Location = new System.Drawing.Point(41, 150);
            lblOtherInfo3.Name = "lblOtherInfo3";
            lblOtherInfo3.Size = new System.Drawing.Size(78, 20);
            lblOtherInfo3.TabIndex = 17;
            lblOtherInfo3.Tag = "Other Info3";
            lblOtherInfo3.Text = "Other Info3";
            // 
            // lblOtherInfo2
            // 
            lblOtherInfo2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOtherInfo2.Appearance.Options.UseFont = true;
            lblOtherInfo2.Location = new System.Drawing.Point(41, 121);
            lblOtherInfo2.Name = "lblOtherInfo2";
            lblOtherInfo2.Size = new System.Drawing.Size(78, 20);
            lblOtherInfo2.TabIndex = 16;
            lblOtherInfo2.Tag = "Other Info2";
            lblOtherInfo2.Text = "Other Info2";
            // 
            // lblOtherInfo1
            // 
            lblOtherInfo1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOtherInfo1.Appearance.Options.UseFont = true;
            lblOtherInfo1.Location = new System.Drawing.Point(41, 92);
            lblOtherInfo1.Name = "lblOtherInfo1";
            lblOtherInfo1.Size = new System.Drawing.Size(78, 20);
            lblOtherInfo1.TabIndex = 15;
            lblOtherInfo1.Tag = "Other Info1";
            lblOtherInfo1.Text = "Other Info1";
            // 
            // lblTransName
            // 
            lblTransName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblTransName.Appearance.Options.UseFont = true;
            lblTransName.Location = new System.Drawing.Point(41, 65);
            lblTransName.Name = "lblTransName";
            lblTransName.Size = new System.Drawing.Size(131, 20);
            lblTransName.TabIndex = 14;
            lblTransName.Tag = "Transporter's Name";
            lblTransName.Text = "Transporter's Name";
            // 
            // lblLrDate
            // 
            lblLrDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblLrDate.Appearance.Options.UseFont = true;
            lblLrDate.Location = new System.Drawing.Point(41, 38);
            lblLrDate.Name = "lblLrDate";
            lblLrDate.Size = new System.Drawing.Size(54, 20);
            lblLrDate.TabIndex = 13;
            lblLrDate.Tag = "LR Date";
            lblLrDate.Text = "LR Date";
            // 
            // lblLrno
            // 
            lblLrno.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblLrno.Appearance.Options.UseFont = true;
            lblLrno.Location = new System.Drawing.Point(41, 11);
            lblLrno.Name = "lblLrno";
            lblLrno.Size = new System.Drawing.Size(43, 20);
            lblLrno.TabIndex = 12;
            lblLrno.Tag = "LR No";
            lblLrno.Text = "LR No";
            // 
            // tlpnlSummary
            // 
            tlpnlSummary.AutoSize = true;
            tlpnlSummary.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tlpnlSummary.ColumnCount = 1;
            tlpnlSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpnlSummary.Controls.Add(lblSummary, 0, 0);
            tlpnlSummary.Controls.Add(pnlSummary, 0, 1);
            tlpnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpnlSummary.Location = new System.Drawing.Point(4, 460);
            tlpnlSummary.Name = "tlpnlSummary";
            tlpnlSummary.RowCount = 2;
            tlpnlSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpnlSummary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpnlSummary.Size = new System.Drawing.Size(1012, 174);
            tlpnlSummary.TabIndex = 3;
            // 
            // lblSummary
            // 
            lblSummary.AutoSize = true;
            lblSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSummary.Font = new System.Drawing.Font("Palatino Linotype", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblSummary.ForeColor = System.Drawing.Color.Red;
            lblSummary.Location = new System.Drawing.Point(4, 1);
            lblSummary.Name = "lblSummary";
            lblSummary.Size = new System.Drawing.Size(1004, 25);
            lblSummary.TabIndex = 0;
            lblSummary.Text = "Summary";
            lblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblSummary.DoubleClick += new System.EventHandler(lblSummary_DoubleClick);
            // 
            // pnlSummary
            // 
            pnlSummary.Controls.Add(txtDeductionTax);
            pnlSummary.Controls.Add(lblDeductionTax);
            pnlSummary.Controls.Add(txtTtlQuantity);
            pnlSummary.Controls.Add(lblTtlQuantity);
            pnlSummary.Controls.Add(txtTtlQuantityInSKU);
            pnlSummary.Controls.Add(lblTtlQuantityInSKU);
            pnlSummary.Controls.Add(txtTtlFreeQty);
            pnlSummary.Controls.Add(lblTtlFreeQty);
            pnlSummary.Controls.Add(txtTtlGross);
            pnlSummary.Controls.Add(lblTtlGross);
            pnlSummary.Controls.Add(txtTtlDiscount);
            pnlSummary.Controls.Add(lblTtlDiscount);
            pnlSummary.Controls.Add(txtTtlInvTax);
            pnlSummary.Controls.Add(lblTtlInvTax);
            pnlSummary.Controls.Add(txtTtlNet);
            pnlSummary.Controls.Add(lblTtlNet);
            pnlSummary.Controls.Add(txtTtlCharges);
            pnlSummary.Controls.Add(lblTtlCharges);
            pnlSummary.Controls.Add(txtChargesTax);
            pnlSummary.Controls.Add(lblChargesTax);
            pnlSummary.Controls.Add(txtTtlDeductions);
            pnlSummary.Controls.Add(lblTtlDeductions);
            pnlSummary.Controls.Add(lueRoundOffType);
            pnlSummary.Controls.Add(txtRoundOffAmount);
            pnlSummary.Controls.Add(txtTotalValue);
            pnlSummary.Controls.Add(txtAdjustedValue);
            pnlSummary.Controls.Add(lblTotalValue);
            pnlSummary.Controls.Add(txtNetValue);
            pnlSummary.Controls.Add(txtBillValue);
            pnlSummary.Controls.Add(lblAdjustedValue);
            pnlSummary.Controls.Add(lblRoundOffAmount);
            pnlSummary.Controls.Add(lblNetValue);
            pnlSummary.Controls.Add(lblRoundOffType);
            pnlSummary.Controls.Add(lblBillValue);
            pnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlSummary.Location = new System.Drawing.Point(4, 30);
            pnlSummary.Name = "pnlSummary";
            pnlSummary.Size = new System.Drawing.Size(1004, 140);
            pnlSummary.TabIndex = 1;
            pnlSummary.Visible = false;
            // 
            // txtDeductionTax
            // 
            txtDeductionTax.EditValue = "0.00";
            txtDeductionTax.Location = new System.Drawing.Point(364, 110);
            txtDeductionTax.MenuManager = barManager1;
            txtDeductionTax.Name = "txtDeductionTax";
            txtDeductionTax.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            txtDeductionTax.Properties.Appearance.Options.UseFont = true;
            txtDeductionTax.Properties.Appearance.Options.UseTextOptions = true;
            txtDeductionTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtDeductionTax.Properties.ReadOnly = true;
            txtDeductionTax.Size = new System.Drawing.Size(131, 24);
            txtDeductionTax.TabIndex = 9;
            // 
            // lblDeductionTax
            // 
            lblDeductionTax.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        }
    }
}

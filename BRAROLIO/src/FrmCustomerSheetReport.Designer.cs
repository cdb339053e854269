namespace BRAROLIO
{
    partial class FrmCustomerSheetReport
    {
        #region Windows Form Designer generated code
        private void InitializeComponentPart3()
        {
            this.lblNetWeight.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetWeight.Appearance.Options.UseFont = true;
            this.lblNetWeight.Location = new System.Drawing.Point(-855, 57);
            this.lblNetWeight.Name = "lblNetWeight";
            this.lblNetWeight.Size = new System.Drawing.Size(76, 20);
            this.lblNetWeight.TabIndex = 60;
            this.lblNetWeight.Text = "Net Weight";
            // 
            // lblApprisalCharges
            // 
            this.lblApprisalCharges.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApprisalCharges.Appearance.Options.UseFont = true;
            this.lblApprisalCharges.Location = new System.Drawing.Point(-524, 225);
            this.lblApprisalCharges.Name = "lblApprisalCharges";
            this.lblApprisalCharges.Size = new System.Drawing.Size(97, 16);
            this.lblApprisalCharges.TabIndex = 66;
            this.lblApprisalCharges.Text = "Apprisal Charges";
            this.lblApprisalCharges.Visible = false;
            // 
            // lblRatePerGram
            // 
            this.lblRatePerGram.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRatePerGram.Appearance.Options.UseFont = true;
            this.lblRatePerGram.Location = new System.Drawing.Point(-855, 82);
            this.lblRatePerGram.Name = "lblRatePerGram";
            this.lblRatePerGram.Size = new System.Drawing.Size(97, 20);
            this.lblRatePerGram.TabIndex = 60;
            this.lblRatePerGram.Text = "Rate Per Gram";
            // 
            // txtLoanSanction
            // 
            this.txtLoanSanction.EditValue = "0.00";
            this.txtLoanSanction.Location = new System.Drawing.Point(143, 129);
            this.txtLoanSanction.Name = "txtLoanSanction";
            this.txtLoanSanction.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanSanction.Properties.Appearance.Options.UseFont = true;
            this.txtLoanSanction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanSanction.Size = new System.Drawing.Size(208, 24);
            this.txtLoanSanction.TabIndex = 4;
            // 
            // peOrnamentImage
            // 
            this.peOrnamentImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.peOrnamentImage.Location = new System.Drawing.Point(143, 158);
            this.peOrnamentImage.Name = "peOrnamentImage";
            this.peOrnamentImage.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peOrnamentImage.Properties.Appearance.Options.UseFont = true;
            this.peOrnamentImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peOrnamentImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peOrnamentImage.Properties.ZoomAccelerationFactor = 1D;
            this.peOrnamentImage.Size = new System.Drawing.Size(209, 186);
            this.peOrnamentImage.TabIndex = 5;
            // 
            // txtNetWeight
            // 
            this.txtNetWeight.EditValue = "0.00";
            this.txtNetWeight.Location = new System.Drawing.Point(143, 54);
            this.txtNetWeight.Name = "txtNetWeight";
            this.txtNetWeight.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetWeight.Properties.Appearance.Options.UseFont = true;
            this.txtNetWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNetWeight.Size = new System.Drawing.Size(208, 24);
            this.txtNetWeight.TabIndex = 1;
            // 
            // lblApprisedValue
            // 
            this.lblApprisedValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApprisedValue.Appearance.Options.UseFont = true;
            this.lblApprisedValue.Location = new System.Drawing.Point(-855, 107);
            this.lblApprisedValue.Name = "lblApprisedValue";
            this.lblApprisedValue.Size = new System.Drawing.Size(103, 20);
            this.lblApprisedValue.TabIndex = 60;
            this.lblApprisedValue.Text = "Apprised Value";
            // 
            // lblloanSanction
            // 
            this.lblloanSanction.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblloanSanction.Appearance.Options.UseFont = true;
            this.lblloanSanction.Location = new System.Drawing.Point(-855, 132);
            this.lblloanSanction.Name = "lblloanSanction";
            this.lblloanSanction.Size = new System.Drawing.Size(95, 20);
            this.lblloanSanction.TabIndex = 67;
            this.lblloanSanction.Text = "Loan Sanction";
            // 
            // txtRatePerGram
            // 
            this.txtRatePerGram.EditValue = "0.00";
            this.txtRatePerGram.Location = new System.Drawing.Point(143, 79);
            this.txtRatePerGram.Name = "txtRatePerGram";
            this.txtRatePerGram.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatePerGram.Properties.Appearance.Options.UseFont = true;
            this.txtRatePerGram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRatePerGram.Size = new System.Drawing.Size(208, 24);
            this.txtRatePerGram.TabIndex = 2;
            // 
            // txtApprisedValue
            // 
            this.txtApprisedValue.EditValue = "0.00";
            this.txtApprisedValue.Location = new System.Drawing.Point(143, 104);
            this.txtApprisedValue.Name = "txtApprisedValue";
            this.txtApprisedValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApprisedValue.Properties.Appearance.Options.UseFont = true;
            this.txtApprisedValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtApprisedValue.Size = new System.Drawing.Size(208, 24);
            this.txtApprisedValue.TabIndex = 3;
            // 
            // gridOrnamentDetails
            // 
            this.gridOrnamentDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridOrnamentDetails.Location = new System.Drawing.Point(0, 0);
            this.gridOrnamentDetails.MainView = this.gviewOrnamentDetails;
            this.gridOrnamentDetails.Name = "gridOrnamentDetails";
            this.gridOrnamentDetails.Size = new System.Drawing.Size(570, 414);
            this.gridOrnamentDetails.TabIndex = 2;
            this.gridOrnamentDetails.Tag = "OrnamentDetails";
            this.gridOrnamentDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewOrnamentDetails});
            // 
            // gviewOrnamentDetails
            // 
            this.gviewOrnamentDetails.GridControl = this.gridOrnamentDetails;
            this.gviewOrnamentDetails.Name = "gviewOrnamentDetails";
            this.gviewOrnamentDetails.OptionsBehavior.Editable = false;
            this.gviewOrnamentDetails.OptionsBehavior.FocusLeaveOnTab = true;
            this.gviewOrnamentDetails.OptionsView.ShowGroupPanel = false;
            // 
            // xtpMortigageDetails
            // 
            this.xtpMortigageDetails.Controls.Add(this.gcMortigageDetails);
            this.xtpMortigageDetails.Name = "xtpMortigageDetails";
            this.xtpMortigageDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpMortigageDetails.Text = "Mortigage Details";
            // 
            // gcMortigageDetails
            // 
            this.gcMortigageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMortigageDetails.Location = new System.Drawing.Point(0, 0);
            this.gcMortigageDetails.MainView = this.gvMortigageDetails;
            this.gcMortigageDetails.Name = "gcMortigageDetails";
            this.gcMortigageDetails.Size = new System.Drawing.Size(856, 414);
            this.gcMortigageDetails.TabIndex = 0;
            this.gcMortigageDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMortigageDetails});
            // 
            // gvMortigageDetails
            // 
            this.gvMortigageDetails.GridControl = this.gcMortigageDetails;
            this.gvMortigageDetails.Name = "gvMortigageDetails";
            this.gvMortigageDetails.OptionsBehavior.Editable = false;
            this.gvMortigageDetails.OptionsView.ShowGroupPanel = false;
            // 
            // xtpVehicleDetails
            // 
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
            this.xtpVehicleDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpVehicleDetails.Text = "Vehicle Details";
            // 
            // txtVehicleNo
            // 
            this.txtVehicleNo.Location = new System.Drawing.Point(114, 71);
            this.txtVehicleNo.Name = "txtVehicleNo";
            this.txtVehicleNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVehicleNo.Properties.Appearance.Options.UseFont = true;
            this.txtVehicleNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehicleNo.Size = new System.Drawing.Size(238, 26);
            this.txtVehicleNo.TabIndex = 18;
            // 
            // lblVehicleNo
            // 
            this.lblVehicleNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleNo.Appearance.Options.UseFont = true;
            this.lblVehicleNo.Location = new System.Drawing.Point(13, 71);
            this.lblVehicleNo.Name = "lblVehicleNo";
            this.lblVehicleNo.Size = new System.Drawing.Size(73, 20);
            this.lblVehicleNo.TabIndex = 26;
            this.lblVehicleNo.Tag = "Vehicle No";
            this.lblVehicleNo.Text = "Vehicle No";
            // 
            // peVImg2
            // 
            this.peVImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peVImg2.Location = new System.Drawing.Point(598, 17);
            this.peVImg2.Name = "peVImg2";
            this.peVImg2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peVImg2.Properties.Appearance.Options.UseFont = true;
            this.peVImg2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peVImg2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peVImg2.Properties.ZoomAccelerationFactor = 1D;
            this.peVImg2.Size = new System.Drawing.Size(138, 164);
            this.peVImg2.TabIndex = 24;
            // 
            // lueColour
            // 
            this.lueColour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueColour.Location = new System.Drawing.Point(114, 44);
            this.lueColour.Name = "lueColour";
            this.lueColour.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueColour.Properties.Appearance.Options.UseFont = true;
            this.lueColour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueColour.Properties.NullText = "Select";
            this.lueColour.Size = new System.Drawing.Size(238, 26);
            this.lueColour.TabIndex = 17;
            this.lueColour.Tag = "140017";
            // 
            // peVImg1
            // 
            this.peVImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peVImg1.Location = new System.Drawing.Point(455, 17);
            this.peVImg1.Name = "peVImg1";
            this.peVImg1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peVImg1.Properties.Appearance.Options.UseFont = true;
            this.peVImg1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peVImg1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peVImg1.Properties.ZoomAccelerationFactor = 1D;
            this.peVImg1.Size = new System.Drawing.Size(138, 164);
            this.peVImg1.TabIndex = 23;
            // 
            // lueVehicleName
            // 
            this.lueVehicleName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueVehicleName.Location = new System.Drawing.Point(114, 17);
            this.lueVehicleName.Name = "lueVehicleName";
            this.lueVehicleName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueVehicleName.Properties.Appearance.Options.UseFont = true;
            this.lueVehicleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVehicleName.Properties.NullText = "Select";
            this.lueVehicleName.Size = new System.Drawing.Size(238, 26);
            this.lueVehicleName.TabIndex = 16;
            this.lueVehicleName.Tag = "140016";
            // 
            // txtOther
            // 
            this.txtOther.Location = new System.Drawing.Point(114, 179);
            this.txtOther.Name = "txtOther";
            this.txtOther.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOther.Properties.Appearance.Options.UseFont = true;
            this.txtOther.Size = new System.Drawing.Size(238, 26);
            this.txtOther.TabIndex = 22;
            // 
            // peVImg3
            // 
            this.peVImg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peVImg3.Location = new System.Drawing.Point(743, 17);
            this.peVImg3.Name = "peVImg3";
            this.peVImg3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peVImg3.Properties.Appearance.Options.UseFont = true;
            this.peVImg3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peVImg3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peVImg3.Properties.ZoomAccelerationFactor = 1D;
            this.peVImg3.Size = new System.Drawing.Size(138, 164);
            this.peVImg3.TabIndex = 25;
            // 
            // lblOther
            // 
            this.lblOther.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.Appearance.Options.UseFont = true;
            this.lblOther.Location = new System.Drawing.Point(13, 179);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(39, 20);
            this.lblOther.TabIndex = 10;
            this.lblOther.Tag = "Other";
            this.lblOther.Text = "Other";
            // 
            // lblVehicleName
            // 
            this.lblVehicleName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleName.Appearance.Options.UseFont = true;
            this.lblVehicleName.Location = new System.Drawing.Point(13, 17);
            this.lblVehicleName.Name = "lblVehicleName";
            this.lblVehicleName.Size = new System.Drawing.Size(93, 20);
            this.lblVehicleName.TabIndex = 14;
            this.lblVehicleName.Tag = "Vehicle Name";
            this.lblVehicleName.Text = "Vehicle Name";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(114, 152);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModel.Properties.Appearance.Options.UseFont = true;
            this.txtModel.Size = new System.Drawing.Size(238, 26);
            this.txtModel.TabIndex = 21;
            // 
            // lblColour
            // 
            this.lblColour.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColour.Appearance.Options.UseFont = true;
            this.lblColour.Location = new System.Drawing.Point(13, 43);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(46, 20);
            this.lblColour.TabIndex = 13;
            this.lblColour.Tag = "Colour";
            this.lblColour.Text = "Colour";
            // 
            // lblModel
            // 
            this.lblModel.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Appearance.Options.UseFont = true;
            this.lblModel.Location = new System.Drawing.Point(13, 152);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(43, 20);
            this.lblModel.TabIndex = 12;
            this.lblModel.Tag = "Model";
            this.lblModel.Text = "Model";
            // 
            // lblChassisNo
            // 
            this.lblChassisNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChassisNo.Appearance.Options.UseFont = true;
            this.lblChassisNo.Location = new System.Drawing.Point(13, 98);
            this.lblChassisNo.Name = "lblChassisNo";
            this.lblChassisNo.Size = new System.Drawing.Size(73, 20);
            this.lblChassisNo.TabIndex = 11;
            this.lblChassisNo.Tag = "Chassis No";
            this.lblChassisNo.Text = "Chassis No";
            // 
            // txtEngineNo
            // 
            this.txtEngineNo.Location = new System.Drawing.Point(114, 125);
            this.txtEngineNo.Name = "txtEngineNo";
            this.txtEngineNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEngineNo.Properties.Appearance.Options.UseFont = true;
            this.txtEngineNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEngineNo.Size = new System.Drawing.Size(238, 26);
            this.txtEngineNo.TabIndex = 20;
            // 
            // txtChassisNo
            // 
            this.txtChassisNo.Location = new System.Drawing.Point(114, 98);
            this.txtChassisNo.Name = "txtChassisNo";
            this.txtChassisNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChassisNo.Properties.Appearance.Options.UseFont = true;
            this.txtChassisNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChassisNo.Size = new System.Drawing.Size(238, 26);
            this.txtChassisNo.TabIndex = 19;
            // 
            // lblEngineNo
            // 
            this.lblEngineNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEngineNo.Appearance.Options.UseFont = true;
            this.lblEngineNo.Location = new System.Drawing.Point(13, 125);
            this.lblEngineNo.Name = "lblEngineNo";
            this.lblEngineNo.Size = new System.Drawing.Size(70, 20);
            this.lblEngineNo.TabIndex = 15;
            this.lblEngineNo.Tag = "Engine No";
            this.lblEngineNo.Text = "Engine No";
            // 
            // xtpVehicleInsuranceDetails
            // 
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lueInsurenceName);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.deEndDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.deStartDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblEndDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.peIImg2);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblStartDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblCompanyName);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.txtInsuranceNo);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.peIImg1);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblInsuranceNo);
            this.xtpVehicleInsuranceDetails.Name = "xtpVehicleInsuranceDetails";
            this.xtpVehicleInsuranceDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpVehicleInsuranceDetails.Text = "Vehicle Insurance Details";
            // 
            // lueInsurenceName
            // 
            this.lueInsurenceName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueInsurenceName.Location = new System.Drawing.Point(130, 14);
            this.lueInsurenceName.Name = "lueInsurenceName";
            this.lueInsurenceName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueInsurenceName.Properties.Appearance.Options.UseFont = true;
            this.lueInsurenceName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInsurenceName.Properties.NullText = "Select";
            this.lueInsurenceName.Size = new System.Drawing.Size(283, 26);
            this.lueInsurenceName.TabIndex = 6;
            this.lueInsurenceName.Tag = "140018";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(130, 95);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Size = new System.Drawing.Size(283, 26);
            this.deEndDate.TabIndex = 13;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(130, 68);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(283, 26);
            this.deStartDate.TabIndex = 12;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.Appearance.Options.UseFont = true;
            this.lblEndDate.Location = new System.Drawing.Point(13, 93);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(62, 20);
            this.lblEndDate.TabIndex = 7;
            this.lblEndDate.Tag = "End Date";
            this.lblEndDate.Text = "End Date";
            // 
            // peIImg2
            // 
            this.peIImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peIImg2.Location = new System.Drawing.Point(599, 9);
            this.peIImg2.Name = "peIImg2";
            this.peIImg2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peIImg2.Properties.Appearance.Options.UseFont = true;
            this.peIImg2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peIImg2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peIImg2.Properties.ZoomAccelerationFactor = 1D;
            this.peIImg2.Size = new System.Drawing.Size(152, 169);
            this.peIImg2.TabIndex = 15;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.Appearance.Options.UseFont = true;
            this.lblStartDate.Location = new System.Drawing.Point(13, 64);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(67, 20);
            this.lblStartDate.TabIndex = 8;
            this.lblStartDate.Tag = "Start Date";
            this.lblStartDate.Text = "Start Date";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.Appearance.Options.UseFont = true;
            this.lblCompanyName.Location = new System.Drawing.Point(13, 14);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(110, 20);
            this.lblCompanyName.TabIndex = 9;
            this.lblCompanyName.Tag = "Company Name";
            this.lblCompanyName.Text = "Company Name";
            // 
            // txtInsuranceNo
            // 
            this.txtInsuranceNo.Location = new System.Drawing.Point(130, 41);
            this.txtInsuranceNo.Name = "txtInsuranceNo";
            this.txtInsuranceNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsuranceNo.Properties.Appearance.Options.UseFont = true;
            this.txtInsuranceNo.Size = new System.Drawing.Size(283, 26);
            this.txtInsuranceNo.TabIndex = 11;
            // 
            // peIImg1
            // 
            this.peIImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peIImg1.Location = new System.Drawing.Point(443, 9);
            this.peIImg1.Name = "peIImg1";
            this.peIImg1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peIImg1.Properties.Appearance.Options.UseFont = true;
            this.peIImg1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peIImg1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peIImg1.Properties.ZoomAccelerationFactor = 1D;
            this.peIImg1.Size = new System.Drawing.Size(152, 169);
            this.peIImg1.TabIndex = 14;
            // 
            // lblInsuranceNo
            // 
            this.lblInsuranceNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsuranceNo.Appearance.Options.UseFont = true;
            this.lblInsuranceNo.Location = new System.Drawing.Point(13, 38);
            this.lblInsuranceNo.Name = "lblInsuranceNo";
            this.lblInsuranceNo.Size = new System.Drawing.Size(89, 20);
            this.lblInsuranceNo.TabIndex = 10;
            this.lblInsuranceNo.Tag = "Insurance No";
            this.lblInsuranceNo.Text = "Insurance No";
            // 
            // xtpCustomerProperties
            // 
            this.xtpCustomerProperties.Controls.Add(this.gridMSR);
            this.xtpCustomerProperties.Controls.Add(this.gbMortigageDetails);
            this.xtpCustomerProperties.Name = "xtpCustomerProperties";
            this.xtpCustomerProperties.Size = new System.Drawing.Size(856, 414);
            this.xtpCustomerProperties.Text = "Mortigage Details";
            // 
            // gridMSR
            // 
            this.gridMSR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMSR.Location = new System.Drawing.Point(393, 0);
            this.gridMSR.MainView = this.gviewMSR;
            this.gridMSR.Name = "gridMSR";
            this.gridMSR.Size = new System.Drawing.Size(463, 414);
            this.gridMSR.TabIndex = 2;
            this.gridMSR.Tag = "gridMSR";
            this.gridMSR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMSR});
            // 
            // gviewMSR
            // 
            this.gviewMSR.GridControl = this.gridMSR;
            this.gviewMSR.Name = "gviewMSR";
            this.gviewMSR.OptionsBehavior.Editable = false;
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
            this.gbMortigageDetails.Size = new System.Drawing.Size(393, 414);
            this.gbMortigageDetails.TabIndex = 3;
            this.gbMortigageDetails.Text = "Details";
            // 
            // txtStampDutyPaid
            // 
            this.txtStampDutyPaid.Location = new System.Drawing.Point(150, 174);
            this.txtStampDutyPaid.Name = "txtStampDutyPaid";
            this.txtStampDutyPaid.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStampDutyPaid.Properties.Appearance.Options.UseFont = true;
            this.txtStampDutyPaid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStampDutyPaid.Size = new System.Drawing.Size(230, 26);
            this.txtStampDutyPaid.TabIndex = 5;
            // 
            // lblStampDutyPaid
            // 
            this.lblStampDutyPaid.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStampDutyPaid.Appearance.Options.UseFont = true;
            this.lblStampDutyPaid.Location = new System.Drawing.Point(7, 176);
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
            this.peEncumburanceCertificate.Location = new System.Drawing.Point(150, 204);
            this.peEncumburanceCertificate.Name = "peEncumburanceCertificate";
            this.peEncumburanceCertificate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peEncumburanceCertificate.Properties.Appearance.Options.UseFont = true;
            this.peEncumburanceCertificate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.peEncumburanceCertificate.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peEncumburanceCertificate.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peEncumburanceCertificate.Properties.ZoomAccelerationFactor = 1D;
            this.peEncumburanceCertificate.Size = new System.Drawing.Size(229, 130);
            this.peEncumburanceCertificate.TabIndex = 6;
            // 
            // lblEncumburanceCertificate
            // 
            this.lblEncumburanceCertificate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncumburanceCertificate.Appearance.Options.UseFont = true;
            this.lblEncumburanceCertificate.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEncumburanceCertificate.LineVisible = true;
            this.lblEncumburanceCertificate.Location = new System.Drawing.Point(6, 206);
            this.lblEncumburanceCertificate.Name = "lblEncumburanceCertificate";
            this.lblEncumburanceCertificate.Size = new System.Drawing.Size(102, 40);
            this.lblEncumburanceCertificate.TabIndex = 87;
            this.lblEncumburanceCertificate.Tag = "Encumburance Certificate";
            this.lblEncumburanceCertificate.Text = "Encumburance \r\nCertificate";
            // 
            // lblRegPresentionDate
            // 
            this.lblRegPresentionDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegPresentionDate.Appearance.Options.UseFont = true;
            this.lblRegPresentionDate.Location = new System.Drawing.Point(6, 145);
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
            this.deRegPresentionDate.Location = new System.Drawing.Point(150, 145);
            this.deRegPresentionDate.Name = "deRegPresentionDate";
            this.deRegPresentionDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deRegPresentionDate.Properties.Appearance.Options.UseFont = true;
            this.deRegPresentionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRegPresentionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRegPresentionDate.Size = new System.Drawing.Size(230, 26);
            this.deRegPresentionDate.TabIndex = 4;
            // 
            // txtRegOfficeLNO
            // 
            this.txtRegOfficeLNO.Location = new System.Drawing.Point(150, 117);
            this.txtRegOfficeLNO.Name = "txtRegOfficeLNO";
            this.txtRegOfficeLNO.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegOfficeLNO.Properties.Appearance.Options.UseFont = true;
            this.txtRegOfficeLNO.Size = new System.Drawing.Size(230, 26);
            this.txtRegOfficeLNO.TabIndex = 3;
            // 
            // lblRegOfficeLNO
            // 
            this.lblRegOfficeLNO.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegOfficeLNO.Appearance.Options.UseFont = true;
            this.lblRegOfficeLNO.Location = new System.Drawing.Point(6, 118);
            this.lblRegOfficeLNO.Name = "lblRegOfficeLNO";
            this.lblRegOfficeLNO.Size = new System.Drawing.Size(114, 20);
            this.lblRegOfficeLNO.TabIndex = 84;
            this.lblRegOfficeLNO.Tag = "Reg. Office L NO";
            this.lblRegOfficeLNO.Text = "Reg. Office L NO";
            // 
            // txtAmountSanctioned
            // 
            this.txtAmountSanctioned.Location = new System.Drawing.Point(150, 88);
            this.txtAmountSanctioned.Name = "txtAmountSanctioned";
            this.txtAmountSanctioned.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountSanctioned.Properties.Appearance.Options.UseFont = true;
            this.txtAmountSanctioned.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmountSanctioned.Size = new System.Drawing.Size(230, 26);
            this.txtAmountSanctioned.TabIndex = 2;
            // 
            // lblAmountSanctioned
            // 
            this.lblAmountSanctioned.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountSanctioned.Appearance.Options.UseFont = true;
            this.lblAmountSanctioned.Location = new System.Drawing.Point(6, 90);
            this.lblAmountSanctioned.Name = "lblAmountSanctioned";
            this.lblAmountSanctioned.Size = new System.Drawing.Size(134, 20);
            this.lblAmountSanctioned.TabIndex = 82;
            this.lblAmountSanctioned.Tag = "Amount Sanctioned";
            this.lblAmountSanctioned.Text = "Amount Sanctioned";
            // 
            // txtLANO
            // 
            this.txtLANO.Location = new System.Drawing.Point(150, 61);
            this.txtLANO.Name = "txtLANO";
            this.txtLANO.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLANO.Properties.Appearance.Options.UseFont = true;
            this.txtLANO.Size = new System.Drawing.Size(230, 26);
            this.txtLANO.TabIndex = 1;
            // 
            // lblLANO
            // 
            this.lblLANO.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLANO.Appearance.Options.UseFont = true;
            this.lblLANO.Location = new System.Drawing.Point(6, 63);
            this.lblLANO.Name = "lblLANO";
            this.lblLANO.Size = new System.Drawing.Size(56, 20);
            this.lblLANO.TabIndex = 80;
            this.lblLANO.Tag = "L.A.N.O";
            this.lblLANO.Text = "L.A.N.O";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(150, 33);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumentNo.Properties.Appearance.Options.UseFont = true;
            this.txtDocumentNo.Size = new System.Drawing.Size(230, 26);
            this.txtDocumentNo.TabIndex = 0;
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentNo.Appearance.Options.UseFont = true;
            this.lblDocumentNo.Location = new System.Drawing.Point(6, 36);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(95, 20);
            this.lblDocumentNo.TabIndex = 78;
            this.lblDocumentNo.Tag = "Document No";
            this.lblDocumentNo.Text = "Document No";
            // 
            // gbSummary
            // 
            this.gbSummary.Controls.Add(this.lblTotalBalanceVal);
            this.gbSummary.Controls.Add(this.lblBalanceInterestVal);
            this.gbSummary.Controls.Add(this.lblReceivedInterestVal);
            this.gbSummary.Controls.Add(this.lblBalancePenalInterestVal);
            this.gbSummary.Controls.Add(this.lblBalancePrincipleVal);
            this.gbSummary.Controls.Add(this.lblReceivedPrincipleVal);
            this.gbSummary.Controls.Add(this.lblReceivedPenalIntVal);
            this.gbSummary.Controls.Add(this.lblTotalLoanVal);
            this.gbSummary.Controls.Add(this.lblTotalBalance);
            this.gbSummary.Controls.Add(this.lblBalanceInterest);
            this.gbSummary.Controls.Add(this.lblReceivedInterest);
            this.gbSummary.Controls.Add(this.lblBalancePenalInterest);
            this.gbSummary.Controls.Add(this.lblBalancePrinciple);
            this.gbSummary.Controls.Add(this.lblReceivedPrinciple);
            this.gbSummary.Controls.Add(this.lblReceivedPenalInt);
            this.gbSummary.Controls.Add(this.lblTotalLoan);
            this.gbSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSummary.Location = new System.Drawing.Point(871, 168);
        }
        #endregion
    }
}

namespace BRAROLIO
{
    partial class FrmSocitiesConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.components = new System.ComponentModel.Container();
            this.repacct1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repshareAc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridSeries = new DevExpress.XtraGrid.GridControl();
            this.gridMemSeries = new DevExpress.XtraGrid.GridControl();
            this.gcMultiple = new DevExpress.XtraGrid.GridControl();
            this.GCLockerType = new DevExpress.XtraGrid.GridControl();
            this.GVLockerType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdCategory = new DevExpress.XtraGrid.GridControl();
            this.gridViewMemSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvMultiple = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lueFormateType = new DevExpress.XtraEditors.LookUpEdit();
            this.repAcc2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repAccountType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repAllotAccountType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCustomerType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repDividendAccnt = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repEntranceAcc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtAddPrintFormatPath = new DevExpress.XtraEditors.TextEdit();
            this.txtDocumentPath = new DevExpress.XtraEditors.TextEdit();
            this.txtExportPath = new DevExpress.XtraEditors.TextEdit();
            this.txtGuarantorsImagePath = new DevExpress.XtraEditors.TextEdit();
            this.txtImportPath = new DevExpress.XtraEditors.TextEdit();
            this.txtInsuranceIamgePath = new DevExpress.XtraEditors.TextEdit();
            this.txtOrnamentPath = new DevExpress.XtraEditors.TextEdit();
            this.txtPhotoPath = new DevExpress.XtraEditors.TextEdit();
            this.txtPropertypath = new DevExpress.XtraEditors.TextEdit();
            this.txtSignaturePath = new DevExpress.XtraEditors.TextEdit();
            this.txtVehicleImagePath = new DevExpress.XtraEditors.TextEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.btnBrowsePhotoPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseSignaturePath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseVehicleImagePath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseInsurenceImagePath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseGuarantorImagePath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowsePrintFormatPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseOrnamentPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseDocumentPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowsePropertyPath = new DevExpress.XtraEditors.SimpleButton();
            this.windowsUIButtonPanel3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.pictureEdit1 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gcConfigDetails = new DevExpress.XtraEditors.GroupControl();
            this.btnPhotoPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnSignaturePath = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPrintFormatPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsuranceIamgePath = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuarantorsImagePath = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrnamentPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocumentPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnPropertypath = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(12, 10);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(315, 20);
            this.lueBranch.TabIndex = 0;
            // 
            // lueFormateType
            // 
            this.lueFormateType.Location = new System.Drawing.Point(342, 10);
            this.lueFormateType.Name = "lueFormateType";
            this.lueFormateType.Size = new System.Drawing.Size(315, 20);
            this.lueFormateType.TabIndex = 1;
            // 
            // txtAddPrintFormatPath
            // 
            this.txtAddPrintFormatPath.Location = new System.Drawing.Point(672, 10);
            this.txtAddPrintFormatPath.Name = "txtAddPrintFormatPath";
            this.txtAddPrintFormatPath.Size = new System.Drawing.Size(315, 20);
            this.txtAddPrintFormatPath.TabIndex = 2;
            // 
            // txtDocumentPath
            // 
            this.txtDocumentPath.Location = new System.Drawing.Point(12, 38);
            this.txtDocumentPath.Name = "txtDocumentPath";
            this.txtDocumentPath.Size = new System.Drawing.Size(315, 20);
            this.txtDocumentPath.TabIndex = 3;
            // 
            // txtExportPath
            // 
            this.txtExportPath.Location = new System.Drawing.Point(342, 38);
            this.txtExportPath.Name = "txtExportPath";
            this.txtExportPath.Size = new System.Drawing.Size(315, 20);
            this.txtExportPath.TabIndex = 4;
            // 
            // txtGuarantorsImagePath
            // 
            this.txtGuarantorsImagePath.Location = new System.Drawing.Point(672, 38);
            this.txtGuarantorsImagePath.Name = "txtGuarantorsImagePath";
            this.txtGuarantorsImagePath.Size = new System.Drawing.Size(315, 20);
            this.txtGuarantorsImagePath.TabIndex = 5;
            // 
            // txtImportPath
            // 
            this.txtImportPath.Location = new System.Drawing.Point(12, 66);
            this.txtImportPath.Name = "txtImportPath";
            this.txtImportPath.Size = new System.Drawing.Size(315, 20);
            this.txtImportPath.TabIndex = 6;
            // 
            // txtInsuranceIamgePath
            // 
            this.txtInsuranceIamgePath.Location = new System.Drawing.Point(342, 66);
            this.txtInsuranceIamgePath.Name = "txtInsuranceIamgePath";
            this.txtInsuranceIamgePath.Size = new System.Drawing.Size(315, 20);
            this.txtInsuranceIamgePath.TabIndex = 7;
            // 
            // txtOrnamentPath
            // 
            this.txtOrnamentPath.Location = new System.Drawing.Point(672, 66);
            this.txtOrnamentPath.Name = "txtOrnamentPath";
            this.txtOrnamentPath.Size = new System.Drawing.Size(315, 20);
            this.txtOrnamentPath.TabIndex = 8;
            // 
            // txtPhotoPath
            // 
            this.txtPhotoPath.Location = new System.Drawing.Point(12, 94);
            this.txtPhotoPath.Name = "txtPhotoPath";
            this.txtPhotoPath.Size = new System.Drawing.Size(315, 20);
            this.txtPhotoPath.TabIndex = 9;
            // 
            // txtPropertypath
            // 
            this.txtPropertypath.Location = new System.Drawing.Point(342, 94);
            this.txtPropertypath.Name = "txtPropertypath";
            this.txtPropertypath.Size = new System.Drawing.Size(315, 20);
            this.txtPropertypath.TabIndex = 10;
            // 
            // txtSignaturePath
            // 
            this.txtSignaturePath.Location = new System.Drawing.Point(672, 94);
            this.txtSignaturePath.Name = "txtSignaturePath";
            this.txtSignaturePath.Size = new System.Drawing.Size(315, 20);
            this.txtSignaturePath.TabIndex = 11;
            // 
            // txtVehicleImagePath
            // 
            this.txtVehicleImagePath.Location = new System.Drawing.Point(12, 122);
            this.txtVehicleImagePath.Name = "txtVehicleImagePath";
            this.txtVehicleImagePath.Size = new System.Drawing.Size(315, 20);
            this.txtVehicleImagePath.TabIndex = 12;
            // 
            // btnBrowsePhotoPath
            // 
            this.btnBrowsePhotoPath.Location = new System.Drawing.Point(342, 122);
            this.btnBrowsePhotoPath.Name = "btnBrowsePhotoPath";
            this.btnBrowsePhotoPath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowsePhotoPath.TabIndex = 13;
            this.btnBrowsePhotoPath.Text = "Browse Photo Path";
            this.btnBrowsePhotoPath.Click += new System.EventHandler(this.btnBrowsePhotoPath_Click);
            // 
            // btnBrowseSignaturePath
            // 
            this.btnBrowseSignaturePath.Location = new System.Drawing.Point(672, 122);
            this.btnBrowseSignaturePath.Name = "btnBrowseSignaturePath";
            this.btnBrowseSignaturePath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowseSignaturePath.TabIndex = 14;
            this.btnBrowseSignaturePath.Text = "Browse Signature Path";
            this.btnBrowseSignaturePath.Click += new System.EventHandler(this.btnBrowseSignaturePath_Click);
            // 
            // btnBrowseVehicleImagePath
            // 
            this.btnBrowseVehicleImagePath.Location = new System.Drawing.Point(12, 150);
            this.btnBrowseVehicleImagePath.Name = "btnBrowseVehicleImagePath";
            this.btnBrowseVehicleImagePath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowseVehicleImagePath.TabIndex = 15;
            this.btnBrowseVehicleImagePath.Text = "Browse Vehicle Image Path";
            this.btnBrowseVehicleImagePath.Click += new System.EventHandler(this.btnBrowseVehicleImagePath_Click);
            // 
            // btnBrowseInsurenceImagePath
            // 
            this.btnBrowseInsurenceImagePath.Location = new System.Drawing.Point(342, 150);
            this.btnBrowseInsurenceImagePath.Name = "btnBrowseInsurenceImagePath";
            this.btnBrowseInsurenceImagePath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowseInsurenceImagePath.TabIndex = 16;
            this.btnBrowseInsurenceImagePath.Text = "Browse Insurence Image Path";
            this.btnBrowseInsurenceImagePath.Click += new System.EventHandler(this.btnBrowseInsurenceImagePath_Click);
            // 
            // btnBrowseGuarantorImagePath
            // 
            this.btnBrowseGuarantorImagePath.Location = new System.Drawing.Point(672, 150);
            this.btnBrowseGuarantorImagePath.Name = "btnBrowseGuarantorImagePath";
            this.btnBrowseGuarantorImagePath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowseGuarantorImagePath.TabIndex = 17;
            this.btnBrowseGuarantorImagePath.Text = "Browse Guarantor Image Path";
            this.btnBrowseGuarantorImagePath.Click += new System.EventHandler(this.btnBrowseGuarantorImagePath_Click);
            // 
            // btnBrowsePrintFormatPath
            // 
            this.btnBrowsePrintFormatPath.Location = new System.Drawing.Point(12, 178);
            this.btnBrowsePrintFormatPath.Name = "btnBrowsePrintFormatPath";
            this.btnBrowsePrintFormatPath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowsePrintFormatPath.TabIndex = 18;
            this.btnBrowsePrintFormatPath.Text = "Browse Print Format Path";
            this.btnBrowsePrintFormatPath.Click += new System.EventHandler(this.btnBrowsePrintFormatPath_Click);
            // 
            // btnBrowseOrnamentPath
            // 
            this.btnBrowseOrnamentPath.Location = new System.Drawing.Point(342, 178);
            this.btnBrowseOrnamentPath.Name = "btnBrowseOrnamentPath";
            this.btnBrowseOrnamentPath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowseOrnamentPath.TabIndex = 19;
            this.btnBrowseOrnamentPath.Text = "Browse Ornament Path";
            this.btnBrowseOrnamentPath.Click += new System.EventHandler(this.btnBrowseOrnamentPath_Click);
            // 
            // btnBrowseDocumentPath
            // 
            this.btnBrowseDocumentPath.Location = new System.Drawing.Point(672, 178);
            this.btnBrowseDocumentPath.Name = "btnBrowseDocumentPath";
            this.btnBrowseDocumentPath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowseDocumentPath.TabIndex = 20;
            this.btnBrowseDocumentPath.Text = "Browse Document Path";
            this.btnBrowseDocumentPath.Click += new System.EventHandler(this.btnBrowseDocumentPath_Click);
            // 
            // btnBrowsePropertyPath
            // 
            this.btnBrowsePropertyPath.Location = new System.Drawing.Point(12, 206);
            this.btnBrowsePropertyPath.Name = "btnBrowsePropertyPath";
            this.btnBrowsePropertyPath.Size = new System.Drawing.Size(315, 20);
            this.btnBrowsePropertyPath.TabIndex = 21;
            this.btnBrowsePropertyPath.Text = "Browse Property Path";
            this.btnBrowsePropertyPath.Click += new System.EventHandler(this.btnBrowsePropertyPath_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(342, 206);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(315, 20);
            this.pictureEdit1.TabIndex = 22;
            this.pictureEdit1.Text = "Picture Edit1";
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Location = new System.Drawing.Point(672, 206);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Size = new System.Drawing.Size(315, 20);
            this.pictureEdit2.TabIndex = 23;
            this.pictureEdit2.EditValueChanged += new System.EventHandler(this.pictureEdit2_EditValueChanged);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(12, 234);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(315, 20);
            this.simpleButton3.TabIndex = 24;
            this.simpleButton3.Text = "Simple Button3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(342, 234);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(315, 20);
            this.simpleButton2.TabIndex = 25;
            this.simpleButton2.Text = "Simple Button2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gcConfigDetails
            // 
            this.gcConfigDetails.Location = new System.Drawing.Point(672, 234);
            this.gcConfigDetails.Name = "gcConfigDetails";
            this.gcConfigDetails.Size = new System.Drawing.Size(315, 60);
            this.gcConfigDetails.TabIndex = 26;
            this.gcConfigDetails.Text = "Config Details";
            this.gcConfigDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.gcConfigDetails_Paint);
            // 
            // btnPhotoPath
            // 
            this.btnPhotoPath.Location = new System.Drawing.Point(12, 300);
            this.btnPhotoPath.Name = "btnPhotoPath";
            this.btnPhotoPath.Size = new System.Drawing.Size(315, 20);
            this.btnPhotoPath.TabIndex = 27;
            this.btnPhotoPath.Text = "Photo Path";
            this.btnPhotoPath.Click += new System.EventHandler(this.btnPhotoPath_Click);
            // 
            // btnSignaturePath
            // 
            this.btnSignaturePath.Location = new System.Drawing.Point(342, 300);
            this.btnSignaturePath.Name = "btnSignaturePath";
            this.btnSignaturePath.Size = new System.Drawing.Size(315, 20);
            this.btnSignaturePath.TabIndex = 28;
            this.btnSignaturePath.Text = "Signature Path";
            this.btnSignaturePath.Click += new System.EventHandler(this.btnSignaturePath_Click);
            // 
            // btnAddPrintFormatPath
            // 
            this.btnAddPrintFormatPath.Location = new System.Drawing.Point(672, 300);
            this.btnAddPrintFormatPath.Name = "btnAddPrintFormatPath";
            this.btnAddPrintFormatPath.Size = new System.Drawing.Size(315, 20);
            this.btnAddPrintFormatPath.TabIndex = 29;
            this.btnAddPrintFormatPath.Text = "Add Print Format Path";
            this.btnAddPrintFormatPath.Click += new System.EventHandler(this.btnAddPrintFormatPath_Click_1);
            // 
            // btnInsuranceIamgePath
            // 
            this.btnInsuranceIamgePath.Location = new System.Drawing.Point(12, 328);
            this.btnInsuranceIamgePath.Name = "btnInsuranceIamgePath";
            this.btnInsuranceIamgePath.Size = new System.Drawing.Size(315, 20);
            this.btnInsuranceIamgePath.TabIndex = 30;
            this.btnInsuranceIamgePath.Text = "Insurance Iamge Path";
            this.btnInsuranceIamgePath.Click += new System.EventHandler(this.btnInsuranceIamgePath_Click);
            // 
            // btnGuarantorsImagePath
            // 
            this.btnGuarantorsImagePath.Location = new System.Drawing.Point(342, 328);
            this.btnGuarantorsImagePath.Name = "btnGuarantorsImagePath";
            this.btnGuarantorsImagePath.Size = new System.Drawing.Size(315, 20);
            this.btnGuarantorsImagePath.TabIndex = 31;
            this.btnGuarantorsImagePath.Text = "Guarantors Image Path";
            this.btnGuarantorsImagePath.Click += new System.EventHandler(this.btnGuarantorsImagePath_Click);
            // 
            // btnOrnamentPath
            // 
            this.btnOrnamentPath.Location = new System.Drawing.Point(672, 328);
            this.btnOrnamentPath.Name = "btnOrnamentPath";
            this.btnOrnamentPath.Size = new System.Drawing.Size(315, 20);
            this.btnOrnamentPath.TabIndex = 32;
            this.btnOrnamentPath.Text = "Ornament Path";
            this.btnOrnamentPath.Click += new System.EventHandler(this.btnOrnamentPath_Click);
            // 
            // btnDocumentPath
            // 
            this.btnDocumentPath.Location = new System.Drawing.Point(12, 356);
            this.btnDocumentPath.Name = "btnDocumentPath";
            this.btnDocumentPath.Size = new System.Drawing.Size(315, 20);
            this.btnDocumentPath.TabIndex = 33;
            this.btnDocumentPath.Text = "Document Path";
            this.btnDocumentPath.Click += new System.EventHandler(this.btnDocumentPath_Click);
            // 
            // btnPropertypath
            // 
            this.btnPropertypath.Location = new System.Drawing.Point(342, 356);
            this.btnPropertypath.Name = "btnPropertypath";
            this.btnPropertypath.Size = new System.Drawing.Size(315, 20);
            this.btnPropertypath.TabIndex = 34;
            this.btnPropertypath.Text = "Propertypath";
            this.btnPropertypath.Click += new System.EventHandler(this.btnPropertypath_Click);
            // 
            // gridSeries
            // 
            this.gridSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSeries.Location = new System.Drawing.Point(12, 394);
            this.gridSeries.MainView = this.gridViewSeries;
            this.gridSeries.Name = "gridSeries";
            this.gridSeries.Size = new System.Drawing.Size(976, 53);
            this.gridSeries.TabIndex = 35;
            this.gridSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSeries});
            // 
            // gridViewSeries
            // 
            this.gridViewSeries.GridControl = this.gridSeries;
            this.gridViewSeries.Name = "gridViewSeries";
            this.gridViewSeries.OptionsView.ShowGroupPanel = false;
            this.gridViewSeries.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewSeries_CellValueChanged);
            // 
            // gridMemSeries
            // 
            this.gridMemSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMemSeries.Location = new System.Drawing.Point(12, 453);
            this.gridMemSeries.MainView = this.gridViewMemSeries;
            this.gridMemSeries.Name = "gridMemSeries";
            this.gridMemSeries.Size = new System.Drawing.Size(976, 53);
            this.gridMemSeries.TabIndex = 36;
            this.gridMemSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMemSeries});
            // 
            // gridViewMemSeries
            // 
            this.gridViewMemSeries.GridControl = this.gridMemSeries;
            this.gridViewMemSeries.Name = "gridViewMemSeries";
            this.gridViewMemSeries.OptionsView.ShowGroupPanel = false;
            // 
            // gcMultiple
            // 
            this.gcMultiple.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMultiple.Location = new System.Drawing.Point(12, 512);
            this.gcMultiple.MainView = this.gvMultiple;
            this.gcMultiple.Name = "gcMultiple";
            this.gcMultiple.Size = new System.Drawing.Size(976, 53);
            this.gcMultiple.TabIndex = 37;
            this.gcMultiple.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMultiple});
            // 
            // gvMultiple
            // 
            this.gvMultiple.GridControl = this.gcMultiple;
            this.gvMultiple.Name = "gvMultiple";
            this.gvMultiple.OptionsView.ShowGroupPanel = false;
            // 
            // GCLockerType
            // 
            this.GCLockerType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GCLockerType.Location = new System.Drawing.Point(12, 571);
            this.GCLockerType.MainView = this.GVLockerType;
            this.GCLockerType.Name = "GCLockerType";
            this.GCLockerType.Size = new System.Drawing.Size(976, 53);
            this.GCLockerType.TabIndex = 38;
            this.GCLockerType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVLockerType});
            // 
            // GVLockerType
            // 
            this.GVLockerType.GridControl = this.GCLockerType;
            this.GVLockerType.Name = "GVLockerType";
            this.GVLockerType.OptionsView.ShowGroupPanel = false;
            // 
            // gdCategory
            // 
            this.gdCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gdCategory.Location = new System.Drawing.Point(12, 630);
            this.gdCategory.MainView = this.gvcategory;
            this.gdCategory.Name = "gdCategory";
            this.gdCategory.Size = new System.Drawing.Size(976, 53);
            this.gdCategory.TabIndex = 39;
            this.gdCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvcategory});
            this.gdCategory.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gdCategory_ProcessGridKey);
            // 
            // gvcategory
            // 
            this.gvcategory.GridControl = this.gdCategory;
            this.gvcategory.Name = "gvcategory";
            this.gvcategory.OptionsView.ShowGroupPanel = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNewMaster_KeyDown);
            this.gvcategory.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.Gvcategory_InitNewRow);
            this.gvcategory.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(this.Gvcategory_RowCellDefaultAlignment);
            this.gvcategory.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.Gvcategory_ShowingEditor);
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            this.windowsUIButtonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false)});
            this.windowsUIButtonPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(820, 704);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(60, 62);
            this.windowsUIButtonPanel1.TabIndex = 40;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // windowsUIButtonPanel2
            // 
            this.windowsUIButtonPanel2.AllowGlyphSkinning = false;
            this.windowsUIButtonPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.refresh;
            this.windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Refresh", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Refresh", -1, true, null, true, false, true, "Refresh", -1, false)});
            this.windowsUIButtonPanel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowsUIButtonPanel2.Location = new System.Drawing.Point(874, 704);
            this.windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.Size = new System.Drawing.Size(60, 62);
            this.windowsUIButtonPanel2.TabIndex = 41;
            this.windowsUIButtonPanel2.Text = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel2_ButtonClick);
            // 
            // windowsUIButtonPanel3
            // 
            this.windowsUIButtonPanel3.AllowGlyphSkinning = false;
            this.windowsUIButtonPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            windowsUIButtonImageOptions3.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel3.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowsUIButtonPanel3.Location = new System.Drawing.Point(928, 704);
            this.windowsUIButtonPanel3.Name = "windowsUIButtonPanel3";
            this.windowsUIButtonPanel3.Size = new System.Drawing.Size(60, 62);
            this.windowsUIButtonPanel3.TabIndex = 42;
            this.windowsUIButtonPanel3.Text = "windowsUIButtonPanel3";
            this.windowsUIButtonPanel3.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel3_ButtonClick);
            // 
            // FrmSocitiesConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 774);
            this.Controls.Add(this.windowsUIButtonPanel3);
            this.Controls.Add(this.windowsUIButtonPanel2);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Controls.Add(this.gdCategory);
            this.Controls.Add(this.GCLockerType);
            this.Controls.Add(this.gcMultiple);
            this.Controls.Add(this.gridMemSeries);
            this.Controls.Add(this.gridSeries);
            this.Controls.Add(this.btnPropertypath);
            this.Controls.Add(this.btnDocumentPath);
            this.Controls.Add(this.btnOrnamentPath);
            this.Controls.Add(this.btnGuarantorsImagePath);
            this.Controls.Add(this.btnInsuranceIamgePath);
            this.Controls.Add(this.btnAddPrintFormatPath);
            this.Controls.Add(this.btnSignaturePath);
            this.Controls.Add(this.btnPhotoPath);
            this.Controls.Add(this.gcConfigDetails);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.btnBrowsePropertyPath);
            this.Controls.Add(this.btnBrowseDocumentPath);
            this.Controls.Add(this.btnBrowseOrnamentPath);
            this.Controls.Add(this.btnBrowsePrintFormatPath);
            this.Controls.Add(this.btnBrowseGuarantorImagePath);
            this.Controls.Add(this.btnBrowseInsurenceImagePath);
            this.Controls.Add(this.btnBrowseVehicleImagePath);
            this.Controls.Add(this.btnBrowseSignaturePath);
            this.Controls.Add(this.btnBrowsePhotoPath);
            this.Controls.Add(this.txtVehicleImagePath);
            this.Controls.Add(this.txtSignaturePath);
            this.Controls.Add(this.txtPropertypath);
            this.Controls.Add(this.txtPhotoPath);
            this.Controls.Add(this.txtOrnamentPath);
            this.Controls.Add(this.txtInsuranceIamgePath);
            this.Controls.Add(this.txtImportPath);
            this.Controls.Add(this.txtGuarantorsImagePath);
            this.Controls.Add(this.txtExportPath);
            this.Controls.Add(this.txtDocumentPath);
            this.Controls.Add(this.txtAddPrintFormatPath);
            this.Controls.Add(this.lueFormateType);
            this.Controls.Add(this.lueBranch);
            this.Name = "FrmSocitiesConfig";
            this.Text = "Societies Configuration";
            this.Load += new System.EventHandler(this.FrmSocitiesConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repacct1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repshareAc;
        private DevExpress.XtraGrid.GridControl gridSeries;
        private DevExpress.XtraGrid.GridControl gridMemSeries;
        private DevExpress.XtraGrid.GridControl gcMultiple;
        private DevExpress.XtraGrid.GridControl GCLockerType;
        private DevExpress.XtraGrid.Views.Grid.GridView GVLockerType;
        private DevExpress.XtraGrid.GridControl gdCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMemSeries;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSeries;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMultiple;
        private DevExpress.XtraGrid.Views.Grid.GridView gvcategory;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LookUpEdit lueFormateType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAcc2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccountType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAllotAccountType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCustomerType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDividendAccnt;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repEntranceAcc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repType;
        private DevExpress.XtraEditors.TextEdit txtAddPrintFormatPath;
        private DevExpress.XtraEditors.TextEdit txtDocumentPath;
        private DevExpress.XtraEditors.TextEdit txtExportPath;
        private DevExpress.XtraEditors.TextEdit txtGuarantorsImagePath;
        private DevExpress.XtraEditors.TextEdit txtImportPath;
        private DevExpress.XtraEditors.TextEdit txtInsuranceIamgePath;
        private DevExpress.XtraEditors.TextEdit txtOrnamentPath;
        private DevExpress.XtraEditors.TextEdit txtPhotoPath;
        private DevExpress.XtraEditors.TextEdit txtPropertypath;
        private DevExpress.XtraEditors.TextEdit txtSignaturePath;
        private DevExpress.XtraEditors.TextEdit txtVehicleImagePath;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePhotoPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseSignaturePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseVehicleImagePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseInsurenceImagePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseGuarantorImagePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePrintFormatPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseOrnamentPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseDocumentPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePropertyPath;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel3;
        private DevExpress.XtraEditors.SimpleButton pictureEdit1;
        private DevExpress.XtraEditors.TextEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GroupControl gcConfigDetails;
        private DevExpress.XtraEditors.SimpleButton btnPhotoPath;
        private DevExpress.XtraEditors.SimpleButton btnSignaturePath;
        private DevExpress.XtraEditors.SimpleButton btnAddPrintFormatPath;
        private DevExpress.XtraEditors.SimpleButton btnInsuranceIamgePath;
        private DevExpress.XtraEditors.SimpleButton btnGuarantorsImagePath;
        private DevExpress.XtraEditors.SimpleButton btnOrnamentPath;
        private DevExpress.XtraEditors.SimpleButton btnDocumentPath;
        private DevExpress.XtraEditors.SimpleButton btnPropertypath;
    }
}

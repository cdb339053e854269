namespace BRAROLIO
{
    partial class FrmDemonitization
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
            this.lblVSeries = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.lblVNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.gridNotes = new DevExpress.XtraGrid.GridControl();
            this.gviewNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgviewNotesNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewNotesNoOfNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewNotesTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVSeries
            // 
            this.lblVSeries.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSeries.Text = "VSeries";
            this.lblVSeries.Location = new System.Drawing.Point(15, 15);
            this.lblVSeries.Name = "lblVSeries";
            this.lblVSeries.Size = new System.Drawing.Size(60, 16);
            this.lblVSeries.TabIndex = 0;
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(80, 12);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(70, 20);
            this.txtVSeries.TabIndex = 1;
            // 
            // lblVNumber
            // 
            this.lblVNumber.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVNumber.Text = "VNumber";
            this.lblVNumber.Location = new System.Drawing.Point(165, 15);
            this.lblVNumber.Name = "lblVNumber";
            this.lblVNumber.Size = new System.Drawing.Size(60, 16);
            this.lblVNumber.TabIndex = 2;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(230, 12);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(80, 20);
            this.txtVNumber.TabIndex = 3;
            // 
            // btnView
            // 
            this.btnView.Text = "&View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnView.Location = new System.Drawing.Point(315, 10);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(60, 25);
            this.btnView.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Text = "Date";
            this.lblDate.Location = new System.Drawing.Point(395, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 16);
            this.lblDate.TabIndex = 5;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Location = new System.Drawing.Point(440, 12);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(110, 20);
            this.dateEdit.TabIndex = 6;
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Text = "Branch";
            this.lblBranch.Location = new System.Drawing.Point(565, 15);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(50, 16);
            this.lblBranch.TabIndex = 7;
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(620, 12);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(170, 20);
            this.lueBranch.TabIndex = 8;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Text = "Member";
            this.lblCustomer.Location = new System.Drawing.Point(15, 45);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(60, 16);
            this.lblCustomer.TabIndex = 9;
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(80, 42);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Size = new System.Drawing.Size(230, 20);
            this.lueCustomer.TabIndex = 10;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountNo.Text = "Account No";
            this.lblAccountNo.Location = new System.Drawing.Point(325, 45);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(70, 16);
            this.lblAccountNo.TabIndex = 11;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(400, 42);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(150, 20);
            this.txtAccountNo.TabIndex = 12;
            // 
            // gridNotes
            // 
            this.gridNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridNotes.MainView = this.gviewNotes;
            this.gridNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewNotes});
            this.gridNotes.Name = "gridNotes";
            this.gridNotes.Location = new System.Drawing.Point(15, 75);
            this.gridNotes.Size = new System.Drawing.Size(500, 280);
            this.gridNotes.TabIndex = 13;
            // 
            // gviewNotes
            // 
            // 
            // colgviewNotesNotes
            // 
            this.colgviewNotesNotes.Caption = "Notes";
            this.colgviewNotesNotes.FieldName = "Notes";
            this.colgviewNotesNotes.Name = "colgviewNotesNotes";
            this.colgviewNotesNotes.OptionsColumn.AllowEdit = false;
            this.colgviewNotesNotes.Visible = true;
            this.colgviewNotesNotes.VisibleIndex = 0;
            // 
            // colgviewNotesNoOfNotes
            // 
            this.colgviewNotesNoOfNotes.Caption = "No Of Notes";
            this.colgviewNotesNoOfNotes.FieldName = "NoOfNotes";
            this.colgviewNotesNoOfNotes.Name = "colgviewNotesNoOfNotes";
            this.colgviewNotesNoOfNotes.Visible = true;
            this.colgviewNotesNoOfNotes.VisibleIndex = 1;
            // 
            // colgviewNotesTotal
            // 
            this.colgviewNotesTotal.Caption = "Total";
            this.colgviewNotesTotal.FieldName = "Total";
            this.colgviewNotesTotal.Name = "colgviewNotesTotal";
            this.colgviewNotesTotal.OptionsColumn.AllowEdit = false;
            this.colgviewNotesTotal.Visible = true;
            this.colgviewNotesTotal.VisibleIndex = 2;
            this.gviewNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgviewNotesNotes,
            this.colgviewNotesNoOfNotes,
            this.colgviewNotesTotal});
            this.gviewNotes.GridControl = this.gridNotes;
            this.gviewNotes.Name = "gviewNotes";
            this.gviewNotes.OptionsView.ShowGroupPanel = false;
            this.gviewNotes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewNotes_CellValueChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Text = "Total";
            this.lblTotal.Location = new System.Drawing.Point(530, 80);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(50, 16);
            this.lblTotal.TabIndex = 14;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.Text = "0";
            this.lblTotalValue.Location = new System.Drawing.Point(585, 80);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(150, 16);
            this.lblTotalValue.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(15, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 16;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnClear
            // 
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Location = new System.Drawing.Point(105, 380);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 17;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Location = new System.Drawing.Point(195, 380);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // FrmDemonitization
            // 
            this.ClientSize = new System.Drawing.Size(820, 420);
            this.Controls.Add(this.lblVSeries);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.lblVNumber);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lueCustomer);
            this.Controls.Add(this.lblAccountNo);
            this.Controls.Add(this.txtAccountNo);
            this.Controls.Add(this.gridNotes);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalValue);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmDemonitization";
            this.Text = "Demonitization";
            this.Load += new System.EventHandler(this.FrmDemonitization_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblVSeries;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.LabelControl lblVNumber;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueCustomer;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraGrid.GridControl gridNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewNotesNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewNotesNoOfNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewNotesTotal;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}

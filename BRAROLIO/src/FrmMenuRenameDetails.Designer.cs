namespace BRAROLIO
{
    partial class FrmMenuRenameDetails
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.gridRename = new DevExpress.XtraGrid.GridControl();
            this.gvRename = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHide = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            this.panel2.SuspendLayout();
            this.windowsUIButtonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridRename
            // 
            this.gridRename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRename.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRename.Location = new System.Drawing.Point(0, 0);
            this.gridRename.MainView = this.gvRename;
            this.gridRename.Name = "gridRename";
            this.gridRename.Size = new System.Drawing.Size(789, 382);
            this.gridRename.TabIndex = 1;
            this.gridRename.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRename,
            this.gridView9,
            this.gridView18});
            // 
            // gvRename
            // 
            this.gvRename.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvRename.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvRename.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvRename.Appearance.Row.Options.UseFont = true;
            this.gvRename.GridControl = this.gridRename;
            this.gvRename.Name = "gvRename";
            this.gvRename.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvRename.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvRename.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gvRename.OptionsCustomization.AllowColumnMoving = false;
            this.gvRename.OptionsFilter.AllowFilterEditor = false;
            this.gvRename.OptionsView.ColumnAutoWidth = false;
            this.gvRename.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvRename.OptionsView.ShowAutoFilterRow = true;
            this.gvRename.OptionsView.ShowGroupPanel = false;
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gridRename;
            this.gridView9.Name = "gridView9";
            // 
            // gridView18
            // 
            this.gridView18.GridControl = this.gridRename;
            this.gridView18.Name = "gridView18";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.windowsUIButtonPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 319);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(789, 63);
            this.panel2.TabIndex = 2;
            // 
            // windowsUIButtonPanel1
            // 
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions1),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2)});
            this.windowsUIButtonPanel1.Controls.Add(this.btnClose);
            this.windowsUIButtonPanel1.Controls.Add(this.btnHide);
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(586, 0);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(203, 63);
            this.windowsUIButtonPanel1.TabIndex = 5;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.BackgroundImage = global::BRAROLIO.Properties.Resources.cancel;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnClose.Location = new System.Drawing.Point(90, -4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 56);
            this.btnClose.TabIndex = 4;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHide
            // 
            this.btnHide.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnHide.Appearance.Options.UseFont = true;
            this.btnHide.Appearance.Options.UseForeColor = true;
            this.btnHide.BackgroundImage = global::BRAROLIO.Properties.Resources.checked__3_;
            this.btnHide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHide.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnHide.Location = new System.Drawing.Point(40, -4);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(74, 56);
            this.btnHide.TabIndex = 3;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // FrmMenuRenameDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 382);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gridRename);
            this.Name = "FrmMenuRenameDetails";
            this.Text = "FrmMenuRenameDetails";
            this.Load += new System.EventHandler(this.FrmMenuRenameDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            this.panel2.ResumeLayout(false);
            this.windowsUIButtonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridRename;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRename;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHide;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
    }
}

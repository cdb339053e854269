namespace BRAROLIO
{
    partial class FrmDashBord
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
            this.lvLedger = new System.Windows.Forms.ListView();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lueAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.trvAccounts = new System.Windows.Forms.TreeView();

            this.SuspendLayout();
            // 
            // lvLedger
            // 
            this.lvLedger.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLedger.Columns.Add("Account", 300);
            this.lvLedger.Columns.Add("Balance", 180);
            this.lvLedger.View = System.Windows.Forms.View.Details;
            this.lvLedger.FullRowSelect = true;
            this.lvLedger.Location = new System.Drawing.Point(15, 15);
            this.lvLedger.Name = "lvLedger";
            this.lvLedger.Size = new System.Drawing.Size(500, 450);
            this.lvLedger.TabIndex = 0;
            // 
            // lblAccount
            // 
            this.lblAccount.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.Text = "Account";
            this.lblAccount.Location = new System.Drawing.Point(530, 18);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(60, 16);
            this.lblAccount.TabIndex = 1;
            // 
            // lueAccount
            // 
            this.lueAccount.Location = new System.Drawing.Point(595, 15);
            this.lueAccount.Name = "lueAccount";
            this.lueAccount.Size = new System.Drawing.Size(210, 20);
            this.lueAccount.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Location = new System.Drawing.Point(595, 45);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 25);
            this.btnAdd.TabIndex = 3;
            // 
            // btnRemove
            // 
            this.btnRemove.Text = "&Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Location = new System.Drawing.Point(665, 45);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(65, 25);
            this.btnRemove.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(735, 45);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 25);
            this.btnSave.TabIndex = 5;
            // 
            // trvAccounts
            // 
            this.trvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trvAccounts.Location = new System.Drawing.Point(530, 80);
            this.trvAccounts.Name = "trvAccounts";
            this.trvAccounts.Size = new System.Drawing.Size(275, 385);
            this.trvAccounts.TabIndex = 6;
            // 
            // FrmDashBord
            // 
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.lvLedger);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lueAccount);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.trvAccounts);
            this.Name = "FrmDashBord";
            this.Text = "DashBord";
            this.Load += new System.EventHandler(this.FrmDashBord_Load);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvLedger;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.LookUpEdit lueAccount;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.TreeView trvAccounts;
    }
}

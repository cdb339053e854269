namespace BRAROLIO
{
    partial class FrmUpdateRights
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpUpdateDate = new System.Windows.Forms.TabPage();
            this.btnUpdateExpDate = new System.Windows.Forms.Button();
            this.txtExpiryDetails = new System.Windows.Forms.TextBox();
            this.lblExpiryDetails = new System.Windows.Forms.Label();
            this.lblValidTill = new System.Windows.Forms.Label();
            this.lblVDate = new System.Windows.Forms.Label();
            this.tpUpdateUsers = new System.Windows.Forms.TabPage();
            this.btnUpdateUsers = new System.Windows.Forms.Button();
            this.lblNoOfUsersValue = new System.Windows.Forms.Label();
            this.lblNOOU = new System.Windows.Forms.Label();
            this.txtNoOfUsers = new System.Windows.Forms.TextBox();
            this.lblNoOfUsers = new System.Windows.Forms.Label();
            this.tpUpdateModules = new System.Windows.Forms.TabPage();
            this.btnUpdateMOdues = new System.Windows.Forms.Button();
            this.txtSocieties = new System.Windows.Forms.TextBox();
            this.chkSocieties = new System.Windows.Forms.CheckBox();
            this.txtInventory = new System.Windows.Forms.TextBox();
            this.chkInventory = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSystemCode = new System.Windows.Forms.Label();
            this.lblSyCode = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpUpdateDate.SuspendLayout();
            this.tpUpdateUsers.SuspendLayout();
            this.tpUpdateModules.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(397, 227);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpUpdateDate);
            this.tabControl1.Controls.Add(this.tpUpdateUsers);
            this.tabControl1.Controls.Add(this.tpUpdateModules);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(6, 43);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 178);
            this.tabControl1.TabIndex = 0;
            // 
            // tpUpdateDate
            // 
            this.tpUpdateDate.BackColor = System.Drawing.Color.White;
            this.tpUpdateDate.Controls.Add(this.btnUpdateExpDate);
            this.tpUpdateDate.Controls.Add(this.txtExpiryDetails);
            this.tpUpdateDate.Controls.Add(this.lblExpiryDetails);
            this.tpUpdateDate.Controls.Add(this.lblValidTill);
            this.tpUpdateDate.Controls.Add(this.lblVDate);
            this.tpUpdateDate.Location = new System.Drawing.Point(4, 22);
            this.tpUpdateDate.Name = "tpUpdateDate";
            this.tpUpdateDate.Padding = new System.Windows.Forms.Padding(3);
            this.tpUpdateDate.Size = new System.Drawing.Size(377, 152);
            this.tpUpdateDate.TabIndex = 0;
            this.tpUpdateDate.Text = "Update Date";
            // 
            // btnUpdateExpDate
            // 
            this.btnUpdateExpDate.Location = new System.Drawing.Point(282, 84);
            this.btnUpdateExpDate.Name = "btnUpdateExpDate";
            this.btnUpdateExpDate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateExpDate.TabIndex = 22;
            this.btnUpdateExpDate.Text = "Update";
            this.btnUpdateExpDate.UseVisualStyleBackColor = true;
            this.btnUpdateExpDate.Click += new System.EventHandler(this.btnUpdateExpDate_Click);
            // 
            // txtExpiryDetails
            // 
            this.txtExpiryDetails.Location = new System.Drawing.Point(132, 57);
            this.txtExpiryDetails.Name = "txtExpiryDetails";
            this.txtExpiryDetails.Size = new System.Drawing.Size(225, 21);
            this.txtExpiryDetails.TabIndex = 21;
            // 
            // lblExpiryDetails
            // 
            this.lblExpiryDetails.AutoSize = true;
            this.lblExpiryDetails.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpiryDetails.Location = new System.Drawing.Point(27, 58);
            this.lblExpiryDetails.Name = "lblExpiryDetails";
            this.lblExpiryDetails.Size = new System.Drawing.Size(95, 16);
            this.lblExpiryDetails.TabIndex = 20;
            this.lblExpiryDetails.Text = "Expiry Details";
            // 
            // lblValidTill
            // 
            this.lblValidTill.AutoSize = true;
            this.lblValidTill.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidTill.Location = new System.Drawing.Point(129, 26);
            this.lblValidTill.Name = "lblValidTill";
            this.lblValidTill.Size = new System.Drawing.Size(0, 16);
            this.lblValidTill.TabIndex = 1;
            // 
            // lblVDate
            // 
            this.lblVDate.AutoSize = true;
            this.lblVDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDate.Location = new System.Drawing.Point(27, 26);
            this.lblVDate.Name = "lblVDate";
            this.lblVDate.Size = new System.Drawing.Size(59, 16);
            this.lblVDate.TabIndex = 0;
            this.lblVDate.Text = "Valid Till";
            // 
            // tpUpdateUsers
            // 
            this.tpUpdateUsers.BackColor = System.Drawing.Color.White;
            this.tpUpdateUsers.Controls.Add(this.btnUpdateUsers);
            this.tpUpdateUsers.Controls.Add(this.lblNoOfUsersValue);
            this.tpUpdateUsers.Controls.Add(this.lblNOOU);
            this.tpUpdateUsers.Controls.Add(this.txtNoOfUsers);
            this.tpUpdateUsers.Controls.Add(this.lblNoOfUsers);
            this.tpUpdateUsers.Location = new System.Drawing.Point(4, 22);
            this.tpUpdateUsers.Name = "tpUpdateUsers";
            this.tpUpdateUsers.Padding = new System.Windows.Forms.Padding(3);
            this.tpUpdateUsers.Size = new System.Drawing.Size(377, 152);
            this.tpUpdateUsers.TabIndex = 1;
            this.tpUpdateUsers.Text = "Update Users";
            // 
            // btnUpdateUsers
            // 
            this.btnUpdateUsers.Location = new System.Drawing.Point(282, 88);
            this.btnUpdateUsers.Name = "btnUpdateUsers";
            this.btnUpdateUsers.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateUsers.TabIndex = 24;
            this.btnUpdateUsers.Text = "Update";
            this.btnUpdateUsers.UseVisualStyleBackColor = true;
            this.btnUpdateUsers.Click += new System.EventHandler(this.btnUpdateUsers_Click);
            // 
            // lblNoOfUsersValue
            // 
            this.lblNoOfUsersValue.AutoSize = true;
            this.lblNoOfUsersValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfUsersValue.Location = new System.Drawing.Point(124, 33);
            this.lblNoOfUsersValue.Name = "lblNoOfUsersValue";
            this.lblNoOfUsersValue.Size = new System.Drawing.Size(0, 16);
            this.lblNoOfUsersValue.TabIndex = 23;
            // 
            // lblNOOU
            // 
            this.lblNOOU.AutoSize = true;
            this.lblNOOU.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNOOU.Location = new System.Drawing.Point(22, 33);
            this.lblNOOU.Name = "lblNOOU";
            this.lblNOOU.Size = new System.Drawing.Size(82, 16);
            this.lblNOOU.TabIndex = 22;
            this.lblNOOU.Text = "No Of Users";
            // 
            // txtNoOfUsers
            // 
            this.txtNoOfUsers.Location = new System.Drawing.Point(121, 61);
            this.txtNoOfUsers.Name = "txtNoOfUsers";
            this.txtNoOfUsers.Size = new System.Drawing.Size(236, 21);
            this.txtNoOfUsers.TabIndex = 21;
            // 
            // lblNoOfUsers
            // 
            this.lblNoOfUsers.AutoSize = true;
            this.lblNoOfUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblNoOfUsers.Location = new System.Drawing.Point(22, 64);
            this.lblNoOfUsers.Name = "lblNoOfUsers";
            this.lblNoOfUsers.Size = new System.Drawing.Size(76, 15);
            this.lblNoOfUsers.TabIndex = 20;
            this.lblNoOfUsers.Text = "NoOfUsers";
            // 
            // tpUpdateModules
            // 
            this.tpUpdateModules.BackColor = System.Drawing.Color.White;
            this.tpUpdateModules.Controls.Add(this.btnUpdateMOdues);
            this.tpUpdateModules.Controls.Add(this.txtSocieties);
            this.tpUpdateModules.Controls.Add(this.chkSocieties);
            this.tpUpdateModules.Controls.Add(this.txtInventory);
            this.tpUpdateModules.Controls.Add(this.chkInventory);
            this.tpUpdateModules.Location = new System.Drawing.Point(4, 22);
            this.tpUpdateModules.Name = "tpUpdateModules";
            this.tpUpdateModules.Size = new System.Drawing.Size(377, 152);
            this.tpUpdateModules.TabIndex = 2;
            this.tpUpdateModules.Text = "Update Modules";
            // 
            // btnUpdateMOdues
            // 
            this.btnUpdateMOdues.Location = new System.Drawing.Point(260, 81);
            this.btnUpdateMOdues.Name = "btnUpdateMOdues";
            this.btnUpdateMOdues.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateMOdues.TabIndex = 50;
            this.btnUpdateMOdues.Text = "Update";
            this.btnUpdateMOdues.UseVisualStyleBackColor = true;
            this.btnUpdateMOdues.Click += new System.EventHandler(this.btnUpdateMOdues_Click);
            // 
            // txtSocieties
            // 
            this.txtSocieties.BackColor = System.Drawing.Color.White;
            this.txtSocieties.Location = new System.Drawing.Point(184, 45);
            this.txtSocieties.Name = "txtSocieties";
            this.txtSocieties.ReadOnly = true;
            this.txtSocieties.Size = new System.Drawing.Size(151, 21);
            this.txtSocieties.TabIndex = 40;
            this.txtSocieties.Leave += new System.EventHandler(this.txtSocieties_Leave);
            // 
            // chkSocieties
            // 
            this.chkSocieties.AutoSize = true;
            this.chkSocieties.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSocieties.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSocieties.Location = new System.Drawing.Point(85, 46);
            this.chkSocieties.Name = "chkSocieties";
            this.chkSocieties.Size = new System.Drawing.Size(85, 19);
            this.chkSocieties.TabIndex = 37;
            this.chkSocieties.Text = "Societies";
            this.chkSocieties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSocieties.UseVisualStyleBackColor = true;
            this.chkSocieties.CheckedChanged += new System.EventHandler(this.chkSocieties_CheckedChanged);
            // 
            // txtInventory
            // 
            this.txtInventory.BackColor = System.Drawing.Color.White;
            this.txtInventory.Location = new System.Drawing.Point(184, 18);
            this.txtInventory.Name = "txtInventory";
            this.txtInventory.ReadOnly = true;
            this.txtInventory.Size = new System.Drawing.Size(151, 21);
            this.txtInventory.TabIndex = 19;
            this.txtInventory.Leave += new System.EventHandler(this.txtInventory_Leave);
            // 
            // chkInventory
            // 
            this.chkInventory.AutoSize = true;
            this.chkInventory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInventory.Location = new System.Drawing.Point(87, 19);
            this.chkInventory.Name = "chkInventory";
            this.chkInventory.Size = new System.Drawing.Size(83, 19);
            this.chkInventory.TabIndex = 18;
            this.chkInventory.Text = "Inventory";
            this.chkInventory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInventory.UseVisualStyleBackColor = true;
            this.chkInventory.CheckedChanged += new System.EventHandler(this.chkInventory_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.panel1.Controls.Add(this.lblSystemCode);
            this.panel1.Controls.Add(this.lblSyCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(385, 28);
            this.panel1.TabIndex = 1;
            // 
            // lblSystemCode
            // 
            this.lblSystemCode.AutoSize = true;
            this.lblSystemCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemCode.ForeColor = System.Drawing.Color.White;
            this.lblSystemCode.Location = new System.Drawing.Point(111, 7);
            this.lblSystemCode.Name = "lblSystemCode";
            this.lblSystemCode.Size = new System.Drawing.Size(0, 16);
            this.lblSystemCode.TabIndex = 1;
            // 
            // lblSyCode
            // 
            this.lblSyCode.AutoSize = true;
            this.lblSyCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyCode.ForeColor = System.Drawing.Color.White;
            this.lblSyCode.Location = new System.Drawing.Point(6, 6);
            this.lblSyCode.Name = "lblSyCode";
            this.lblSyCode.Size = new System.Drawing.Size(92, 16);
            this.lblSyCode.TabIndex = 0;
            this.lblSyCode.Text = "System Code";
            // 
            // FrmUpdateRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 227);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmUpdateRights";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmUpdateRights";
            this.Load += new System.EventHandler(this.FrmUpdateRights_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpUpdateDate.ResumeLayout(false);
            this.tpUpdateDate.PerformLayout();
            this.tpUpdateUsers.ResumeLayout(false);
            this.tpUpdateUsers.PerformLayout();
            this.tpUpdateModules.ResumeLayout(false);
            this.tpUpdateModules.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpUpdateDate;
        private System.Windows.Forms.Button btnUpdateExpDate;
        private System.Windows.Forms.TextBox txtExpiryDetails;
        private System.Windows.Forms.Label lblExpiryDetails;
        private System.Windows.Forms.Label lblValidTill;
        private System.Windows.Forms.Label lblVDate;
        private System.Windows.Forms.TabPage tpUpdateUsers;
        private System.Windows.Forms.Button btnUpdateUsers;
        private System.Windows.Forms.Label lblNoOfUsersValue;
        private System.Windows.Forms.Label lblNOOU;
        private System.Windows.Forms.TextBox txtNoOfUsers;
        private System.Windows.Forms.Label lblNoOfUsers;
        private System.Windows.Forms.TabPage tpUpdateModules;
        private System.Windows.Forms.Button btnUpdateMOdues;
        private System.Windows.Forms.TextBox txtSocieties;
        private System.Windows.Forms.CheckBox chkSocieties;
        private System.Windows.Forms.TextBox txtInventory;
        private System.Windows.Forms.CheckBox chkInventory;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSystemCode;
        private System.Windows.Forms.Label lblSyCode;
    }
}

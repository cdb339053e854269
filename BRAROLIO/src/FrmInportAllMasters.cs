/*
 * The user fills a two-column table of Group and Name by typing or with Open, and Save writes the
 * rows as master nodes in one transaction. SaveMasters first checks every name, then resolves or
 * creates each group and places each name under its group or under the root. Groups and names draw
 * their node IDs from one shared counter, and Status stays false unless the save succeeds.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Transactions;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Creates many masters of the menu's master type at once: rows of group and name, typed or
    /// pasted in the grid or read from a comma or tab separated file. A group that does not exist
    /// is created under the root. Status is true once they are saved.
    /// </summary>
    public partial class FrmInportAllMasters : XtraForm
    {
        MastersController objMC = new MastersController();
        TransactionController objTC = new TransactionController();

        /// <summary>
        /// Set from the menu ID; it decides the root node, the duplicate check and the master type
        /// of every node created.
        /// </summary>
        int MasterType;
        /// <summary>
        /// Bound to gridImport, so rows added by LoadFile appear in the grid and rows typed in the
        /// grid get saved.
        /// </summary>
        DataTable dtImport = new DataTable();

        public bool Status { get; set; }

        public FrmInportAllMasters(string MenuID)
        {
            InitializeComponent();
            MasterType = FrmNewMaster.GetMasterTypeByMenu(MenuID);
            dtImport.Columns.Add("Group", typeof(string));
            dtImport.Columns.Add("Name", typeof(string));
            gridImport.DataSource = dtImport;
            gvImport.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }

        private void LoadFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Files|*.csv;*.txt";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            foreach (string Line in File.ReadAllLines(ofd.FileName))
            {
                if (string.IsNullOrWhiteSpace(Line))
                    continue;
                // A line containing a tab is split on tabs, otherwise on commas. One value becomes
                // a name with no group; with two or more, the first is the group, the second the
                // name, and the rest are ignored. Rows are appended to those already in the table.
                string[] Values = Line.Split(Line.Contains("\t") ? '\t' : ',');
                if (Values.Length == 1)
                    dtImport.Rows.Add(string.Empty, Values[0].Trim());
                else
                    dtImport.Rows.Add(Values[0].Trim(), Values[1].Trim());
            }
        }

        private bool SaveMasters()
        {
            // Holds the upper-cased names seen so far, so a repeat within the table is caught
            // regardless of case; verifyname returning 1 flags a name that already exists for this
            // master type.
            List<string> lstNames = new List<string>();
            foreach (DataRow dr in dtImport.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                string Name = Convert.ToString(dr["Name"]).Trim();
                if (Name == string.Empty)
                {
                    XtraMessageBox.Show("Please Enter Name in all rows", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (lstNames.Contains(Name.ToUpper()) || objMC.verifyname(MasterType, Name) == 1)
                {
                    XtraMessageBox.Show("Duplicate Name " + Name, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                lstNames.Add(Name.ToUpper());
            }
            // Reached only when the table is empty or every row was deleted.
            if (lstNames.Count == 0)
            {
                XtraMessageBox.Show("No rows to import", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            List<MasterDetailEntity> lstMasters = objMC.GetMasterDetails();
            // The root node ID is the master type times 100000, so type 3 gives 300000; its level
            // comes from the stored masters, or is 0 when no such node is found.
            int RootId = MasterType * 100000;
            MasterDetailEntity objRoot = lstMasters.Find(p => p.NodeID == RootId);
            int RootLevel = objRoot == null ? 0 : objRoot.NodeLevel;
            // Every new node takes ++NodeId, so IDs continue from the value getMasterNodeId
            // returns: from 300012, a new group takes 300013 and the first name after it takes
            // 300014.
            int NodeId = objMC.getMasterNodeId(MasterType);
            Dictionary<string, MasterDetailEntity> dicGroups = new Dictionary<string, MasterDetailEntity>();
            // All groups and names are created together or not at all.
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (DataRow dr in dtImport.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    int ParentId = RootId;
                    int NodeLevel = RootLevel + 1;
                    string Group = Convert.ToString(dr["Group"]).Trim();
                    if (Group != string.Empty)
                    {
                        MasterDetailEntity objGroup;
                        // dicGroups makes a group named on several rows resolve only once. An
                        // existing group node of this type with the same name, ignoring case, is
                        // reused; only when none exists is a new group created one level below the
                        // root.
                        if (!dicGroups.TryGetValue(Group.ToUpper(), out objGroup))
                        {
                            objGroup = lstMasters.Find(p => p.MasterType == MasterType && p.NodeType && p.Name.ToUpper() == Group.ToUpper());
                            if (objGroup == null)
                            {
                                objGroup = new MasterDetailEntity { NodeID = ++NodeId, Name = Group, ParentId = RootId, NodeLevel = (byte)(RootLevel + 1), NodeType = true, MasterType = MasterType };
                                objTC.CreateMaster(objGroup.NodeID, objGroup.Name, objGroup.ParentId, objGroup.NodeLevel, true, MasterType, true);
                            }
                            dicGroups.Add(Group.ToUpper(), objGroup);
                        }
                        ParentId = objGroup.NodeID;
                        // The name goes one level below its group, whatever level that group has.
                        NodeLevel = objGroup.NodeLevel + 1;
                    }
                    objTC.CreateMaster(++NodeId, Convert.ToString(dr["Name"]).Trim(), ParentId, NodeLevel, false, MasterType, true);
                }
                scope.Complete();
            }
            return true;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Open":
                    LoadFile();
                    break;
                case "Save":
                    // Ends the cell edit and commits the focused row, including a new row, so
                    // dtImport matches the screen before it is checked.
                    gvImport.CloseEditor();
                    gvImport.UpdateCurrentRow();
                    try
                    {
                        if (!SaveMasters())
                            return;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Status = true;
                    XtraMessageBox.Show("Imported Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}

/*
 * Builds the TreeView selectors for report screens and reads the user's ticks back out as
 * comma-joined strings. The fill methods load MasterDetailEntity rows, either through objMC or
 * from the in-memory FrmMainForm.lstMDEnt list. They lay the rows out as a flat list or as a
 * parent–child hierarchy and keep each node's key in Tag. The grouped account view stores its
 * filtered rows in the shared ds1 field, where the recursive AddSubchilds finds deeper children.
 * The checked-value methods use the shared fields Items1, i1, str1 and str as scratch state with
 * subnodevalues or subnodevaluesSP, and reset them at the start of each call. GetTreeLableValue
 * turns the same selection into a short caption.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TestWebApi.Controllers;
using Entities;
using System.Reflection;
namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Fills Trv for loan and deposit master types. chkMaster takes priority over chkGroups: it
        /// produces a flat list of master entries, while chkGroups produces the group hierarchy.
        /// When neither flag is set, the tree is not touched. Within each mode, ISAccount chooses
        /// between a path that goes through a reflection-built DataTable, so rows can be filtered
        /// with Select expressions, and a path that reads entity properties directly.
        /// </summary>
        public void ReportTreeViewFillLoanType(TreeView Trv, int MasterType, bool chkMaster, bool chkGroups, bool ISAccount, string AccountType, string FormName, bool Deposits, bool loans)
        {
            TreeNode myNode = null;
            TreeNode childNode1 = null;
            if (chkMaster)
            {
                if (ISAccount)
                {
                    // Entries come from objMC, narrowed by the loans and Deposits flags and by
                    // MasterType.
                    List<MasterDetailEntity> mastersList = objMC.GetMasterDetailWithLoanAndDepostTypes(loans, Deposits, MasterType).ToList();
                    DataTable dtmaster = new DataTable();
                    Type type = typeof(MasterDetailEntity);
                    // Creates one column per public property of MasterDetailEntity, typed as that
                    // property. The Select filters below can then name properties such as
                    // AccountType, NodeLevel, Name and ID as columns.
                    foreach (PropertyInfo pi in type.GetProperties()) dtmaster.Columns.Add(pi.Name, pi.PropertyType);
                    foreach (MasterDetailEntity modelItem in mastersList)
                    {
                        DataRow row = dtmaster.NewRow();
                        // Each entity becomes one row, with every property value copied by
                        // reflection into the column of the same name.
                        foreach (PropertyInfo pi in type.GetProperties()) row[pi.Name] = pi.GetValue(modelItem, null);
                        dtmaster.Rows.Add(row);
                    }
                    // Keeps only rows whose AccountType equals the given string. For AccountType
                    // A1, the filter text becomes ( AccountType in ('A1') ).
                    DataRow[] dr = dtmaster.Select("( AccountType in ('" + AccountType + "')  )");
                    if (dr.Length > 0)
                    {
                        DataSet dsmenuheads = new DataSet();
                        dsmenuheads.Tables.Add(dr.CopyToDataTable());
                        if (dsmenuheads.Tables.Count > 0)
                        {
                            Trv.Nodes.Clear();
                            // Only entries below the top level (NodeLevel greater than 0) are
                            // shown, each as a top-level node with text Name and with ID, as a
                            // string, in Tag. The tree is cleared only after at least one row
                            // matched, so an account type with no entries leaves the earlier nodes
                            // in place.
                            DataRow[] dr1 = dsmenuheads.Tables[0].Select("NodeLevel>0");
                            for (int i = 0; i < dr1.Length; i++)
                            {
                                childNode1 = new TreeNode();
                                childNode1.Text = dr1[i]["Name"].ToString();
                                childNode1.Tag = dr1[i]["ID"].ToString();
                                Trv.Nodes.Add(childNode1);
                            }
                        }
                    }
                }
                else
                {
                    // Non-account master path. A null result from objMC is treated as an empty
                    // list.
                    List<MasterDetailEntity> lstEntityMaster = new List<MasterDetailEntity>();
                    IEnumerable<MasterDetailEntity> Master = objMC.GetMasterDetailWithLoanAndDepostTypes(loans, Deposits, MasterType);
                    if (!(Master == null))
                    {
                        lstEntityMaster = Master.ToList();
                    }
                    // With no entries the existing nodes are kept rather than cleared.
                    if (lstEntityMaster.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        for (int i = 0; i < lstEntityMaster.Count; i++)
                        {
                            childNode1 = new TreeNode();
                            childNode1.Text = lstEntityMaster[i].Name;
                            // Tag holds NodeID here, not the ID column used on the account path.
                            // The checked-value methods therefore return NodeID values for trees
                            // built this way.
                            childNode1.Tag = lstEntityMaster[i].NodeID;
                            Trv.Nodes.Add(childNode1);
                        }
                    }
                }

            }
            else if (chkGroups)
            {
                if (ISAccount)
                {
                    // Group modes read the list already held in FrmMainForm.lstMDEnt instead of
                    // calling objMC, keeping only entries of the requested MasterType whose status
                    // is true.
                    List<MasterDetailEntity> mastersList = FrmMainForm.lstMDEnt.FindAll(p => p.MasterType == MasterType && p.status == true);
                    DataTable dtmaster = new DataTable();
                    Type type = typeof(MasterDetailEntity);
                    foreach (PropertyInfo pi in type.GetProperties()) dtmaster.Columns.Add(pi.Name, pi.PropertyType);
                    foreach (MasterDetailEntity modelItem in mastersList)
                    {
                        DataRow row = dtmaster.NewRow();
                        foreach (PropertyInfo pi in type.GetProperties()) row[pi.Name] = pi.GetValue(modelItem, null);
                        dtmaster.Rows.Add(row);
                    }
                    // Only rows with NodeType true are kept. The copy is stored in the ds1 field
                    // because AddSubchilds reads ds1.Tables[0] while it recurses, so ds1 must be
                    // assigned before that call.
                    DataRow[] dr = dtmaster.Select("(NodeType =true )");
                    ds1 = new DataSet();
                    ds1.Tables.Add(dr.CopyToDataTable());
                    if (ds1.Tables.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        // NodeLevel 0 rows become roots. NodeLevel 1 rows are attached to a root
                        // when the row's ParentID text equals the root's NodeID text: a root with
                        // NodeID 10 receives every level-1 row whose ParentID is 10. Roots and
                        // level-1 nodes carry ID in Tag, while deeper nodes from AddSubchilds
                        // carry NodeID.
                        DataRow[] roots = ds1.Tables[0].Select("NodeLevel=0");
                        DataRow[] childs = ds1.Tables[0].Select("NodeLevel=1");
                        for (int i = 0; i < roots.Length; i++)
                        {
                            myNode = new TreeNode();
                            myNode.Text = roots[i]["Name"].ToString();
                            myNode.Tag = roots[i]["ID"].ToString();
                            Trv.Nodes.Add(myNode);
                            for (int j = 0; j < childs.Length; j++)
                            {
                                if (childs[j]["ParentID"].ToString() != roots[i]["NodeID"].ToString())
                                    continue;
                                childNode1 = new TreeNode();
                                childNode1.Text = childs[j]["Name"].ToString();
                                childNode1.Tag = childs[j]["ID"].ToString();
                                // Finds the rows whose ParentID equals this level-1 node's NodeID
                                // and lets AddSubchilds hang them and their descendants under it
                                // before the node joins its root.
                                DataRow[] newRow = ds1.Tables[0].Select("ParentID='" + childs[j]["NodeID"].ToString() + "'");
                                if (newRow.Length > 0)
                                    AddSubchilds(childNode1, newRow);
                                myNode.Nodes.Add(childNode1);
                            }
                        }
                        // myNode is the last root created by the loop, so only that root is shown
                        // expanded.
                        myNode.Expand();
                    }
                }
                else
                {
                    // Builds the whole hierarchy in one pass, using a Hashtable keyed by trimmed
                    // NodeID text. The Hashtable maps each key to its TreeNode, so a later row can
                    // find its parent.
                    Hashtable hashTable = new Hashtable();
                    List<MasterDetailEntity> lstMDEnt = FrmMainForm.lstMDEnt.FindAll(p => p.MasterType == MasterType && p.status == true);
                    Trv.Nodes.Clear();
                    // Rows are attached in list order, so every parent must appear before its
                    // children, because hashTable[pId] has to hold the parent already. A NodeID
                    // that appears twice makes Hashtable.Add throw.
                    foreach (var v in lstMDEnt)
                    {
                        int miLevel = int.Parse(v.NodeLevel.ToString());
                        // A ParentId of 0 marks a root. It is turned into an empty string so the
                        // branch below can test for it.
                        string pId = (v.ParentId != 0) ? v.ParentId.ToString().Trim() : "";
                        string NodeId = v.NodeID.ToString().Trim();
                        string nodeName = v.Name.ToString().Trim();
                        string nodeType = v.NodeType.ToString().Trim().ToLower();
                        TreeNode newTreeNode = new TreeNode(nodeName);
                        hashTable.Add(NodeId, newTreeNode);

                        // Roots get only a Tag. Every other node goes under the node stored for
                        // its parent, with Tag set to its NodeId and ToolTipText set to the
                        // lower-cased text of NodeType.
                        if (pId == "")
                        {
                            Trv.Nodes.Add(newTreeNode);
                            newTreeNode.Tag = NodeId;
                        }
                        else
                        {
                            --miLevel;
                            ((TreeNode)hashTable[pId]).Nodes.Add(newTreeNode);
                            ((TreeNode)hashTable[NodeId]).ToolTipText = nodeType;
                            ((TreeNode)hashTable[NodeId]).Tag = NodeId;
                            // Runs once per attached child and expands only the first root.
                            Trv.Nodes[0].Expand();
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Same steps, sources and flags as ReportTreeViewFillLoanType. The two bodies are
        /// identical, so both give the same tree for the same arguments.
        /// </summary>
        public void ReportTreeViewFillLoanAndDepositType(TreeView Trv, int MasterType, bool chkMaster, bool chkGroups, bool ISAccount, string AccountType, string FormName, bool Deposits, bool loans)
        {
            TreeNode myNode = null;
            TreeNode childNode1 = null;
            if (chkMaster)
            {
                if (ISAccount)
                {
                    List<MasterDetailEntity> mastersList = objMC.GetMasterDetailWithLoanAndDepostTypes(loans, Deposits, MasterType).ToList();
                    DataTable dtmaster = new DataTable();
                    Type type = typeof(MasterDetailEntity);
                    foreach (PropertyInfo pi in type.GetProperties()) dtmaster.Columns.Add(pi.Name, pi.PropertyType);
                    foreach (MasterDetailEntity modelItem in mastersList)
                    {
                        DataRow row = dtmaster.NewRow();
                        foreach (PropertyInfo pi in type.GetProperties()) row[pi.Name] = pi.GetValue(modelItem, null);
                        dtmaster.Rows.Add(row);
                    }
                    // The filter text is built by placing AccountType inside single quotes; rows
                    // must match it exactly to appear.
                    DataRow[] dr = dtmaster.Select("( AccountType in ('" + AccountType + "')  )");
                    if (dr.Length > 0)
                    {
                        DataSet dsmenuheads = new DataSet();
                        dsmenuheads.Tables.Add(dr.CopyToDataTable());
                        if (dsmenuheads.Tables.Count > 0)
                        {
                            Trv.Nodes.Clear();
                            DataRow[] dr1 = dsmenuheads.Tables[0].Select("NodeLevel>0");
                            for (int i = 0; i < dr1.Length; i++)
                            {
                                childNode1 = new TreeNode();
                                childNode1.Text = dr1[i]["Name"].ToString();
                                childNode1.Tag = dr1[i]["ID"].ToString();
                                Trv.Nodes.Add(childNode1);
                            }
                        }
                    }
                }
                else
                {
                    List<MasterDetailEntity> lstEntityMaster = new List<MasterDetailEntity>();
                    IEnumerable<MasterDetailEntity> Master = objMC.GetMasterDetailWithLoanAndDepostTypes(loans, Deposits, MasterType);
                    if (!(Master == null))
                    {
                        lstEntityMaster = Master.ToList();
                    }
                    if (lstEntityMaster.Count > 0)
                    {
                        // Clearing happens only inside this check, so an empty result from objMC
                        // leaves whatever the tree showed before.
                        Trv.Nodes.Clear();
                        for (int i = 0; i < lstEntityMaster.Count; i++)
                        {
                            childNode1 = new TreeNode();
                            childNode1.Text = lstEntityMaster[i].Name;
                            childNode1.Tag = lstEntityMaster[i].NodeID;
                            Trv.Nodes.Add(childNode1);
                        }
                    }
                }

            }
            else if (chkGroups)
            {
                if (ISAccount)
                {
                    List<MasterDetailEntity> mastersList = FrmMainForm.lstMDEnt.FindAll(p => p.MasterType == MasterType && p.status == true);
                    DataTable dtmaster = new DataTable();
                    Type type = typeof(MasterDetailEntity);
                    foreach (PropertyInfo pi in type.GetProperties()) dtmaster.Columns.Add(pi.Name, pi.PropertyType);
                    foreach (MasterDetailEntity modelItem in mastersList)
                    {
                        DataRow row = dtmaster.NewRow();
                        foreach (PropertyInfo pi in type.GetProperties()) row[pi.Name] = pi.GetValue(modelItem, null);
                        dtmaster.Rows.Add(row);
                    }
                    // If no row has NodeType true, nothing can be copied into ds1 and the grouped
                    // view cannot be built.
                    DataRow[] dr = dtmaster.Select("(NodeType =true )");
                    ds1 = new DataSet();
                    ds1.Tables.Add(dr.CopyToDataTable());
                    if (ds1.Tables.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        DataRow[] roots = ds1.Tables[0].Select("NodeLevel=0");
                        DataRow[] childs = ds1.Tables[0].Select("NodeLevel=1");
                        for (int i = 0; i < roots.Length; i++)
                        {
                            myNode = new TreeNode();
                            myNode.Text = roots[i]["Name"].ToString();
                            myNode.Tag = roots[i]["ID"].ToString();
                            Trv.Nodes.Add(myNode);
                            for (int j = 0; j < childs.Length; j++)
                            {
                                if (childs[j]["ParentID"].ToString() != roots[i]["NodeID"].ToString())
                                    continue;
                                childNode1 = new TreeNode();
                                childNode1.Text = childs[j]["Name"].ToString();
                                childNode1.Tag = childs[j]["ID"].ToString();
                                // Select compares the ParentID column with the quoted NodeID text,
                                // for example ParentID='11', to gather the third-level rows.
                                DataRow[] newRow = ds1.Tables[0].Select("ParentID='" + childs[j]["NodeID"].ToString() + "'");
                                if (newRow.Length > 0)
                                    AddSubchilds(childNode1, newRow);
                                myNode.Nodes.Add(childNode1);
                            }
                        }
                        myNode.Expand();
                    }
                }
                else
                {
                    // Parents are looked up by their trimmed NodeID text. For example, an entry
                    // with ParentId 10 lands under the node created earlier for NodeID 10.
                    Hashtable hashTable = new Hashtable();
                    List<MasterDetailEntity> lstMDEnt = FrmMainForm.lstMDEnt.FindAll(p => p.MasterType == MasterType && p.status == true);
                    Trv.Nodes.Clear();
                    foreach (var v in lstMDEnt)
                    {
                        int miLevel = int.Parse(v.NodeLevel.ToString());
                        string pId = (v.ParentId != 0) ? v.ParentId.ToString().Trim() : "";
                        string NodeId = v.NodeID.ToString().Trim();
                        string nodeName = v.Name.ToString().Trim();
                        string nodeType = v.NodeType.ToString().Trim().ToLower();
                        TreeNode newTreeNode = new TreeNode(nodeName);
                        hashTable.Add(NodeId, newTreeNode);

                        if (pId == "")
                        {
                            Trv.Nodes.Add(newTreeNode);
                            newTreeNode.Tag = NodeId;
                        }
                        else
                        {
                            --miLevel;
                            ((TreeNode)hashTable[pId]).Nodes.Add(newTreeNode);
                            ((TreeNode)hashTable[NodeId]).ToolTipText = nodeType;
                            ((TreeNode)hashTable[NodeId]).Tag = NodeId;
                            Trv.Nodes[0].Expand();
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Same layout rules as the loan fill methods, but without loan or deposit flags. The
        /// non-account master list comes from objMC.GetMasterDetailWithMC instead.
        /// </summary>
        public void ReportTreeViewFillNidhiType(TreeView Trv, int MasterType, bool chkMaster, bool chkGroups, bool ISAccount, string AccountType, string FormName)
        {
            TreeNode myNode = null;
            TreeNode childNode1 = null;
            if (chkMaster)
            {
                if (ISAccount)
                {
                    List<MasterDetailEntity> mastersList = new List<MasterDetailEntity>();
                    DataTable dtmaster = new DataTable();
                    Type type = typeof(MasterDetailEntity);
                    foreach (PropertyInfo pi in type.GetProperties()) dtmaster.Columns.Add(pi.Name, pi.PropertyType);
                    foreach (MasterDetailEntity modelItem in mastersList)
                    {
                        DataRow row = dtmaster.NewRow();
                        foreach (PropertyInfo pi in type.GetProperties()) row[pi.Name] = pi.GetValue(modelItem, null);
                        dtmaster.Rows.Add(row);
                    }
                    DataRow[] dr = dtmaster.Select("( AccountType in ('" + AccountType + "')  )");
                    if (dr.Length > 0)
                    {
                        DataSet dsmenuheads = new DataSet();
                        dsmenuheads.Tables.Add(dr.CopyToDataTable());
                        if (dsmenuheads.Tables.Count > 0)
                        {
                            Trv.Nodes.Clear();
                            DataRow[] dr1 = dsmenuheads.Tables[0].Select("NodeLevel>0");
                            for (int i = 0; i < dr1.Length; i++)
                            {
                                childNode1 = new TreeNode();
                                childNode1.Text = dr1[i]["Name"].ToString();
                                childNode1.Tag = dr1[i]["ID"].ToString();
                                Trv.Nodes.Add(childNode1);
                            }
                        }
                    }
                }
                else
                {
                    List<MasterDetailEntity> lstEntityMaster = new List<MasterDetailEntity>();
                    // Entries are filtered on the service side by MasterType only. Tag again holds
                    // NodeID.
                    IEnumerable<MasterDetailEntity> Master = objMC.GetMasterDetailWithMC(MasterType);
                    if (!(Master == null))
                    {
                        lstEntityMaster = Master.ToList();
                    }
                    if (lstEntityMaster.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        for (int i = 0; i < lstEntityMaster.Count; i++)
                        {
                            childNode1 = new TreeNode();
                            childNode1.Text = lstEntityMaster[i].Name;
                            childNode1.Tag = lstEntityMaster[i].NodeID;
                            Trv.Nodes.Add(childNode1);
                        }
                    }
                }

            }
            else if (chkGroups)
            {
                if (ISAccount)
                {
                    List<MasterDetailEntity> mastersList = FrmMainForm.lstMDEnt.FindAll(p => p.MasterType == MasterType && p.status == true);
                    DataTable dtmaster = new DataTable();
                    Type type = typeof(MasterDetailEntity);
                    foreach (PropertyInfo pi in type.GetProperties()) dtmaster.Columns.Add(pi.Name, pi.PropertyType);
                    foreach (MasterDetailEntity modelItem in mastersList)
                    {
                        DataRow row = dtmaster.NewRow();
                        foreach (PropertyInfo pi in type.GetProperties()) row[pi.Name] = pi.GetValue(modelItem, null);
                        dtmaster.Rows.Add(row);
                    }
                    DataRow[] dr = dtmaster.Select("(NodeType =true )");
                    ds1 = new DataSet();
                    ds1.Tables.Add(dr.CopyToDataTable());
                    if (ds1.Tables.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        DataRow[] roots = ds1.Tables[0].Select("NodeLevel=0");
                        DataRow[] childs = ds1.Tables[0].Select("NodeLevel=1");
                        for (int i = 0; i < roots.Length; i++)
                        {
                            myNode = new TreeNode();
                            myNode.Text = roots[i]["Name"].ToString();
                            myNode.Tag = roots[i]["ID"].ToString();
                            Trv.Nodes.Add(myNode);
                            for (int j = 0; j < childs.Length; j++)
                            {
                                if (childs[j]["ParentID"].ToString() != roots[i]["NodeID"].ToString())
                                    continue;
                                childNode1 = new TreeNode();
                                childNode1.Text = childs[j]["Name"].ToString();
                                childNode1.Tag = childs[j]["ID"].ToString();
                                // Third-level rows are looked up in ds1, the same table
                                // AddSubchilds will search for anything deeper.
                                DataRow[] newRow = ds1.Tables[0].Select("ParentID='" + childs[j]["NodeID"].ToString() + "'");
                                if (newRow.Length > 0)
                                    AddSubchilds(childNode1, newRow);
                                myNode.Nodes.Add(childNode1);
                            }
                        }
                        myNode.Expand();
                    }
                }
                else
                {
                    Hashtable hashTable = new Hashtable();
                    // Uses the same cached list and active-status filter as the group modes of the
                    // loan methods.
                    List<MasterDetailEntity> lstMDEnt = FrmMainForm.lstMDEnt.FindAll(p => p.MasterType == MasterType && p.status == true);
                    Trv.Nodes.Clear();
                    foreach (var v in lstMDEnt)
                    {
                        int miLevel = int.Parse(v.NodeLevel.ToString());
                        string pId = (v.ParentId != 0) ? v.ParentId.ToString().Trim() : "";
                        string NodeId = v.NodeID.ToString().Trim();
                        string nodeName = v.Name.ToString().Trim();
                        string nodeType = v.NodeType.ToString().Trim().ToLower();
                        TreeNode newTreeNode = new TreeNode(nodeName);
                        hashTable.Add(NodeId, newTreeNode);

                        if (pId == "")
                        {
                            Trv.Nodes.Add(newTreeNode);
                            newTreeNode.Tag = NodeId;
                        }
                        else
                        {
                            --miLevel;
                            ((TreeNode)hashTable[pId]).Nodes.Add(newTreeNode);
                            ((TreeNode)hashTable[NodeId]).ToolTipText = nodeType;
                            ((TreeNode)hashTable[NodeId]).Tag = NodeId;
                            Trv.Nodes[0].Expand();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists the forms the current user may open for one menu type as a flat tree. The rights
        /// from olkey.VerifyRights are passed to objUCC.GetMenuData.
        /// </summary>
        public void ReportTreeViewFillTransType(TreeView Trv, int MasterType, string FormName, int MenuType)
        {
            TreeNode myNode = null;
            List<MenuItemDetailEntity> lstEntityMaster = new List<MenuItemDetailEntity>();
            ArrayList verifyrights = olkey.VerifyRights();
            // Keeps only entries whose MenuType matches and that are forms (IsForm true). Each
            // becomes a node with MenuName as text and MenuId as Tag.
            IEnumerable<MenuItemDetailEntity> Master = objUCC.GetMenuData(verifyrights).FindAll(p => p.MenuType == MenuType && p.IsForm == true);
            if (!(Master == null))
            {
                lstEntityMaster = Master.ToList();
            }
            // When nothing matches, the tree is not cleared and keeps its previous nodes.
            if (lstEntityMaster.Count > 0)
            {
                Trv.Nodes.Clear();
                for (int i = 0; i < lstEntityMaster.Count; i++)
                {
                    myNode = new TreeNode();
                    myNode.Text = lstEntityMaster[i].MenuName;
                    myNode.Tag = lstEntityMaster[i].MenuId;
                    Trv.Nodes.Add(myNode);
                }
            }
        }
        /// <summary>
        /// Recursively hangs dRows under tNode, each with Name as text and NodeID in Tag. ds1 must
        /// still hold the table these rows came from. ParentID links must not form a cycle, or the
        /// recursion never ends.
        /// </summary>
        private void AddSubchilds(TreeNode tNode, DataRow[] dRows)
        {
            TreeNode myTNode = null;
            for (int i = 0; i < dRows.Length; i++)
            {
                myTNode = new TreeNode();
                myTNode.Text = dRows[i]["Name"].ToString();
                myTNode.Tag = dRows[i]["NodeID"].ToString();
                tNode.Nodes.Add(myTNode);
                // Looks up this row's own children in ds1 (ParentID equal to its NodeID) and
                // recurses. For example, a row with NodeID 11 pulls in rows with ParentID 11, then
                // their children, to any depth.
                DataRow[] newRow = ds1.Tables[0].Select("ParentID='" + dRows[i]["NodeID"]?.ToString() + "'");
                if (newRow.Length > 0)
                    AddSubchilds(myTNode, newRow);
            }
        }
        /// <summary>
        /// Returns the Tags of ticked nodes as a quoted, comma-separated list. Only ticked roots
        /// count, and children only count under a ticked root. For example: root 5 ticked, child 7
        /// ticked, grandchild 9 ticked and chkSS ticked gives '5','7','-1','9'. Deeper values come
        /// last because subnodevalues collects them separately in str1.
        /// </summary>
        public string TreeViewNodesCheckedValues(TreeView trvValues, CheckBox chkSS)
        {
            string strItems = "";
            int numSelected = 0;
            str1 = string.Empty;
            str = string.Empty;
            i1 = 0;
            Items1 = "";
            try
            {
                if (trvValues.Nodes.Count > 0)
                {
                    foreach (TreeNode node in trvValues.Nodes)
                    {
                        if (node.Checked)
                        {
                            // Each value is wrapped in single quotes and followed by a comma; the
                            // trailing comma is removed after the loop.
                            strItems = strItems + "'" + node.Tag.ToString() + "'" + ",";
                            numSelected++;
                            // Checked children are only visited when their root is checked; a
                            // ticked child under an unticked root is ignored.
                            foreach (TreeNode node2 in node.Nodes)
                            {
                                if (node2.Checked)
                                {
                                    subnodevalues(node2);
                                    strItems = strItems + "'" + node2.Tag.ToString() + "'" + ",";
                                    numSelected++;
                                }
                            }
                        }
                    }
                    // The '-1' marker is placed after the first two levels and before any deeper
                    // values.
                    if (chkSS.Checked)
                    {
                        strItems = strItems + "'-1'" + ",";
                    }
                    numSelected++;
                    // Strips the final comma. If nothing was ticked and chkSS is clear, the result
                    // is an empty string.
                    str = (strItems.ToString() != string.Empty) ? strItems.Remove(strItems.Length - 1, 1) : string.Empty;
                    // Appends the third-level and deeper values gathered by subnodevalues.
                    if (str1 != "")
                    {
                        str = str + "," + str1;
                    }
                }
            }
            catch
            {
            }
            return str;
        }
        /// <summary>
        /// Passes the report type and name to objWAPIUC to delete the stored hide-status details
        /// for that report.
        /// </summary>
        public void DeleteReportOptionsHideDetailsByTypeAndName(string reportType, string reportName)
        {
            objWAPIUC.DeleteReportOptionsHideStatusDetailsByTypeAndName(reportType, reportName);
        }
        /// <summary>
        /// Same walk as the overload that takes chkSS, except that '-1' is always added.
        /// </summary>
        public string TreeViewNodesCheckedValues(TreeView trvValues)
        {
            string strItems = "";
            int numSelected = 0;
            str1 = string.Empty;
            str = string.Empty;
            i1 = 0;
            Items1 = "";
            try
            {
                if (trvValues.Nodes.Count > 0)
                {
                    foreach (TreeNode node in trvValues.Nodes)
                    {
                        if (node.Checked)
                        {
                            strItems = strItems + "'" + node.Tag.ToString() + "'" + ",";
                            numSelected++;
                            foreach (TreeNode node2 in node.Nodes)
                            {
                                if (node2.Checked)
                                {
                                    subnodevalues(node2);
                                    strItems = strItems + "'" + node2.Tag.ToString() + "'" + ",";
                                    numSelected++;
                                }
                            }
                        }
                    }
                    // Because '-1' is always added, a tree with nodes but nothing ticked yields
                    // '-1'.
                    strItems = strItems + "'-1'" + ",";
                    numSelected++;
                    str = (strItems.ToString() != string.Empty) ? strItems.Remove(strItems.Length - 1, 1) : string.Empty;
                    if (str1 != "")
                    {
                        str = str + "," + str1;
                    }
                }
            }
            catch
            {
            }
            return str;
        }
        /// <summary>
        /// Same walk without any '-1' marker, so a tree with nothing ticked yields an empty string.
        /// </summary>
        public string TreeViewNodesCheckedValuesNew(TreeView trvValues)
        {
            string strItems = "";
            int numSelected = 0;
            str1 = string.Empty;
            i1 = 0;
            Items1 = "";
            try
            {
                if (trvValues.Nodes.Count > 0)
                {
                    foreach (TreeNode node in trvValues.Nodes)
                    {
                        if (node.Checked)
                        {
                            strItems = strItems + "'" + node.Tag.ToString() + "'" + ",";
                            numSelected++;
                            foreach (TreeNode node2 in node.Nodes)
                            {
                                if (node2.Checked)
                                {
                                    subnodevalues(node2);
                                    strItems = strItems + "'" + node2.Tag.ToString() + "'" + ",";
                                    numSelected++;
                                }
                            }
                        }
                    }
                    numSelected++;
                    // For example, root 5 and child 7 ticked with no deeper ticks gives '5','7'.
                    str = (strItems.ToString() != string.Empty) ? strItems.Remove(strItems.Length - 1, 1) : string.Empty;
                    if (str1 != "")
                    {
                        str = str + "," + str1;
                    }
                }
            }
            catch
            {
            }
            return str;
        }
        /// <summary>
        /// Same walk as TreeViewNodesCheckedValues without quotes, always ending the first two
        /// levels with -1. It uses subnodevaluesSP for deeper levels. For example, root 5, child 7
        /// and grandchild 9 ticked gives 5,7,-1,9.
        /// </summary>
        public string TreeViewNodesCheckedValuesSP(TreeView trvValues)
        {
            string strItems = "";
            int numSelected = 0;
            str1 = string.Empty;
            str = string.Empty;
            i1 = 0;
            Items1 = "";
            try
            {
                if (trvValues.Nodes.Count > 0)
                {
                    foreach (TreeNode node in trvValues.Nodes)
                    {
                        if (node.Checked)
                        {
                            // Values are added bare with a trailing comma.
                            strItems = strItems + node.Tag.ToString() + ",";
                            numSelected++;
                            foreach (TreeNode node2 in node.Nodes)
                            {
                                if (node2.Checked)
                                {
                                    subnodevaluesSP(node2);
                                    strItems = strItems + node2.Tag.ToString() + ",";
                                    numSelected++;
                                }
                            }
                        }
                    }
                    // Appended unconditionally, so the result is at least -1 whenever the tree has
                    // nodes.
                    strItems = strItems + "-1" + ",";
                    numSelected++;
                    str = (strItems.ToString() != string.Empty) ? strItems.Remove(strItems.Length - 1, 1) : string.Empty;
                    if (str1 != "")
                    {
                        str = str + "," + str1;
                    }
                }
            }
            catch
            {
            }
            return str;
        }
        /// <summary>
        /// Like TreeViewNodesCheckedValuesNew, but each ticked root contributes its display Text
        /// instead of its Tag; children and deeper nodes still contribute Tags.
        /// </summary>
        public string TreeViewNodesCheckedValuesNewRepay(TreeView trvValues)
        {
            string strItems = "";
            int numSelected = 0;
            str1 = string.Empty;
            i1 = 0;
            Items1 = "";
            try
            {
                if (trvValues.Nodes.Count > 0)
                {
                    foreach (TreeNode node in trvValues.Nodes)
                    {
                        if (node.Checked)
                        {
                            // For example, a ticked root shown as Loans with ticked child Tag 7
                            // gives 'Loans','7'.
                            strItems = strItems + "'" + node.Text.ToString() + "'" + ",";
                            numSelected++;
                            foreach (TreeNode node2 in node.Nodes)
                            {
                                if (node2.Checked)
                                {
                                    subnodevalues(node2);
                                    strItems = strItems + "'" + node2.Tag.ToString() + "'" + ",";
                                    numSelected++;
                                }
                            }
                        }
                    }
                    numSelected++;
                    str = (strItems.ToString() != string.Empty) ? strItems.Remove(strItems.Length - 1, 1) : string.Empty;
                    if (str1 != "")
                    {
                        str = str + "," + str1;
                    }
                }
            }
            catch
            {
            }
            return str;
        }
        /// <summary>
        /// Walks the subtree depth-first, adding each ticked node's quoted Tag to Items1 and
        /// counting it in i1. An unticked node is skipped together with everything below it.
        /// </summary>
        private void subnodevalues(TreeNode tn)
        {
            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode chkNode in tn.Nodes)
                {
                    if (chkNode.Checked)
                    {
                        // Items1 is reset only by the public callers, so it gathers values from
                        // every branch visited during one top-level call.
                        Items1 = Items1 + "'" + chkNode.Tag.ToString() + "'" + ",";
                        i1++;
                        subnodevalues(chkNode);
                    }
                }
                // Rebuilt from all of Items1 after each level, so once the outermost call returns,
                // str1 holds every collected value without the trailing comma.
                str1 = (Items1.ToString() != string.Empty) ? Items1.Remove(Items1.Length - 1, 1) : string.Empty;
            }
        }
        /// <summary>
        /// Unquoted counterpart of subnodevalues for TreeViewNodesCheckedValuesSP. It shares the
        /// same Items1, i1 and str1 fields and the same rebuild rule.
        /// </summary>
        private void subnodevaluesSP(TreeNode tn)
        {
            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode chkNode in tn.Nodes)
                {
                    if (chkNode.Checked)
                    {
                        Items1 = Items1 + chkNode.Tag.ToString() + ",";
                        i1++;
                        subnodevaluesSP(chkNode);
                    }
                }
                str1 = (Items1.ToString() != string.Empty) ? Items1.Remove(Items1.Length - 1, 1) : string.Empty;
            }
        }
        /// <summary>
        /// Produces a caption for the current selection. The checks run in this order: single-node
        /// tree, select-all box, group mode, then the count of ticked roots.
        /// </summary>
        public string GetTreeLableValue(TreeView trvValues, CheckBox ChkSelect, CheckBox chkGroup)
        {

            string strItems = "";
            int numSelected = 0;
            str1 = string.Empty;
            i1 = 0;
            Items1 = "";
            // Outside group mode, a tree with exactly one node is named by that node's text,
            // whether or not it is ticked and even when ChkSelect is ticked.
            if ((!chkGroup.Checked) && (trvValues.Nodes.Count == 1))
            {
                return trvValues.Nodes[0].Text;
            }
            // ChkSelect yields "All" before group mode is considered.
            if (ChkSelect.Checked)
            {
                return "All";
            }
            else if (chkGroup.Checked)
            {

                return "Multiple Selected";
            }

            // Only top-level nodes are counted here; ticked children do not affect the caption.
            if (trvValues.Nodes.Count > 0)
            {
                foreach (TreeNode node in trvValues.Nodes)
                {
                    if (node.Checked)
                    {
                        strItems = strItems + node.Text.ToString() + ",";
                        numSelected++;
                    }
                }
                // One ticked root returns its text, for example X. Two or more return "Multiple
                // Selected". None falls through to "All".
                if (numSelected == 1)
                {
                    return (strItems.ToString() != string.Empty) ? strItems.Remove(strItems.Length - 1, 1) : string.Empty;
                }
                else if (numSelected > 1)
                {
                    return "Multiple Selected";
                }
            }
            // Also reached when the tree has no nodes at all.
            return "All";
        }
    }
}

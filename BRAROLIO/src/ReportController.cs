/*
 * Fills DevExpress LookUpEdit dropdowns and WinForms TreeViews from master-detail entries, and
 * passes report requests through to objReportDataController. Each pass-through method hands its
 * JObject to the data controller and returns the DataSet or string it gets back. Lookup data comes
 * from the caller's list or table, from FrmMainForm.lstMDEnt joined with records fetched through
 * objTC, or from a SQL query. Each lookup list gets a "SELECT" placeholder with key -1 placed
 * first. Tree filling builds either a flat list of leaf masters or a parent/child hierarchy of
 * groups, and the group path with ISAccount replaces the shared ds1 DataSet on every call.
 */
using System; 
using System.Net.Http; 
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Entities;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TestWebApi.Controllers;
using System.Linq;
using TestWebApi;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// The loop in the ISAccount group branch of ReportTreeViewFill declares its own local i1,
        /// which hides this field inside that loop.
        /// </summary>
        int i1;

        /// <summary>
        /// This method and the ones after it up to RetriveReportConfiguration pass the JObject
        /// unchanged to objReportDataController and return its result as is. They do no checks and
        /// no null handling of their own.
        /// </summary>
        public DataSet GetReportLoad(JObject data)
        {            
            return objReportDataController.RetriveReportLoadData(data);
        }
        public DataSet GetReportTypeLoadData(JObject data)
        {
            return objReportDataController.RetriveReportTypeLoadData(data);
        }
        public String InsertReportAddFormulaColumn(JObject data)
        {
            return objReportDataController.insertAddFormulaReportData(data);
        }
        public DataSet RetriveReportAddFormulaColumn(JObject data)
        {            
            return objReportDataController.RetriveAddFormulaReportData(data);
        }
        public DataSet RetriveReportTypeDetailsData(JObject data)
        {
            return objReportDataController.RetriveReportTypeDetailsData(data);
        }
        public String InsertReportConfiguration(JObject data)
        {
            return objReportDataController.insertReportConfigurationDetailsData(data);
        }
        public String InsertReportFontSettingDetails(JObject data)
        {
            return objReportDataController.InsertReportFontSettingDetails(data);
        }
        public String insertReportTypeDetailsData(JObject data)
        {
            return objReportDataController.insertReportTypeDetailsData(data);
        }
        public DataSet RetriveReportConfiguration(JObject data)
        {
            return objReportDataController.RetriveReportConfigurationDetailsData(data);
        }
        //  Load Master Look Up Edit
        public void loadMasterLookUpEdits(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType)
        {
            // The delegate keeps an entry only when MasterType matches and NodeType is false, and
            // then returns its status, so inactive entries drop out too. FindAll builds a new
            // list, so inserting the placeholder below leaves the caller's lstMDEnt unchanged.
            List<MasterDetailEntity> lstMeDi = lstMDEnt.FindAll(delegate (MasterDetailEntity p) { if (p.MasterType == MasterType)
                { if (p.NodeType == false) { return p.status; } }; return false; });

            // The placeholder has NodeID -1, so it cannot be mistaken for a real node, and
            // inserting it at index 0 puts it ahead of every real entry.
            MasterDetailEntity ObjMDEnty = new MasterDetailEntity();
            ObjMDEnty.NodeID = -1;
            ObjMDEnty.Name = "SELECT";
            lstMeDi.Insert(0, ObjMDEnty);

            lueMaster.Properties.DataSource = lstMeDi;
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            // PopulateColumns builds the dropdown columns from the properties of the bound items,
            // so it has to run after DataSource is set.
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // The edit value comes from a lookup on -1, the key given to the SELECT placeholder
            // above.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayValue(-1);
        }

        //  Load Master Look Up Edit
        public void loadMasterAndNodeLookUpEdits(LookUpEdit lueMaster)
        {
            StringBuilder sbQry = new StringBuilder();
            // The aliases Id and [Master Name] are the column names used below for the placeholder
            // row and for ValueMember and DisplayMember, so they must stay in step. The rows
            // returned are active, non-empty-named entries of master type 1001, sorted by name.
            sbQry.AppendLine(" select  distinct [NodeId]Id,Name[Master Name]  from MasterDetails md left Join MasterGeneralDetails mg on md.NodeID=mg.MasterName  ");
            sbQry.AppendLine(" where md.MasterType=1001 and Name<>''  and status=1 order by Name  ");

            DataTable dt1 = objTC.GetDataTableUsingQry(sbQry.ToString());
            // NewRow gives a row with the query table's schema. InsertAt(row, 0) puts the
            // placeholder before the sorted rows, so the ORDER BY does not move it.
            DataRow row = dt1.NewRow();
            row["Id"] = -1;
            row["Master Name"] = "SELECT";
            dt1.Rows.InsertAt(row, 0);

            lueMaster.Properties.DisplayMember = "Master Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.DataSource = dt1;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
        }

        public void loadMasterLookUpEdits(DataTable dt, LookUpEdit lueMaster, int MasterType, string AccountType, bool chkMaster, bool chkGroups)
        {
            List<MasterDetailEntity> lstMe = new List<MasterDetailEntity>();

            // AccountType is pasted into a DataTable filter expression, so it must already be a
            // comma-separated list valid there. For example, "1,3" gives "AccountType in (1,3)".
            // If no row matches, CopyToDataTable throws instead of returning an empty table.
            if (MasterType == 1001 && AccountType != string.Empty)
            {
                lstMe = GeneralController.DataTableToList<MasterDetailEntity>(dt.Select("AccountType in (" + AccountType + ")").CopyToDataTable());
            }
            else
            {
                lstMe = GeneralController.DataTableToList<MasterDetailEntity>(dt);

            }
            
            // This filter keeps active leaf entries, just as the first overload does, but it has
            // no MasterType test. Any narrowing by type comes only from the AccountType select
            // above or from the table the caller passes in.
            List<MasterDetailEntity> lstMeDi = lstMe.FindAll(delegate (MasterDetailEntity p) 
            { 
                if (p.NodeType == false) 
                { 
                    return p.status; 
                };
                return false; 
            });
            MasterDetailEntity ObjMDEnty = new MasterDetailEntity();
            ObjMDEnty.NodeID = -1;
            ObjMDEnty.Name = "SELECT";
            lstMeDi.Insert(0, ObjMDEnty);

            lueMaster.Properties.DataSource = lstMeDi;
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayValue(-1);
        }

        public void loadMasterLookUpEdit(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType)
        {
            List<C130001_MemberShipDetailsEntity> lstT130001_MemberShipDetails = new List<C130001_MemberShipDetailsEntity>();
            // A null result from GetAllMemberShipDetails leaves the empty list in place, and the
            // method then shows only the placeholder.
            IEnumerable<C130001_MemberShipDetailsEntity> lstT13 = objTC.GetAllMemberShipDetails();
            if (lstT13 != null)
            {
                // PadNumbers makes the text sort follow numeric order. For example, "M2" becomes
                // "M0000000002", which sorts before "M10" becoming "M0000000010".
                lstT130001_MemberShipDetails = lstT13.OrderBy(x => PadNumbers(x.MemberShipNo)).ToList();
            }
            List<MaterInfoEntity> lstmat = new List<MaterInfoEntity>();
            if (lstT130001_MemberShipDetails.Count > 0)
            {
                // The join pairs active master-type-1312 entries from FrmMainForm.lstMDEnt with
                // membership records whose MemberShipNo text equals the NodeID. An entry that
                // matches several membership records appears once for each match.
                var MemberDetails = (from pp in FrmMainForm.lstMDEnt.FindAll(delegate (MasterDetailEntity j) { return j.MasterType.ToString() == "1312" && j.status == true; }).ToList()
                                     join aa in lstT130001_MemberShipDetails
                                     on pp.NodeID.ToString() equals aa.MemberShipNo
                                     select new
                                     {
                                         pp.NodeID,
                                         pp.Name,
                                         pp.ParentId,
                                         pp.CompanyId,
                                         pp.MasterType,
                                         pp.NodeLevel,
                                         pp.NodeType,
                                         pp.status
                                     }).ToList();

                if (MemberDetails != null)
                {
                    // Only NodeID, converted to a string, and Name are copied into the
                    // MaterInfoEntity items that are bound to the control.
                    for (int i = 0; i < MemberDetails.ToList().Count; i++)
                    {
                        MaterInfoEntity ObjMaterInfoEnt = new MaterInfoEntity();
                        ObjMaterInfoEnt.Id = MemberDetails.ToList()[i].NodeID.ToString();
                        ObjMaterInfoEnt.Name = MemberDetails.ToList()[i].Name;
                        lstmat.Add(ObjMaterInfoEnt);
                    }
                }
            }
            MaterInfoEntity ObjCMEnty = new MaterInfoEntity();
            // The placeholder Id is the string "-1", because MaterInfoEntity.Id holds text here
            // and not an int.
            ObjCMEnty.Id = "-1";
            ObjCMEnty.Name = "SELECT";
            lstmat.Insert(0, ObjCMEnty);

            lueMaster.Properties.DataSource = lstmat;
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // Unlike the other loaders, this one does not assign EditValue. NullText supplies the
            // SELECT caption while no value is chosen.
            lueMaster.Properties.GetKeyValueByDisplayText("SELECT");
            lueMaster.Properties.NullText = "SELECT";
        }

        public static string PadNumbers(string input)
        {
            // Every run of digits is left-padded with zeros to 10 characters, so plain string
            // comparison orders embedded numbers numerically. Runs longer than 10 digits stay as
            // they are, and a null input makes Regex.Replace throw.
            return System.Text.RegularExpressions.Regex.Replace(input, "[0-9]+",
                match => match.Value.PadLeft(10, '0'));
        }

        //  Load Master Look Up Edit
        public void loadMemberLookUpEdits(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType, bool Loans, bool Deposits)
        {

            // Deposit members are added first and loan members after them. With both flags set, a
            // member holding both kinds of account is listed twice, and with neither flag set only
            // the placeholder is bound.
            List<MaterInfoEntity> lstmat = new List<MaterInfoEntity>();
            if (Deposits)
            {
                List<C13001_DepositGeneralDetailsEntity> lstT1300 = new List<C13001_DepositGeneralDetailsEntity>();
                IEnumerable<C13001_DepositGeneralDetailsEntity> lstT13 = objTC.GetingAllDepositGeneralDetails();
                if (lstT13 != null)
                {
                    lstT1300 = lstT13.ToList();
                }
                if (lstT1300.Count > 0)
                {
                    // Active master-type-1312 entries are matched to deposit records when the
                    // NodeID text equals AccountNo. An entry with several deposit records yields
                    // one item for each record.
                    var lstMeDi = (from pp in FrmMainForm.lstMDEnt.FindAll(delegate (MasterDetailEntity j) { return j.MasterType.ToString() == "1312" && j.status == true; }).ToList()
                                   join aa in lstT1300
                                   on pp.NodeID.ToString() equals aa.AccountNo
                                   select new
                                   {
                                       pp.NodeID,
                                       pp.Name,
                                       pp.ParentId,
                                       pp.CompanyId,
                                       pp.MasterType,
                                       pp.NodeLevel,
                                       pp.NodeType,
                                       pp.status
                                   }).ToList();

                    if (lstMeDi != null)
                    {
                        for (int i = 0; i < lstMeDi.ToList().Count; i++)
                        {
                            MaterInfoEntity ObjMaterInfoEnt = new MaterInfoEntity();
                            ObjMaterInfoEnt.Id = lstMeDi.ToList()[i].NodeID.ToString();
                            ObjMaterInfoEnt.Name = lstMeDi.ToList()[i].Name;
                            lstmat.Add(ObjMaterInfoEnt);
                        }
                    }
                }
            }
            if (Loans)
            {
                List<C13001_LoanGeneralDetailsEntity> lstT1300 = new List<C13001_LoanGeneralDetailsEntity>();
                IEnumerable<C13001_LoanGeneralDetailsEntity> lstT13 = objTC.GetingAllLoanGeneraLDetails();
                if (lstT13 != null)
                {
                    lstT1300 = lstT13.ToList();
                }
                if (lstT1300.Count > 0)
                {
                    // This is the same join as the deposit block, made against loan records on
                    // AccountNo. Its items are appended after any deposit items already in lstmat.
                    var lstMeDi = (from pp in FrmMainForm.lstMDEnt.FindAll(delegate (MasterDetailEntity j) { return j.MasterType.ToString() == "1312" && j.status == true; }).ToList()
                                   join aa in lstT1300
                                   on pp.NodeID.ToString() equals aa.AccountNo
                                   select new
                                   {
                                       pp.NodeID,
                                       pp.Name,
                                       pp.ParentId,
                                       pp.CompanyId,
                                       pp.MasterType,
                                       pp.NodeLevel,
                                       pp.NodeType,
                                       pp.status
                                   }).ToList();

                    if (lstMeDi != null)
                    {
                        for (int i = 0; i < lstMeDi.ToList().Count; i++)
                        {
                            MaterInfoEntity ObjMaterInfoEnt = new MaterInfoEntity();
                            ObjMaterInfoEnt.Id = lstMeDi.ToList()[i].NodeID.ToString();
                            ObjMaterInfoEnt.Name = lstMeDi.ToList()[i].Name;
                            lstmat.Add(ObjMaterInfoEnt);
                        }

                    }
                }

            }
            MaterInfoEntity ObjCMEnty = new MaterInfoEntity();
            ObjCMEnty.Id = "-1";
            ObjCMEnty.Name = "SELECT";
            lstmat.Insert(0, ObjCMEnty);

            lueMaster.Properties.DataSource = lstmat;
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayValue(-1);
        }

        public void ReportTreeViewFill(TreeView Trv, int MasterType, bool chkMaster, bool chkGroups,bool ISAccount,string AccountType,string FormName)
        {
            TreeNode treeNode_Header = null;
            TreeNode treeNode_Child = null;
            // chkMaster takes precedence over chkGroups. When both are false the tree is left
            // exactly as it was.
            if (chkMaster)
            {
                if (ISAccount)
                {
                    List<string> list = new List<string>();
                    list.Add(AccountType);
                    List<MasterDetailEntity> lstMasterDetails = new List<MasterDetailEntity>();
                    // The single AccountType value goes to GetMasterDetailWithAccount as a
                    // one-element list, together with MasterType.
                    IEnumerable<MasterDetailEntity> lstMD = objMC.GetMasterDetailWithAccount(list,MasterType);
                    if (lstMD != null)
                    {
                        lstMasterDetails = lstMD.ToList();
                    }
                    // Nodes are cleared only when there are results to show. An empty result
                    // leaves the previous nodes in the tree.
                    if (lstMasterDetails.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        for (int i = 0; i < lstMasterDetails.Count; i++)
                        {
                            treeNode_Child = new TreeNode();
                            treeNode_Child.Text = lstMasterDetails[i].Name;
                            // The tag holds the NodeID as an int here. The hierarchical branches
                            // below store tags as strings.
                            treeNode_Child.Tag = lstMasterDetails[i].NodeID;
                            Trv.Nodes.Add(treeNode_Child);
                        }
                    }
                }
               else if(FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status && MasterType ==1002)
                {
                    List<MasterDetailEntity> bran = GetBarchData();
                    if (bran.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        for (int i = 0; i < bran.Count; i++)
                        {
                            treeNode_Child = new TreeNode();
                            treeNode_Child.Text = bran[i].Name;
                            treeNode_Child.Tag = bran[i].NodeID;
                              Trv.Nodes.Add(treeNode_Child);
                        }
                    }
                }
                else
                {
                    // The tree gets active leaf entries of the given MasterType from
                    // FrmMainForm.lstMDEnt, in list order.
                    List<MasterDetailEntity> lstMeDi = FrmMainForm.lstMDEnt.FindAll(delegate (MasterDetailEntity p) { if (p.MasterType == MasterType)
                { if (p.NodeType == false) { return p.status; } }; return false; });


                    if (lstMeDi.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        for (int i = 0; i < lstMeDi.Count; i++)
                        {
                            treeNode_Child = new TreeNode();
                            treeNode_Child.Text = lstMeDi[i].Name;
                            treeNode_Child.Tag = lstMeDi[i].NodeID;

                            Trv.Nodes.Add(treeNode_Child);
                        }

                    }
                }
                
            }
            else if (chkGroups)
            {
                if (ISAccount)
                {
                    // Here every active entry of the MasterType is kept, not only leaves. The
                    // NodeType filter further down then reduces it to group rows.
                    List<MasterDetailEntity> lstMeDi = FrmMainForm.lstMDEnt.FindAll(delegate (MasterDetailEntity p) { if (p.MasterType == MasterType)
                    { return p.status; }; return false; });

                    DataTable table = new DataTable();
                    Type type = typeof(MasterDetailEntity);
                    // Reflection creates one DataTable column for each public property of
                    // MasterDetailEntity, and then copies each entry's values into a row, so the
                    // table mirrors the entity.
                    foreach (System.Reflection.PropertyInfo prop in type.GetProperties())
                    {
                        table.Columns.Add(prop.Name, prop.PropertyType);
                    }

                    foreach (MasterDetailEntity item in lstMeDi)
                    {
                        DataRow row = table.NewRow();
                        foreach (System.Reflection.PropertyInfo prop in type.GetProperties())
                        {
                            row[prop.Name] = prop.GetValue(item, null);
                        }
                        table.Rows.Add(row);
                    }



                    // Only group rows, where NodeType is true, are kept. If there are none,
                    // CopyToDataTable throws before ds1 is filled.
                    DataRow[] dr1 = table.Select("(NodeType =true )");

                    ds1 = new DataSet();
                    ds1.Tables.Add(dr1.CopyToDataTable());
                    //One time fill
                    if (ds1.Tables.Count > 0)
                    {
                        Trv.Nodes.Clear();
                        // Headers are NodeLevel 0 rows and children are NodeLevel 1 rows. The
                        // inner loop below scans every child for each header and skips those whose
                        // ParentID does not equal that header's NodeID.
                        DataRow[] parentRows = ds1.Tables[0].Select("NodeLevel=0");
                        DataRow[] ChildRows = ds1.Tables[0].Select("NodeLevel=1");
                        for (int i1 = 0; i1 < parentRows.Length; i1++)
                        {
                            treeNode_Header = new TreeNode();
                            treeNode_Header.Text = parentRows[i1]["Name"].ToString();
                            treeNode_Header.Tag = parentRows[i1]["ID"].ToString();

                            Trv.Nodes.Add(treeNode_Header);


                            //Child Level
                            for (int j = 0; j < ChildRows.Length; j++)
                            {
                                if (ChildRows[j]["ParentID"].ToString() != parentRows[i1]["NodeID"].ToString())
                                    continue;
                                treeNode_Child = new TreeNode();
                                treeNode_Child.Text = ChildRows[j]["Name"].ToString();
                                treeNode_Child.Tag = ChildRows[j]["ID"].ToString();

                                // Rows whose ParentID equals this child's NodeID are passed to
                                // AddSubchilds to build the levels below it.
                                DataRow[] SubchildRows = ds1.Tables[0].Select("ParentID='" + ChildRows[j]["NodeID"].ToString() + "'");
                                if (SubchildRows.Length > 0)
                                {
                                    AddSubchilds(treeNode_Child, SubchildRows);
                                }
                                treeNode_Header.Nodes.Add(treeNode_Child);
                            }
                        }
                        // Only the last header created is expanded. If there were no NodeLevel 0
                        // rows, treeNode_Header is still null at this point.
                        treeNode_Header.Expand();
                    }


                }
                else
                {
                    // NodePos maps each NodeID string to its TreeNode, so a child can find its
                    // parent's node in a single lookup.
                    Hashtable NodePos = new Hashtable();
                    // When feature 130013 is on and MasterType is 1002, this branch does nothing,
                    // and the tree keeps whatever nodes it already had.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status && MasterType == 1002)
                    {

                    }
                    else
                    {
                        List<MasterDetailEntity> Details = FrmMainForm.lstMDEnt.FindAll(delegate (MasterDetailEntity p) { if (p.MasterType == MasterType)
                { return p.status; }; return false; }).OrderBy(a => a.NodeLevel).ThenBy(a => a.NodeLevel).ToList();
                        Trv.Nodes.Clear();
                        foreach (MasterDetailEntity lstDetails in Details)
                        {
                            int lvl = int.Parse(lstDetails.NodeLevel.ToString());
                            // A ParentId of 0 marks a root. For example, entry 5 at level 0 with
                            // parent 0 becomes a root tagged "5", and entry 7 at level 1 with
                            // parent 5 is added under node 5.
                            string parentCat = lstDetails.ParentId == 0 ? "" : lstDetails.ParentId.ToString().Trim();
                            string currentCat = lstDetails.NodeID.ToString().Trim();
                            string currentDesc = lstDetails.Name.ToString().Trim();
                            string NodeType = lstDetails.NodeType.ToString().Trim().ToLower();
                            TreeNode treeNode = new TreeNode(currentDesc);
                            // Hashtable.Add throws on a duplicate NodeID. If a parent id is
                            // missing from NodePos, the indexer below returns null and adding the
                            // child node fails.
                            NodePos.Add(currentCat, treeNode);
                            if (parentCat == "")
                            {
                                Trv.Nodes.Add(treeNode);
                                treeNode.Tag = currentCat;
                            }
                            else
                            {
                                lvl--;
                                ((TreeNode)NodePos[parentCat]).Nodes.Add(treeNode);
                                ((TreeNode)NodePos[currentCat]).ToolTipText = NodeType;
                                ((TreeNode)NodePos[currentCat]).Tag = currentCat;
                                // The first root is expanded again each time a child is attached,
                                // so it ends up open whenever any child exists.
                                Trv.Nodes[0].Expand();
                            }
                        }
                    }
                }
            }
        }

        public void ReportTreeViewFill(DataTable dt, TreeView Trv, bool chkMaster, bool chkGroups, bool ISAccount, string AccountType)
        {
            List<MasterDetailEntity> lstMasterDetails = new List<MasterDetailEntity>();
            if(ISAccount)
            {
                // As in the lookup overload, AccountType must already be a valid comma-separated
                // list for the filter expression, and no matching rows makes CopyToDataTable
                // throw.
                DataRow[] dr1 = dt.Select("Accounttype in (" + AccountType + ")");
                DataTable table = new DataTable();
                lstMasterDetails = GeneralController.DataTableToList<MasterDetailEntity>(dr1.CopyToDataTable());
            }
            else
            {
                lstMasterDetails = GeneralController.DataTableToList<MasterDetailEntity>(dt);
            }
            
            TreeNode treeNode_Child = null;
            if (chkMaster)
            {
                // In master mode the tree gets active leaf entries from the converted table,
                // without any MasterType test.
                List<MasterDetailEntity> lstMeDi = lstMasterDetails.FindAll(delegate (MasterDetailEntity p) { if (p.NodeType == false) { return p.status; }; return false; });


                if (lstMeDi.Count > 0)
                {
                    Trv.Nodes.Clear();
                    for (int i = 0; i < lstMeDi.Count; i++)
                    {
                        treeNode_Child = new TreeNode();
                        treeNode_Child.Text = lstMeDi[i].Name;
                        treeNode_Child.Tag = lstMeDi[i].NodeID;
                        Trv.Nodes.Add(treeNode_Child);
                    }

                }
            }
            else if (chkGroups)
            {

                Hashtable NodePos = new Hashtable();
                // Unlike the other overload, this flag check does not look at MasterType. Whenever
                // feature 130013 is on, group mode leaves the tree unchanged.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
                {

                }
                else
                {
                    // Entries are kept only when status is true, then sorted by NodeLevel, so
                    // parents are placed before children in the same way as the hierarchy built
                    // from FrmMainForm.lstMDEnt.
                    List<MasterDetailEntity> Details = lstMasterDetails.FindAll(delegate (MasterDetailEntity p) { if (p.status == true) { return p.status; }; return false; }).OrderBy(a => a.NodeLevel).ThenBy(a => a.NodeLevel).ToList();
                    Trv.Nodes.Clear();
                    foreach (MasterDetailEntity lstDetails in Details)
                    {
                        int lvl = int.Parse(lstDetails.NodeLevel.ToString());
                        string parentCat = lstDetails.ParentId == 0 ? "" : lstDetails.ParentId.ToString().Trim();
                        string currentCat = lstDetails.NodeID.ToString().Trim();
                        string currentDesc = lstDetails.Name.ToString().Trim();
                        string NodeType = lstDetails.NodeType.ToString().Trim().ToLower();
                        TreeNode treeNode = new TreeNode(currentDesc);
                        // A duplicate NodeID in the table makes this Add throw, and a ParentId
                        // that matches no earlier entry leaves nothing to attach the child to.
                        NodePos.Add(currentCat, treeNode);
                        if (parentCat == "")
                        {
                            Trv.Nodes.Add(treeNode);
                            treeNode.Tag = currentCat;
                        }
                        else
                        {
                            lvl--;
                            ((TreeNode)NodePos[parentCat]).Nodes.Add(treeNode);
                            ((TreeNode)NodePos[currentCat]).ToolTipText = NodeType;
                            ((TreeNode)NodePos[currentCat]).Tag = currentCat;
                            // The first root is expanded after each child is attached, just as in
                            // the other overload.
                            Trv.Nodes[0].Expand();
                        }
                    }
                }

            }
        }
    }
}

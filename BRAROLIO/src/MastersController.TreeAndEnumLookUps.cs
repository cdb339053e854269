using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;

namespace BRAROLIO
{
    public partial class MastersController
    {
        #region Tree
        /// <summary>
        /// Fills the tree with the masters of the type: each node keyed (Tag) by NodeID and placed
        /// under its parent; nodes whose parent is not of the type become roots.
        /// </summary>
        public void PopulateTree(List<MasterDetailEntity> lstMDEnt, int MasterType, TreeView tvMaster)
        {
            List<MasterDetailEntity> lst = lstMDEnt.FindAll(p => p.MasterType == MasterType);
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            foreach (MasterDetailEntity ent in lst)
            {
                nodes[ent.NodeID] = new TreeNode(ent.Name) { Tag = ent.NodeID };
            }
            tvMaster.BeginUpdate();
            tvMaster.Nodes.Clear();
            foreach (MasterDetailEntity ent in lst)
            {
                TreeNode parent;
                if (ent.ParentId != ent.NodeID && nodes.TryGetValue(ent.ParentId, out parent))
                    parent.Nodes.Add(nodes[ent.NodeID]);
                else
                    tvMaster.Nodes.Add(nodes[ent.NodeID]);
            }
            tvMaster.EndUpdate();
        }

        public void ClearBackColor(TreeView tvMaster)
        {
            foreach (TreeNode node in AllNodes(tvMaster.Nodes))
                node.BackColor = Color.Empty;
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection Nodes)
        {
            foreach (TreeNode node in Nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        /// <summary>
        /// Marks (yellow) every node whose text is the text searched.
        /// </summary>
        public void FindByText(TreeView tvMaster, string SearchText)
        {
            foreach (TreeNode node in AllNodes(tvMaster.Nodes))
                if (string.Equals(node.Text, SearchText, StringComparison.OrdinalIgnoreCase))
                    node.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Marks (yellow) every node whose text is the text searched or holds the customer id.
        /// </summary>
        public void FindByCustomerText(TreeView tvMaster, string SearchText, string CustomerId)
        {
            foreach (TreeNode node in AllNodes(tvMaster.Nodes))
                if (string.Equals(node.Text, SearchText, StringComparison.OrdinalIgnoreCase) || (!string.IsNullOrEmpty(CustomerId) && node.Text.Contains(CustomerId)))
                    node.BackColor = Color.Yellow;
        }

        public TreeNode FindTreeNodeText(TreeNodeCollection Nodes, string SearchText)
        {
            return AllNodes(Nodes).FirstOrDefault(n => string.Equals(n.Text, SearchText, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The node keyed by the master id; failing that, the first whose text is the text searched
        /// or holds the customer id.
        /// </summary>
        public TreeNode FindTreeNodeTag(TreeNodeCollection Nodes, string SearchText, string CustomerId, string MasterId)
        {
            return AllNodes(Nodes).FirstOrDefault(n => Convert.ToString(n.Tag) == MasterId)
                ?? AllNodes(Nodes).FirstOrDefault(n => string.Equals(n.Text, SearchText, StringComparison.OrdinalIgnoreCase) || (!string.IsNullOrEmpty(CustomerId) && n.Text.Contains(CustomerId)));
        }

        /// <summary>
        /// Name of the master of the type whose short name or name is the text; the text itself
        /// when there is none.
        /// </summary>
        public string FindByShortName(string Text, int MasterType)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 m.Name from MasterDetails m left join MasterGeneralDetails g on g.MasterName=cast(m.NodeID as varchar(50)) where m.MasterType=@MasterType and (g.ShortName=@Text or m.Name=@Text)",
                new SqlParameter("@MasterType", MasterType), new SqlParameter("@Text", Text ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : Text;
        }

        public string GetShortName(string MasterId)
        {
            DataTable dt = GetDataTableUsingParams("select ShortName from MasterGeneralDetails where MasterName=@MasterId", new SqlParameter("@MasterId", MasterId ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
        }

        /// <summary>
        /// Membership number (code) of the customer master.
        /// </summary>
        public string GetMenberShipNo(string MasterId)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 m.CustomerCode from [130001_MemberShipDetails] m inner join [10001_GeneralInfoDetails] g on g.TransId=m.TransId where g.AccountId=@MasterId or m.MemberShipNo=@MasterId",
                new SqlParameter("@MasterId", MasterId ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
        }
        #endregion

        #region Fixed lists
        private static void LoadEnumLookUp(LookUpEdit cmb, params Type[] EnumTypes)
        {
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>();
            lst.Add(new MaterInfoEntity { Id = "-1", Name = "SELECT" });
            foreach (Type EnumType in EnumTypes)
                foreach (object value in Enum.GetValues(EnumType))
                    if (!lst.Exists(p => p.Id == Convert.ToString(Convert.ToInt32(value))))
                        lst.Add(new MaterInfoEntity { Id = Convert.ToString(Convert.ToInt32(value)), Name = value.ToString().Replace('_', ' ') });
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = lst;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("SELECT");
        }

        public void LoadEMIType(LookUpEdit cmb)
        {
            LoadEnumLookUp(cmb, typeof(EMIType));
        }

        /// <summary>
        /// The loan's EMI logic (EMILogic) for the EMI type lookup of the loan screens.
        /// </summary>
        public void LoadEMILogic(LookUpEdit cmb)
        {
            LoadEnumLookUp(cmb, typeof(EMILogic));
        }

        /// <summary>
        /// The sub-loan types (C13001_AccountTypeDetails.SubLoanType) the loan screens act on,
        /// for every loan category.
        /// </summary>
        public void LoadSubLoanType(LookUpEdit cmb, string LoanType)
        {
            LoadEnumLookUp(cmb, typeof(LmSubLoanTypes), typeof(SubLoanType));
        }

        /// <summary>
        /// The product types already assigned to products ([10001_AssignHSNCode].ProductType), for the
        /// product master's product type lookup.
        /// </summary>
        public void LoadProductType(LookUpEdit cmb)
        {
            DataTable dt = GetDataTableUsingParams("select distinct ProductType as Id, ProductType as Name from [10001_AssignHSNCode] where isnull(ProductType,'') <> ''");
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
        }
        #endregion
    }
}

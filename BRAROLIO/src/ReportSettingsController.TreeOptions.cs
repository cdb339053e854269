/*
 * Drives the check boxes and text search of a WinForms options tree, and passes report type reads
 * through to ReportController. Checking spreads down through SetChildNodesChecked's recursion and
 * up through UpdateParentNodesChecked, so a parent stays checked only while all its children are.
 * The search keeps its place between calls in the Search flag. After a hit, the next call starts
 * past the selected node; after a miss, it starts again from the top.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class ReportSettingsController
    {
        /// <summary>
        /// Creates a new ReportController for every call. GetReportTypeDetails reaches the saved
        /// report types through here.
        /// </summary>
        public DataSet RetriveReportTypeDetailsData(JObject data)
        {
            return new ReportController().RetriveReportTypeDetailsData(data);
        }

        #region Tree options
        public void CheckAllNodes(TreeView trvOption)
        {
            // Only root nodes are looped here, and SetChildNodesChecked reaches every deeper
            // level.
            foreach (TreeNode node in trvOption.Nodes)
            {
                node.Checked = true;
                SetChildNodesChecked(node.Nodes, true);
            }
        }

        public void UncheckAllNodes(TreeView trvOption)
        {
            foreach (TreeNode node in trvOption.Nodes)
            {
                node.Checked = false;
                SetChildNodesChecked(node.Nodes, false);
            }
        }

        /// <summary>
        /// Gives every node below the clicked one its checked state.
        /// </summary>
        public void SetChildNodesChecked(TreeNodeCollection Nodes, bool Checked)
        {
            // Depth first: each node is set before its own children, down to the leaves.
            foreach (TreeNode node in Nodes)
            {
                node.Checked = Checked;
                SetChildNodesChecked(node.Nodes, Checked);
            }
        }

        /// <summary>
        /// Checks each parent whose children are all checked and unchecks it otherwise, up to the root.
        /// </summary>
        public void UpdateParentNodesChecked(TreeNode Node)
        {
            TreeNode parent = Node.Parent;
            while (parent != null)
            {
                bool allChecked = true;
                foreach (TreeNode child in parent.Nodes)
                {
                    if (!child.Checked)
                    {
                        allChecked = false;
                        break;
                    }
                }
                // Each level is set from its direct children only, so the walk must go bottom up.
                // The parent just updated counts as a child of the next one, so one unchecked leaf
                // unchecks every ancestor.
                parent.Checked = allChecked;
                parent = parent.Parent;
            }
        }

        /// <summary>
        /// Selects the first node (after the selected one on a repeated search) whose text holds
        /// the lookup's text.
        /// </summary>
        public void SearchTreeString(LookUpEdit lueOption, TreeView trvOption)
        {
            // Upper-casing both sides makes the match case-insensitive. A blank entry does nothing
            // and keeps the search state.
            string text = lueOption.Text.Trim().ToUpper();
            if (text == string.Empty)
                return;
            // A fresh search (Search false) or an empty selection matches from the first node,
            // while a repeated search matches only nodes met after the selected one. Example with
            // nodes "Loan" then "Loan Summary" and the text "loan": the first call selects "Loan"
            // and the second "Loan Summary". The third finds nothing and clears Search, and the
            // fourth selects "Loan" again.
            bool passedSelected = !Search || trvOption.SelectedNode == null;
            TreeNode found = FindNode(trvOption.Nodes, text, trvOption.SelectedNode, ref passedSelected);
            // A miss leaves the selection where it was and only resets the flag.
            Search = found != null;
            if (found != null)
            {
                trvOption.SelectedNode = found;
                found.EnsureVisible();
                trvOption.Focus();
            }
        }

        private TreeNode FindNode(TreeNodeCollection Nodes, string Text, TreeNode Selected, ref bool PassedSelected)
        {
            foreach (TreeNode node in Nodes)
            {
                // The match test runs before the Selected check, so the selected node itself is
                // never returned again. Its children are searched right after it, in pre-order.
                if (PassedSelected && node.Text.ToUpper().Contains(Text))
                    return node;
                if (node == Selected)
                    PassedSelected = true;
                TreeNode found = FindNode(node.Nodes, Text, Selected, ref PassedSelected);
                if (found != null)
                    return found;
            }
            return null;
        }
        #endregion
    }
}

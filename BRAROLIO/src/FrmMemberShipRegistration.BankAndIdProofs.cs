/*
 * Handles the bank-details grid and the identity-proof section of the membership registration
 * form. The bank grid is bound to an empty DataTable whose columns follow the field names in
 * objCol1. Key presses on the grid either delete the selected rows or open a FrmNewMaster dialog
 * for the focused column's Tag. Four buttons each let the user pick a .jpg file, show it in a
 * picture edit and keep its path in that control's Tag; double-clicking a picture opens it in
 * FrmViewImage. Typing a voter ID copies it into a second field, whose change handler may fill a
 * translated label.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraGrid.Columns;
using System.Web.Script.Serialization;
using DevExpress.XtraTab;
using DevExpress.Utils;
using TestWebApi.Controllers;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Shortcuts work only while IsDelete is false: Shift+Delete removes the selected rows, and
        /// Ctrl+N opens a master-entry dialog, but only when the focused column has a non-empty
        /// Tag.
        /// </summary>
        private void GridBankDetails_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // The shortcuts act on whichever view of the grid has focus, not on a fixed view.
            DevExpress.XtraGrid.Views.Grid.GridView View = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (!IsDelete)
            {
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    View.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (View.FocusedColumn.Tag != null && !string.IsNullOrEmpty(View.FocusedColumn.Tag.ToString()))
                    {
                        // The handler is detached while the modal dialog runs and attached again
                        // afterwards, so key events raised during the dialog do not re-enter this
                        // method.
                        GridBankDetails.ProcessGridKey -= GridBankDetails_ProcessGridKey;
                        newMst = new FrmNewMaster(View.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        e.Handled = true;
                        GridBankDetails.ProcessGridKey += GridBankDetails_ProcessGridKey;
                    }
                }
            }
        }



        private void GdvBankDetails_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
           
        }

        /// <summary>
        /// Before an editor opens on one of the six bank fields, pending edits to the current row
        /// are committed with UpdateCurrentRow; editors on any other column open without this step.
        /// </summary>
        private void GdvBankDetails_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gdvBankDetails.FocusedColumn.FieldName == "BankName" || gdvBankDetails.FocusedColumn.FieldName == "BankType" || gdvBankDetails.FocusedColumn.FieldName == "BankAccNo"
                || gdvBankDetails.FocusedColumn.FieldName == "IFSCCode" || gdvBankDetails.FocusedColumn.FieldName == "BankBranch" || gdvBankDetails.FocusedColumn.FieldName == "BankPhone")
            {
                gdvBankDetails.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Replaces the grid's data source with a new table that has no rows, so any rows bound
        /// earlier are dropped. Each entry in objCol1 adds one column named by its FieldName, with
        /// the default string type. For example, the entries BankName, BankAccNo and IFSCCode give
        /// an empty table with exactly those three columns.
        /// </summary>
        private void RetrieveBankDetails()
        {
            dt1 = new DataTable("GridBankDetails");
            for (int i = 0; i < objCol1.Count; i++)
            {
                DataColumn dc1 = new DataColumn();
                dc1.ColumnName = objCol1[i].FieldName;
                dt1.Columns.Add(dc1);
            }
            GridBankDetails.DataSource = dt1;
        }

        /// <summary>
        /// Switches to the bank tab and puts the focus on its grid so the user can start typing.
        /// </summary>
        private void brBankDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtpBankDetails;
            gdvBankDetails.Focus();
        }

        private void txtVoterID_Leave(object sender, EventArgs e)
        {
          
        }

        private void txVoterid_EditValueChanged(object sender, EventArgs e)
        {
            // The label is translated only when the lstFCDEnt entry with Id 100011 has Status set;
            // that entry's DefaultValue goes to the translator along with the typed text.
            if(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            { 
                lbVoterid.Text = translator.Translate(txVoterid.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }

        private void txtVoterID_EditValueChanged(object sender, EventArgs e)
        {
            // Copying the text into txVoterid can raise that control's own change handler, which
            // updates the translated label; the same text and control are then passed to
            // objTC.RetriveTanslateText.
            txVoterid.Text = txtVoterID.Text;
            objTC.RetriveTanslateText(txtVoterID.Text, txVoterid);
        }

        private void tbPersonalDetails_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Lets the user choose the Aadhar proof image. If the dialog is cancelled, the current
        /// image stays unchanged; otherwise the file is loaded, shown and its full path kept in
        /// Tag.
        /// </summary>
        private void btnAadharNo_Click(object sender, EventArgs e)
        {
            OpenFileDialog opd = new OpenFileDialog();
            opd.FileName = string.Empty;
            opd.RestoreDirectory = true;
            string sFileName = string.Empty;
            if (opd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strfilename = System.IO.Path.GetDirectoryName(opd.FileName);
                sFileName = opd.FileName;
            }
            else
            {
                return;
            }
            // The check ignores letter case: "scan.JPG" gives ".JPG", then "JPG" after the dot is
            // trimmed, then "jpg", and so it passes. "scan.jpeg" gives "jpeg", so it is rejected
            // with a message.
            if (System.IO.Path.GetExtension(sFileName).TrimStart('.').ToLower() != "jpg")
            {
                XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            peAadharNo.Image = Image.FromFile(sFileName);
            peAadharNo.Tag = sFileName;
        }

        /// <summary>
        /// Follows the same pick, check and load steps as the Aadhar button, but for the PAN
        /// picture edit.
        /// </summary>
        private void btnPanNo_Click(object sender, EventArgs e)
        {
            OpenFileDialog opd = new OpenFileDialog();
            opd.FileName = string.Empty;
            opd.RestoreDirectory = true;
            string sFileName = string.Empty;
            if (opd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strfilename = System.IO.Path.GetDirectoryName(opd.FileName);
                sFileName = opd.FileName;
            }
            else
            {
                return;
            }
            if (System.IO.Path.GetExtension(sFileName).TrimStart('.').ToLower() != "jpg")
            {
                XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            pePanNo.Image = Image.FromFile(sFileName);
            pePanNo.Tag = sFileName;
        }

        /// <summary>
        /// Follows the same pick, check and load steps, but fills the ration-number picture edit
        /// and its Tag.
        /// </summary>
        private void btnRationNumber_Click(object sender, EventArgs e)
        {
            OpenFileDialog opd = new OpenFileDialog();
            opd.FileName = string.Empty;
            opd.RestoreDirectory = true;
            string sFileName = string.Empty;
            if (opd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strfilename = System.IO.Path.GetDirectoryName(opd.FileName);
                sFileName = opd.FileName;
            }
            else
            {
                return;
            }
            if (System.IO.Path.GetExtension(sFileName).TrimStart('.').ToLower() != "jpg")
            {
                XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            peRationNumber.Image = Image.FromFile(sFileName);
            peRationNumber.Tag = sFileName;
        }

        /// <summary>
        /// Follows the same pick, check and load steps, but fills the voter-ID picture edit and its
        /// Tag.
        /// </summary>
        private void btnVoterId_Click(object sender, EventArgs e)
        {
            OpenFileDialog opd = new OpenFileDialog();
            opd.FileName = string.Empty;
            opd.RestoreDirectory = true;
            string sFileName = string.Empty;
            if (opd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strfilename = System.IO.Path.GetDirectoryName(opd.FileName);
                sFileName = opd.FileName;
            }
            else
            {
                return;
            }
            if (System.IO.Path.GetExtension(sFileName).TrimStart('.').ToLower() != "jpg")
            {
                XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            peVoterID.Image = Image.FromFile(sFileName);
            peVoterID.Tag = sFileName;
        }

        /// <summary>
        /// Shows the current Aadhar image in a modal viewer; any exception while the viewer is
        /// being created or shown is discarded.
        /// </summary>
        private void peAadharNo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage fvi = new FrmViewImage(peAadharNo.Image);
                fvi.ShowDialog();
            }
            catch { }

        }

        /// <summary>
        /// Shows the PAN image in the same viewer; any exception is discarded in the same way.
        /// </summary>
        private void pePanNo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage fvi = new FrmViewImage(pePanNo.Image);
                fvi.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Shows the ration-number image in the viewer, with exceptions discarded.
        /// </summary>
        private void peRationNumber_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage fvi = new FrmViewImage(peRationNumber.Image);
                fvi.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Shows the voter-ID image in the viewer, with exceptions discarded.
        /// </summary>
        private void peVoterID_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage fvi = new FrmViewImage(peVoterID.Image);
                fvi.ShowDialog();
            }
            catch { }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Show is modeless, so the registration form stays usable while the directors form
                // is open.
                FrmUpdateDirectors fud = new FrmUpdateDirectors();
                fud.Show();
            }
            catch { }
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose and only when it exists,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Lets the user rename, re-mark or delete one print format of the transaction type passed to the
 * constructor. On load, and after every action, LoadFormatTypes refills the lookup through
 * TransactionController and clears the editors. Picking a format re-reads every format of the type
 * from the service, then shows the matching row's name and default flag. Update writes the picked
 * row back and, when the box is checked, unmarks every other default. Delete removes the
 * additional and language details first, then the format row itself. Close is the only close path,
 * because ControlBox is false.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// The print formats of a transaction type: renames one or makes it the default format, or
    /// deletes it with its additional and language details.
    /// </summary>
    public partial class XFrmDeleteorUpdatePrintFormat : XtraForm
    {
        /// <summary>
        /// Fills the lookup and runs the three deletes; the format rows are read through the
        /// service instead.
        /// </summary>
        TransactionController objTC = new TransactionController();

        /// <summary>
        /// Set once in the constructor; it scopes the lookup, the format list and the deletes.
        /// </summary>
        string strTransType;

        public XFrmDeleteorUpdatePrintFormat(string TransType)
        {
            InitializeComponent();
            strTransType = TransType;
        }

        private void XFrmDeleteorUpdatePrintFormat_Load(object sender, EventArgs e)
        {
            LoadFormatTypes();
        }

        private void LoadFormatTypes()
        {
            objTC.loadLookUpEditForFormatType(lueFormatType, strTransType);
            // "-1" is what both button branches treat as no selection; the two lines after it
            // clear the editors whatever EditValueChanged filled in.
            lueFormatType.EditValue = "-1";
            txtFormatName.Text = string.Empty;
            chkDefaultFormat.Checked = false;
        }

        private List<C10001_PrintFormatDetailsEntity> PrintFormats()
        {
            // Queried fresh on every call, with nothing cached, so each selection change and each
            // Update costs one service round trip.
            IEnumerable<C10001_PrintFormatDetailsEntity> lstFormats = ConnectionController.Get<C10001_PrintFormatDetailsServices>().GetPrintFormatDetailsWithTransactioName(strTransType);
            // A null result becomes an empty list, so Find and foreach never see null.
            return lstFormats == null ? new List<C10001_PrintFormatDetailsEntity>() : lstFormats.ToList();
        }

        private void lueFormatType_EditValueChanged(object sender, EventArgs e)
        {
            // Find takes the first row with that FormatType; for "-1" or an empty value it finds
            // none, so the name is blanked and the box unchecked.
            C10001_PrintFormatDetailsEntity objFormat = PrintFormats().Find(p => p.FormatType == Convert.ToString(lueFormatType.EditValue));
            txtFormatName.Text = objFormat == null ? string.Empty : objFormat.FormatName;
            chkDefaultFormat.Checked = objFormat != null && objFormat.DefaultFormat;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // A null EditValue converts to an empty string, which both checks below reject.
            string FormatType = Convert.ToString(lueFormatType.EditValue);
            // The tags come from the designer's buttons; an unmatched tag does nothing.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Update":
                    if (string.IsNullOrEmpty(FormatType) || FormatType == "-1" || string.IsNullOrWhiteSpace(txtFormatName.Text))
                    {
                        XtraMessageBox.Show("Please Select Format Type and Enter Format Name", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    C10001_PrintFormatDetailsServices objPFS = ConnectionController.Get<C10001_PrintFormatDetailsServices>();
                    // Example: formats A (default) and B; B is picked with the box checked, so B
                    // is saved as default and A is saved unmarked. With the box unchecked, other
                    // rows are untouched and the type can end up with no default.
                    foreach (C10001_PrintFormatDetailsEntity objFormat in PrintFormats())
                    {
                        // A transaction type has one default format: the others lose the mark.
                        if (objFormat.FormatType == FormatType)
                        {
                            // Stored trimmed; the empty check above uses IsNullOrWhiteSpace, so a
                            // blank-only name never gets this far.
                            objFormat.FormatName = txtFormatName.Text.Trim();
                            objFormat.DefaultFormat = chkDefaultFormat.Checked;
                            objPFS.UpdatePrintFormatDetails(FormatType, objFormat);
                        }
                        else if (chkDefaultFormat.Checked && objFormat.DefaultFormat)
                        {
                            objFormat.DefaultFormat = false;
                            objPFS.UpdatePrintFormatDetails(objFormat.FormatType, objFormat);
                        }
                    }
                    XtraMessageBox.Show("Updated Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadFormatTypes();
                    break;
                case "Delete":
                    if (string.IsNullOrEmpty(FormatType) || FormatType == "-1")
                    {
                        XtraMessageBox.Show("Please Select Format Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (XtraMessageBox.Show("Do you want to Delete " + FormatType + " ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    // Detail rows go first and the format row last; only the last call's result
                    // decides which message is shown.
                    objTC.DeleteAdditionalPrintFormatDetails(FormatType, strTransType);
                    objTC.DeletePrintFormatLanguageDetails(FormatType, strTransType);
                    if (objTC.DeletePrintFormatDetails(FormatType, strTransType))
                        XtraMessageBox.Show("Deleted Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        XtraMessageBox.Show("Print Format not deleted", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Reloading resets the selection to "-1", so a deleted format can't stay
                    // picked.
                    LoadFormatTypes();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}

/*
 * Event handlers and helpers for the loan approval form. Double-clicking loads a picture into an
 * editable document or guarantor row, and the row then records the picture's folder and file name
 * in its P and FN cells; the check flag suppresses these writes and the member lookup. Leaving the
 * loan date recomputes the first EMI date from the EMI type, and leaving the member number looks
 * up the member name through objTC. Member photos and grid pictures are read back from folders
 * that objTC supplies, using fixed file-name rules.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class FrmLoanApproval : DevExpress.XtraEditors.XtraForm
    {
        private void Gview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Empties the column header menu, so grid columns offer no menu commands; other menu
            // types keep their items.
            if (e.MenuType == GridMenuType.Column)
            {
                (e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu).Items.Clear();
            }
        }

        private void repositoryDocumentsItemPictureEditImmagine_DoubleClik(object sender, EventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            // A picture is loaded only when both the editor and the whole grid view are editable.
            if (pe != null && !pe.ReadOnly && !gviewdocument.OptionsBehavior.ReadOnly)
            {
                pe.LoadImage();
            }
        }

        private void repositoryGuarantorItemPictureEditImmagine_DoubleClik(object sender, EventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe != null && !pe.ReadOnly && !gviewgurantors.OptionsBehavior.ReadOnly)
            {
                pe.LoadImage();
            }
        }

        /// <summary>
        /// A picture loaded into a document row keeps the folder and file it came from in the
        /// row's "P" and "FN", which the save copies from.
        /// </summary>
        private void repositoryDocumentsItemPictureEditImmagine_ImageChanged(object sender, EventArgs e)
        {
            SetRowImageFile(sender as PictureEdit, gviewdocument, "Imag", DocumentsRowIndex);
        }

        private void repositoryItemPictureEditImmagine_ImageChanged(object sender, EventArgs e)
        {
            SetRowImageFile(sender as PictureEdit, gviewgurantors, "pic", GurantorsRowIndex);
        }

        private void SetRowImageFile(PictureEdit pe, GridView view, string field, int rowIndex)
        {
            // Nothing is written while check is set, or when the editor has no file location, so
            // an image set without a file never overwrites P and FN.
            if (pe == null || check || string.IsNullOrEmpty(pe.GetLoadedImageLocation()))
                return;
            // A negative focused handle means no data row is focused, so the index kept for that
            // grid is used instead.
            int row = view.FocusedRowHandle >= 0 ? view.FocusedRowHandle : rowIndex;
            view.SetRowCellValue(row, field, pe.Image);
            // For a picture loaded from C:\scans\a.jpg, P becomes "C:\scans" and FN becomes
            // "a.jpg".
            view.SetRowCellValue(row, "P", System.IO.Path.GetDirectoryName(pe.GetLoadedImageLocation()));
            view.SetRowCellValue(row, "FN", System.IO.Path.GetFileName(pe.GetLoadedImageLocation()));
        }

        /// <summary>
        /// Removes every loan tab; the loan type then adds back the tabs it uses.
        /// </summary>
        private void ClearLoanTabsData()
        {
            // Always removing index 0 empties the collection whatever its size.
            while (tcOpeningDetails.TabPages.Count > 0)
            {
                tcOpeningDetails.TabPages.RemoveAt(0);
            }
        }

        /// <summary>
        /// Each label sits at the same position as its control in GIlistControls, so the two lists
        /// must keep the same order and length.
        /// </summary>
        public List<LabelControl> GIlistLables()
        {
            return new List<LabelControl> {
                        lblDate,
                        lblLoanDate,
                        lblBranch,
                        lblLoanType,
                        lblMemberName,
                        lblDirector,
                        lblLoanAmount,
                        lblTenure,
                        lblIntType,
                        lblIntRate,
                        lblPurpose,
                        lblEmidate,
                        lblEMI,
                        lblExecutive,
                        lblIRR,
                        lblLoanEndDate,
                        lblGiAccountNo,
                        lblApprovedBy,
                        lblApprovedAmount,
                        lblApplicationStatus,
                        lblAplicationNo,
                        lblRemarks
                    };
        }

        public List<Control> GIlistControls()
        {
            return new List<Control> {
                        deDate,
                        deLoanDate,
                        lueBranch,
                        lueLoanType,
                        lueMemberName,
                        lueDirector,
                        txtLoanAmount,
                        txtTenure,
                        lueIntType,
                        lueIntRate,
                        luePurpose,
                        deEMIDAte,
                        txtEMI,
                        lueExecutive,
                        txtIRR,
                        deLoanEndDate,
                        lueGIAccountNo,
                        leApprovedBy,
                        txtApprovedAmount,
                        leApplicationStatus,
                        txtAppNo,
                        txtRemarks
                    };
        }

        /// <summary>
        /// After the loan date was edited, a loan date later than the transaction date is set back,
        /// and the first EMI date becomes one period after the loan date less a day.
        /// </summary>
        private void deLoanDate_Leave(object sender, EventArgs e)
        {
            // IsEdit is cleared on every path, so leaving the field a second time without a new
            // edit changes nothing.
            if (IsEdit)
            {
                if (deDate.DateTime.Date >= deLoanDate.DateTime.Date)
                {
                    // Each EMI type code adds one period to the loan date and takes off a day; for
                    // example, type "2" with a loan date of 15 Jan gives 14 Feb. AddMonths clamps
                    // to the month's end, so 31 Jan gives 28 or 29 Feb, less a day. Any other code
                    // uses the loan date itself.
                    switch (Convert.ToString(lueEMIType.EditValue))
                    {
                        case "1":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddDays(7).AddDays(-1);
                            break;
                        case "2":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(1).AddDays(-1);
                            break;
                        case "3":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(3).AddDays(-1);
                            break;
                        case "4":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(6).AddDays(-1);
                            break;
                        case "5":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddYears(1).AddDays(-1);
                            break;
                        case "6":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddDays(15).AddDays(-1);
                            break;
                        default:
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date;
                            break;
                    }
                }
                else
                {
                    // A loan date later than the transaction date is replaced by the transaction
                    // date, and focus goes back to the loan date field.
                    deLoanDate.DateTime = deDate.DateTime.Date;
                    XtraMessageBox.Show("Loan Date should not be greater than Transaction" + lblDate.Text, this.Text);
                    IsEdit = false;
                    deLoanDate.Focus();
                    return;
                }
                IsEdit = false;
            }
        }

        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {
            // Any typing marks the member number as edited, so the next leave runs a single
            // lookup.
            isMEdit = true;
        }

        private void txtMemberNo_Leave(object sender, EventArgs e)
        {
            // The lookup needs a member number value, check to be clear and an edit since the last
            // lookup.
            if (!string.IsNullOrEmpty(Convert.ToString(lueMemberNo.EditValue)) && !check && isMEdit)
            {
                string CustomerId = objTC.GetMemberShipDetails(Convert.ToString(lueMemberNo.EditValue), deDate.DateTime.Date);
                // An empty result or "-1" counts as not found.
                if (!string.IsNullOrEmpty(CustomerId) && CustomerId != "-1")
                {
                    lueMemberName.EditValue = Convert.ToInt32(CustomerId);
                }
                else
                {
                    // Selects whatever key the lookup shows for the display text of "-1", then
                    // returns focus to the member number.
                    lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText(lueMemberName.Properties.GetDisplayText("-1"));
                    lueMemberNo.Focus();
                }
                // Cleared only after a lookup, so leaving while check is set keeps the edit
                // pending.
                isMEdit = false;
            }
        }

        /// <summary>
        /// Shows the member's photo and signature from the files the application saved under the
        /// member's id; a missing file leaves the picture empty.
        /// </summary>
        public void PhotoandSinaturegetfilename()
        {
            // Any failure, such as a missing file or a failed lookup, is swallowed. Both pictures
            // are cleared first so the previous member's images never remain; if the photo fails,
            // the signature is not loaded either.
            try
            {
                Customer.Image = null;
                Signature.Image = null;
                // The returned code is the file name stem used for both the photo and the
                // signature.
                string code = objTC.GetNameByID(Convert.ToString(lueMemberNo.EditValue), "1312");
                targetPhotoPath = objTC.GetCustomerPhotoPath();
                Customer.Image = Image.FromFile(System.IO.Path.Combine(targetPhotoPath, code + ".jpg"));
                targetSignaturePath = objTC.GetCustomerSignaturePath();
                Signature.Image = Image.FromFile(System.IO.Path.Combine(targetSignaturePath, code + ".jpg"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The application saves its guarantor and document pictures under its TransType followed
        /// by the 1-based row number.
        /// </summary>
        public void GuarantorGetFileNames()
        {
            LoadGridImages(gviewgurantors, "pic", objTC.GetGuarantorsImagePath());
        }

        public void DocumentsGetFileNames()
        {
            LoadGridImages(gviewdocument, "Imag", objTC.GetDocumentPath());
        }

        private void LoadGridImages(GridView view, string field, string path)
        {
            // The loop index serves as both the row handle and the file number. If TransType were
            // X, row 0 would read X1.jpg and row 1 would read X2.jpg. A row whose file is absent
            // keeps its current picture, P and FN.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                string file = System.IO.Path.Combine(path, TransType + (i + 1).ToString() + ".jpg");
                if (System.IO.File.Exists(file))
                {
                    view.SetRowCellValue(i, field, Image.FromFile(file));
                    // P and FN get the same values that SetRowImageFile writes, so a row filled
                    // here saves like one the user loaded.
                    view.SetRowCellValue(i, "P", path);
                    view.SetRowCellValue(i, "FN", System.IO.Path.GetFileName(file));
                }
            }
        }
    }
}

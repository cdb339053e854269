/*
 * Moves data between DevExpress editor controls and entity objects for a transaction form, in both
 * directions. The Insert-style methods read picture editors or a grid's bound DataTable and build
 * entities, encoding images as JPEG bytes and filling blank cells with defaults. The Retrive-style
 * methods convert a DataTable with GeneralController.DataTableToList. They then push the first
 * entity into text, date and lookup editors, or push every entity into a grid. Lookup editors are
 * set by turning the stored value into its display text and that text back into a key. The
 * grid-backed methods need the grid's DataSource to already be a DataTable with the named columns,
 * because they clear it, add blank rows and then fill cells by row index through the view.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Transactions;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class ImportController : TransactionController
    {
        #region "SPMSRTransactionInsertImagesDetails"
        /// <summary>
        /// Builds an images entity from two picture editors. A present image becomes JPEG bytes,
        /// and a missing one becomes a zero-length array rather than null, so Image1 and Image2 are
        /// always non-null on the returned entity.
        /// </summary>
        public C10001_ImagesEntity SPMSRTransactionInsertImagesDetails(string MasterName, string MasterType, PictureEdit peImg1, PictureEdit peImg2, bool IsUpdate)
        {
            C10001_ImagesEntity Ent = new C10001_ImagesEntity();
            Ent.MasterName = MasterName;
            Ent.MasterType = MasterType;
            if (peImg1.Image != null)
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    // Re-encoding means the stored bytes are JPEG whatever format the editor
                    // originally loaded, so any transparency in the source image is lost.
                    peImg1.Image.Save(ms, ImageFormat.Jpeg);
                    byte[] b = ms.ToArray();
                    Ent.Image1 = b;
                }
            }
            else
            {
                // An unwritten MemoryStream yields a zero-length array.
                // SPMSRTransactionRetriveImagesDetails treats a length of 0 as no image and clears
                // the editor, so this value round-trips as an empty picture.
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] b = ms.ToArray();
                    Ent.Image1 = b;
                }
            }
            if (peImg2.Image != null)
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    peImg2.Image.Save(ms, ImageFormat.Jpeg);
                    byte[] b = ms.ToArray();
                    Ent.Image2 = b;
                }
            }
            else
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] b = ms.ToArray();
                    Ent.Image2 = b;
                }
            }
            
            return Ent;
        }
        #endregion

        #region "SPMSRTransactionRetriveMemberShipDetails"
        /// <summary>
        /// Fills the membership controls from the first row of dtt only; further rows are ignored.
        /// Unlike the other retrieve methods, an empty table leaves every control holding its
        /// previous value instead of resetting it.
        /// </summary>
        public void SPMSRTransactionRetriveMemberShipDetails(string TransId, DataTable dtt, DateEdit dtPurchaseDate, LookUpEdit lueCustomerType, TextEdit txtCustomerCode, TextEdit txtMemberShipNo, TextEdit txtSalutation, TextEdit txtName, LookUpEdit lueDirector, LookUpEdit lueCategory, TextEdit txtNo_OfShares, TextEdit txtShareValue, TextEdit txtEntranceFee, TextEdit txtAmount1, TextEdit txtAmount2, TextEdit txtopeningdivident, TextEdit txtOldMemberNo)
        {
            List<SPC130001_MemberShipDetailsEntity> LstEnt = new List<SPC130001_MemberShipDetailsEntity>();
            LstEnt = GeneralController.DataTableToList<SPC130001_MemberShipDetailsEntity>(dtt);
            if (LstEnt.Count > 0)
            {
                dtPurchaseDate.EditValue = LstEnt[0].PurchaseDate;
                // The stored value is mapped to the lookup's display text and that text is mapped
                // back to a key. The editor therefore receives the key the lookup associates with
                // that text.
                lueCustomerType.EditValue = lueCustomerType.Properties.GetKeyValueByDisplayText(lueCustomerType.Properties.GetDisplayText(LstEnt[0].CustomerType));
                txtCustomerCode.Text = LstEnt[0].CustomerCode.ToString();
                // Tag keeps the raw membership number for later reads, while Text shows a readable
                // name looked up from it.
                txtMemberShipNo.Tag = LstEnt[0].MemberShipNo.ToString();
                // The match compares NodeID's string form with MemberShipNo. For example, a NodeID
                // of 42 matches the membership number "42".
                txtMemberShipNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == LstEnt[0].MemberShipNo).Name;
                txtSalutation.Text = LstEnt[0].Salutation;
                txtName.Text = LstEnt[0].Name;
                // txtName.Tag carries the row's RowId alongside the displayed name.
                txtName.Tag = LstEnt[0].RowId;
                lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(LstEnt[0].Director));
                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(LstEnt[0].Category));
                txtNo_OfShares.Text = LstEnt[0].NoOfShares.ToString();
                txtShareValue.Text = LstEnt[0].ShareValue.ToString();
                txtEntranceFee.Text = LstEnt[0].EntranceFee.ToString();
                txtAmount1.Text = LstEnt[0].Amount1.ToString();
                txtAmount2.Text = LstEnt[0].Amount2.ToString();
                txtopeningdivident.Text = LstEnt[0].OpeningDivident.ToString();
                txtOldMemberNo.Text = LstEnt[0].OldMemberNo.ToString();
            }
        }


        #endregion

        #region "SPMSRTransactionRetriveAddInfo"
        /// <summary>
        /// Fills the address controls from the first row of dtt and always returns true. With an
        /// empty table, text boxes are set to "" and lookups to the key whose display text is
        /// "Select". That key is null when a lookup has no such item.
        /// </summary>
        public bool SPMSRTransactionRetriveAddInfo(string MasterId, DataTable dtt, string MasterTYpe, TextEdit txtSalutation, TextEdit txtRelationName, TextEdit txtAdd1, TextEdit txtAdd2, TextEdit txtAdd3, LookUpEdit lueTaluk, LookUpEdit lueCity, TextEdit txtPin, LookUpEdit lueDistrict, LookUpEdit lueState, LookUpEdit lueCountry, TextEdit txtContactPerson, TextEdit txtPhone, TextEdit txtMobile1, TextEdit txtMobile2, TextEdit txtEmail)
        {
            List<C10001_AddressInfoDetailsEntity> LstEnt = new List<C10001_AddressInfoDetailsEntity>();
            LstEnt = GeneralController.DataTableToList<C10001_AddressInfoDetailsEntity>(dtt);
            // 000 is just zero, so this is the same non-empty test as Count > 0 in the other
            // methods.
            if (LstEnt.Count > 000)
            {
                txtSalutation.Text = LstEnt[0].Salutation;
                txtRelationName.Text = LstEnt[0].RelationName;
                txtAdd1.Text = LstEnt[0].Address1;
                txtAdd2.Text = LstEnt[0].Address2;
                txtAdd3.Text = LstEnt[0].Address3;
                // Address4 is the field shown through the taluk lookup, using the same
                // display-text round trip as the other lookups.
                lueTaluk.EditValue = lueTaluk.Properties.GetKeyValueByDisplayText(lueTaluk.Properties.GetDisplayText(LstEnt[0].Address4));
                lueCity.EditValue = lueCity.Properties.GetKeyValueByDisplayText(lueCity.Properties.GetDisplayText(LstEnt[0].City));
                txtPin.Text = LstEnt[0].PIN;
                lueDistrict.EditValue = lueDistrict.Properties.GetKeyValueByDisplayText(lueDistrict.Properties.GetDisplayText(LstEnt[0].District));
                lueState.EditValue = lueState.Properties.GetKeyValueByDisplayText(lueState.Properties.GetDisplayText(LstEnt[0].State));
                lueCountry.EditValue = lueCountry.Properties.GetKeyValueByDisplayText(lueCountry.Properties.GetDisplayText(LstEnt[0].Country));
                txtMobile1.Text = LstEnt[0].Mobile1;
                txtMobile2.Text = LstEnt[0].Mobile2;
                txtPhone.Text = LstEnt[0].Telephone;
                txtEmail.Text = LstEnt[0].Email;
                txtContactPerson.Text = LstEnt[0].ContactPerson;
            }
            else
            {
                txtSalutation.Text = "";
                txtRelationName.Text = "";
                txtAdd1.Text = "";
                txtAdd2.Text = "";
                txtAdd3.Text = "";
                lueTaluk.EditValue = lueCity.Properties.GetKeyValueByDisplayText("Select");
                lueCity.EditValue = lueCity.Properties.GetKeyValueByDisplayText("Select");
                txtPin.Text = "";
                lueDistrict.EditValue = lueDistrict.Properties.GetKeyValueByDisplayText("Select");
                lueState.EditValue = lueState.Properties.GetKeyValueByDisplayText("Select");
                lueCountry.EditValue = lueCountry.Properties.GetKeyValueByDisplayText("Select");
                txtMobile1.Text = "";
                txtMobile2.Text = "";
                txtPhone.Text = "";
                txtEmail.Text = "";
                txtContactPerson.Text = "";
            }
            return true;
        }

        #endregion

        #region "SPMSRTransactionRetrivePersonalInfo"
        /// <summary>
        /// Fills the personal-info controls from the first row of dtt and always returns true.
        /// Dates are assigned only when present. Religion and gender fall back to the key "-1" when
        /// no key matches. An empty table sets both dates to today and the lookups to their
        /// "Select" item.
        /// </summary>
        public bool SPMSRTransactionRetrivePersonalInfo(string MasterId, DataTable dtt, string MasterTYpe, TextEdit txtAge, DateEdit deDOB, DateEdit deDOM, LookUpEdit lueGender, LookUpEdit lueBG, LookUpEdit lueCaste, LookUpEdit lueSubCaste, LookUpEdit lueReligion, TextEdit  txtAadharNo, TextEdit txtPanNo, LookUpEdit luefarmerType, LookUpEdit lueCitizenType,TextEdit  txtRationNumber)
        {
            List<C10001_PersonalInfoDetailsEntity> LstEnt = new List<C10001_PersonalInfoDetailsEntity>();
            LstEnt = GeneralController.DataTableToList<C10001_PersonalInfoDetailsEntity>(dtt);
            if (LstEnt.Count > 0)
            {
                txtAge.Text = LstEnt[0].Age.ToString();
                // A null date leaves the editor's earlier value in place instead of clearing it.
                if (LstEnt[0].DateOfBirth != null)
                {
                    deDOB.EditValue = LstEnt[0].DateOfBirth;
                }
                if (LstEnt[0].DateOfMarriage != null)
                {
                    deDOM.EditValue = LstEnt[0].DateOfMarriage;
                }
                lueCaste.EditValue = lueCaste.Properties.GetKeyValueByDisplayText(lueCaste.Properties.GetDisplayText(LstEnt[0].CasteCategory));
                lueSubCaste.EditValue = lueSubCaste.Properties.GetKeyValueByDisplayText(lueSubCaste.Properties.GetDisplayText(LstEnt[0].SubCasteCategory));
                // The key lookup runs twice, once for the null test and once for the assignment.
                // When the stored religion has no matching item, the editor gets "-1" instead of
                // null.
                lueReligion.EditValue = lueReligion.Properties.GetKeyValueByDisplayText(lueReligion.Properties.GetDisplayText(LstEnt[0].Religion)) == null ? "-1" : lueReligion.Properties.GetKeyValueByDisplayText(lueReligion.Properties.GetDisplayText(LstEnt[0].Religion));
                // Same fallback as religion: an unmatched gender gives "-1".
                lueGender.EditValue = lueGender.Properties.GetKeyValueByDisplayText(lueGender.Properties.GetDisplayText(LstEnt[0].Gender)) == null ? "-1" : lueGender.Properties.GetKeyValueByDisplayText(lueGender.Properties.GetDisplayText(LstEnt[0].Gender));
                txtAadharNo.Text = LstEnt[0].AadharNo;
                txtPanNo.Text = LstEnt[0].PANNo;
                luefarmerType.EditValue= luefarmerType.Properties.GetKeyValueByDisplayText(luefarmerType.Properties.GetDisplayText(LstEnt[0].FarmerType));
                lueCitizenType.EditValue = lueCitizenType.Properties.GetKeyValueByDisplayText(lueCitizenType.Properties.GetDisplayText(LstEnt[0].CitizenType));
                txtRationNumber.Text = LstEnt[0].RationNumber;
            }
            else
            {
                txtAge.Text = "";
                deDOB.DateTime = DateTime.Today;
                deDOM.DateTime = DateTime.Today;
                lueCaste.EditValue = lueCaste.Properties.GetKeyValueByDisplayText("Select");
                lueSubCaste.EditValue = lueSubCaste.Properties.GetKeyValueByDisplayText("Select");
                lueReligion.EditValue = lueReligion.Properties.GetKeyValueByDisplayText("Select");
                lueGender.EditValue = lueGender.Properties.GetKeyValueByDisplayText("Select");
                txtAadharNo.Text = "";
                txtPanNo.Text = "";
                txtRationNumber.Text = "";
                lueCitizenType.EditValue = lueCitizenType.Properties.GetKeyValueByDisplayText("Select");
            }
            return true;
        }

        #endregion

        #region "SPMSRTransactionRetriveNomineeDetails"
        /// <summary>
        /// Fills the nominee controls from the first row of dtt. It returns string.Empty on both
        /// paths, so the return value carries no status.
        /// </summary>
        public string SPMSRTransactionRetriveNomineeDetails(string TransId, DataTable dtt, TextEdit txtSalutation, TextEdit txtNomineeName, TextEdit txtAge, DateEdit deDateOfBirth, TextEdit txtRelationName, TextEdit txtOther1, TextEdit txtOther2)
        {
            List<C13001_NomineeDetailsEntity> LstEnt = new List<C13001_NomineeDetailsEntity>();
            LstEnt = GeneralController.DataTableToList<C13001_NomineeDetailsEntity>(dtt);
            if (LstEnt.Count > 0)
            {
                txtSalutation.Text = LstEnt[0].Salutation;
                txtNomineeName.Text = LstEnt[0].NomineeName;
                // An age of 0 is shown as blank rather than "0". For example, Age 0 gives "" and
                // Age 34 gives "34".
                txtAge.Text = LstEnt[0].Age == 0 ? "" : LstEnt[0].Age.ToString();
                deDateOfBirth.DateTime = LstEnt[0].DateOfBirth;
                txtRelationName.Text = LstEnt[0].RelationName;
                txtOther1.Text = LstEnt[0].Other1;
                txtOther2.Text = LstEnt[0].Other2;
            }
            else
            {
                txtSalutation.Text = "";
                txtNomineeName.Text = "";
                txtAge.Text = "";
                // Without a nominee row, the date of birth shows today's date rather than being
                // left empty.
                deDateOfBirth.DateTime = DateTime.Today;
                txtRelationName.Text = "";
                txtOther1.Text = "";
                txtOther2.Text = "";
            }
            return string.Empty;
        }
        #endregion

        #region "SPMSRTransactionRetriveCustomerPropertyDetails"
        /// <summary>
        /// Refills a property grid from dtt and always returns true. It clears the bound table,
        /// adds one blank row per entity, rebinds, and then writes each entity's fields into cells
        /// by row index. Cells are addressed by the loop index i, so this relies on the view's row
        /// handles following the order in which rows were added.
        /// </summary>
        public bool SPMSRTransactionRetriveCustomerPropertyDetails(string MasterName, DataTable dtt, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<C13001_CustomerPropertyDetailsEntity> LstEnt = new List<C13001_CustomerPropertyDetailsEntity>();
            LstEnt = GeneralController.DataTableToList<C13001_CustomerPropertyDetailsEntity>(dtt);
            DataTable dtImport = (DataTable)grid.DataSource;
            // Clearing first means the grid shows only the rows from dtt. An empty dtt leaves the
            // grid with no rows.
            dtImport.Rows.Clear();
            grid.DataSource = dtImport;
            if (LstEnt.Count > 0)
            {
                for (int i = 0; i < LstEnt.Count; i++)
                {
                    // Rows are added empty and filled through the view afterwards, so every value
                    // goes through the grid's column bindings.
                    DataRow dr = dtImport.NewRow();
                    dtImport.Rows.Add(dr);
                }
                grid.DataSource = dtImport;
                for (int i = 0; i < LstEnt.Count; i++)
                {
                    // Column names are short codes. Here O1 to O3 take Others1 to Others3, VN
                    // takes the village, PBNO takes the passbook number, and E, W, N and S take
                    // the four boundaries.
                    gview.SetRowCellValue(i, "SurveyNo", LstEnt[i].SurveyNo);
                    gview.SetRowCellValue(i, "NoOfAcers", LstEnt[i].NoOfAcers);
                    gview.SetRowCellValue(i, "O1", LstEnt[i].Others1);
                    gview.SetRowCellValue(i, "O2", LstEnt[i].Others2);
                    gview.SetRowCellValue(i, "O3", LstEnt[i].Others3);
                    gview.SetRowCellValue(i, "VN", LstEnt[i].VillageName);
                    gview.SetRowCellValue(i, "PBNO", LstEnt[i].PassBookNo);
                    gview.SetRowCellValue(i, "E", LstEnt[i].East);
                    gview.SetRowCellValue(i, "W", LstEnt[i].West);
                    gview.SetRowCellValue(i, "N", LstEnt[i].North);
                    gview.SetRowCellValue(i, "S", LstEnt[i].South);
                }
            }
            return true;
        }
        #endregion

        #region "SPMSRTransactionRetriveBankDetails"
        /// <summary>
        /// Copies bank name, account number, branch and IFSC code from the first row into text
        /// boxes, or clears all four when dtt is empty. It always returns true.
        /// </summary>
        public bool SPMSRTransactionRetriveBankDetails(string MasterId, DataTable dtt, TextEdit txtbankName, TextEdit txtaccNo, TextEdit txtBranch, TextEdit txtifscCode)
        {
            List<SPMasterInfoDetailEntity> LstEnt = new List<SPMasterInfoDetailEntity>();
            LstEnt = GeneralController.DataTableToList<SPMasterInfoDetailEntity>(dtt);
            if (LstEnt.Count > 0)
            {
                txtbankName.Text = LstEnt[0].BankName;
                txtaccNo.Text = LstEnt[0].AccountNumber;
                txtBranch.Text = LstEnt[0].Branch;
                txtifscCode.Text = LstEnt[0].IFSCCode;
            }
            else
            {
                txtbankName.Text = "";
                txtaccNo.Text = "";
                txtBranch.Text = "";
                txtifscCode.Text = "";
            }
            return true;
        }

        #endregion

        #region "SPMSRTransactionRetriveImagesDetails"
        /// <summary>
        /// Loads up to two images from the first row of dtt into picture editors and always returns
        /// true. An empty table leaves both editors unchanged. A null or zero-length array, such as
        /// the empty arrays SPMSRTransactionInsertImagesDetails stores, clears the editor.
        /// </summary>
        public bool SPMSRTransactionRetriveImagesDetails(string MasterName, DataTable dtt, PictureEdit peImg1, PictureEdit peImg2)
        {
            List<C10001_ImagesEntity> LstEnt = new List<C10001_ImagesEntity>();
            LstEnt = GeneralController.DataTableToList<C10001_ImagesEntity>(dtt);
            if (LstEnt.Count > 0)
            {
                byte[] bImg1 = LstEnt[0].Image1;
                if (bImg1 != null && bImg1.Length > 0)
                {
                    // The stream is not wrapped in using because an Image created by
                    // Image.FromStream needs its stream to stay open for as long as the image is
                    // used.
                    MemoryStream msImg1 = new MemoryStream(bImg1);
                    peImg1.Image = Image.FromStream(msImg1);
                }
                else
                {
                    peImg1.Image = null;
                }

                

                // Image2 follows the same rule as Image1, independently, so one image can be
                // present while the other is cleared.
                byte[] bImg2 = LstEnt[0].Image2;
                if (bImg2 != null && bImg2.Length > 0)
                {
                    MemoryStream msImg2 = new MemoryStream(bImg2);
                    peImg2.Image = Image.FromStream(msImg2);
                }
                else
                {
                    peImg2.Image = null;
                }


            }
            return true;
        }
        #endregion

        #region "Transactions"
        /// <summary>
        /// Builds one notice entity per row of the grid's DataTable, in row order. Blank cells take
        /// defaults: empty strings, 0, today's date or a new GUID. InterestAmount, ClosingBalance
        /// and Balance are always 0 here. LoanType comes from the argument, not from the grid.
        /// </summary>
        public List<C13001_NoticeDetailsEntity> InsertNoticeDetails(string TransId, string LoanType, DevExpress.XtraGrid.GridControl grid, bool IsUpdate)
        {
            List<C13001_NoticeDetailsEntity> LstFert = new List<C13001_NoticeDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_NoticeDetailsEntity Ent = new C13001_NoticeDetailsEntity();
                Ent.TransId = TransId;
                // DBNull.ToString() returns an empty string, so DBNull cells take the default as
                // well. The ternary returns the same text in either case, which turns null-like
                // cells into string.Empty.
                Ent.AccountNo = string.IsNullOrEmpty(dt.Rows[i]["ANO"].ToString()) ? string.Empty : dt.Rows[i]["ANO"].ToString();
                Ent.Customer = string.IsNullOrEmpty(dt.Rows[i]["C"].ToString()) ? string.Empty : dt.Rows[i]["C"].ToString();
                // For example, a DBNull or empty LAmt gives 0 and "1500" gives 1500m. Text that is
                // not numeric would make Convert.ToDecimal throw.
                Ent.LoanAmount = string.IsNullOrEmpty(dt.Rows[i]["LAmt"].ToString()) ? 0 : Convert.ToDecimal(dt.Rows[i]["LAmt"]);
                Ent.AgeDays = string.IsNullOrEmpty(dt.Rows[i]["ADays"].ToString()) ? 0 : Convert.ToInt32(dt.Rows[i]["ADays"]);
                Ent.LoanType = LoanType;
                // Blank date cells default to DateTime.Now.Date, which is today at midnight. The
                // same rule applies to the four dates below.
                Ent.StartDate = string.IsNullOrEmpty(dt.Rows[i]["SDate"].ToString()) ? DateTime.Now.Date : Convert.ToDateTime(dt.Rows[i]["SDate"]);
                Ent.LastIntrestDate = string.IsNullOrEmpty(dt.Rows[i]["LID"].ToString()) ? DateTime.Now.Date : Convert.ToDateTime(dt.Rows[i]["LID"]);
                Ent.LastPaidDate = string.IsNullOrEmpty(dt.Rows[i]["LPD"].ToString()) ? DateTime.Now.Date : Convert.ToDateTime(dt.Rows[i]["LPD"]);
                Ent.DueDate = string.IsNullOrEmpty(dt.Rows[i]["DD"].ToString()) ? DateTime.Now.Date : Convert.ToDateTime(dt.Rows[i]["DD"]);
                Ent.AuctionDate = string.IsNullOrEmpty(dt.Rows[i]["AD"].ToString()) ? DateTime.Now.Date : Convert.ToDateTime(dt.Rows[i]["AD"]);
                // A row that already has a RowId, such as one written by RetriveNoticeDetails,
                // keeps it. A blank row gets a fresh GUID.
                Ent.RowId = string.IsNullOrEmpty(dt.Rows[i]["RowId"].ToString()) ? Guid.NewGuid().ToString() : dt.Rows[i]["RowId"].ToString();
                // The serial number is the zero-based row position, so the third row gets 2.
                Ent.BodySerialNo = i;
                Ent.InterestAmount = 0;
                Ent.ClosingBalance = 0;
                Ent.Balance = 0;
                LstFert.Add(Ent);
            }
            return LstFert;
        }
        /// <summary>
        /// Refills the notice grid from dtt and always returns true. It uses the same column names
        /// that InsertNoticeDetails reads, so saved rows round-trip, including RowId.
        /// InterestAmount and the balance fields are not written to the grid.
        /// </summary>
        public bool RetriveNoticeDetails(string transId, DataTable dtt, DevExpress.XtraGrid.GridControl gridDeposit, DevExpress.XtraGrid.Views.Grid.GridView gviewDeposit)
        {
            List<C13001_NoticeDetailsEntity> LstEnt = new List<C13001_NoticeDetailsEntity>();
            LstEnt = GeneralController.DataTableToList<C13001_NoticeDetailsEntity>(dtt);
            DataTable dt = (DataTable)gridDeposit.DataSource;

            // Existing rows are removed so the grid ends up holding exactly one row per entity in
            // dtt. An empty dtt leaves the grid empty.
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }

            if (LstEnt.Count > 0)
            {
                for (int i = 0; i < LstEnt.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                // Rebinding happens after the blank rows exist, so the row indices 0 to n-1 used
                // below refer to rows that are present.
                gridDeposit.DataSource = dt;
                for (int i = 0; i < LstEnt.Count; i++)
                {
                    gviewDeposit.SetRowCellValue(i, "ANO", LstEnt[i].AccountNo);
                    gviewDeposit.SetRowCellValue(i, "C", LstEnt[i].Customer);
                    gviewDeposit.SetRowCellValue(i, "LAmt", LstEnt[i].LoanAmount);
                    gviewDeposit.SetRowCellValue(i, "ADays", LstEnt[i].AgeDays);
                    gviewDeposit.SetRowCellValue(i, "SDate", LstEnt[i].StartDate);
                    gviewDeposit.SetRowCellValue(i, "LID", LstEnt[i].LastIntrestDate);
                    gviewDeposit.SetRowCellValue(i, "LPD", LstEnt[i].LastPaidDate);
                    gviewDeposit.SetRowCellValue(i, "DD", LstEnt[i].DueDate);
                    gviewDeposit.SetRowCellValue(i, "AD", LstEnt[i].AuctionDate);
                    gviewDeposit.SetRowCellValue(i, "RowId", LstEnt[i].RowId);
                }
            }
            return true;
        }

        #endregion

        #region "SPMSRTransactionInsertDocuments"
        /// <summary>
        /// Builds one document entity per grid row. DocumentName is always empty, and RowId is
        /// always a new GUID, so unlike notices an existing id is not kept. The image is either
        /// JPEG bytes from the "Imag" cell or a zero-length array.
        /// </summary>
        public List<C13001_DocumentDetailsEntity> InsertDocumentsMM(string TransId, DevExpress.XtraGrid.GridControl grid, bool IsUpdate)
        {
            List<C13001_DocumentDetailsEntity> LstEnt = new List<C13001_DocumentDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_DocumentDetailsEntity Ent = new C13001_DocumentDetailsEntity();
                Ent.TransId = TransId;
                Ent.DocumentName = "";
                Ent.Description = string.IsNullOrEmpty(dt.Rows[i]["des"].ToString()) ? string.Empty : dt.Rows[i]["des"].ToString();
                Ent.RowId = Guid.NewGuid().ToString();
                // When the entry with Id 130010 in FrmMainForm.lstFCDEnt has Status true, image
                // bytes are not taken from the grid and every document gets a zero-length array.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status==true)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        byte[] b = ms.ToArray();
                        Ent.Image = b;
                    }
                }
                else
                {
                    try
                    {
                        // A DBNull cell passes this null test, and the cast below then throws.
                        // That case, like any failure while saving, lands in the catch and
                        // produces a zero-length array.
                        if (dt.Rows[i]["Imag"] != null)
                        {
                            using (MemoryStream ms = new MemoryStream())
                            {
                                // The cell must hold a System.Drawing.Image for the cast to
                                // succeed, and it is re-encoded as JPEG in the same way as the
                                // picture editors.
                                Image img = (Image)dt.Rows[i]["Imag"];
                                img.Save(ms, ImageFormat.Jpeg);
                                byte[] b = ms.ToArray();
                                Ent.Image = b;
                            }
                        }
                        else
                        {
                            using (MemoryStream ms = new MemoryStream())
                            {
                                byte[] b = ms.ToArray();
                                Ent.Image = b;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception while reading or encoding the image is swallowed here, and
                        // the document is still added with an empty image.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            byte[] b = ms.ToArray();
                            Ent.Image = b;
                        }
                    }

                }
                // Each row is added whatever happened with its image, so the returned list always
                // has one entry per row of the grid's table.
                LstEnt.Add(Ent);
            }
            return LstEnt;
        }
        #endregion
    }
}

/*
 * Drives the release voucher screen along three paths: entering a new release, viewing a saved
 * voucher by its number, and editing or deleting that voucher. Picking an account pulls the open
 * seizure and the loan details into the form. The days and charge are recomputed from the seize
 * date, release date and rate. Saving writes the header, the release row, an optional sold row,
 * the seize status and the ledger lines inside one TransactionScope, so they commit together or
 * not at all. Most inputs follow one pattern: EditValueChanged raises a flag unless the shared
 * check flag is on, and Leave acts on that flag and clears it, so fields filled in code never
 * trigger reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Entities;
using Services;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Release (230029) of a seized loan account: its release details (13001_ReleaseDetails, Type
    /// "1" a release, else sold with 13001_SoldDetails), the account's seize status, the charges
    /// received in the payment grid (ledger lines against the charges account) and other info.
    /// The general info's bill reference holds the seize voucher's number, as the release report
    /// reads it.
    /// </summary>
    public partial class FrmReleaseProperties
    {
        /// <summary>
        /// The helper controllers used below. objTrans reads seize details and stores the general
        /// info header, objFC handles dates, SMS and column features, objUC answers the user's
        /// rights, and objPD prints.
        /// </summary>
        private TestWebApi.TransController objTrans = new TestWebApi.TransController();
        private FeatureController objFC = new FeatureController();
        private UsersController objUC = new UsersController();
        private PrintDetailsController objPD = new PrintDetailsController();
        /// <summary>
        /// Starting voucher series. A branch's series replaces it when the branch changes or on a
        /// first save, and Clear keeps whatever value it holds by then.
        /// </summary>
        private string VSeries = "RL";
        /// <summary>
        /// Empty for a new entry until SaveInfo creates a Guid. GetViewData sets it from the
        /// voucher number, and update and delete act on it.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// TransId of the seizure this release closes. GIValidation refuses to save while it is
        /// empty, so it must come from LoadSeizeDetails or from a loaded voucher.
        /// </summary>
        private string SeizeTransId = string.Empty;

        private void FrmReleaseProperties_Load(object sender, EventArgs e)
        {
            // The print and SMS menus are built from stored formats first, and only then are click
            // handlers attached to their items.
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (var item in tbtnPrint.ItemLinks)
            {
                ((BarButtonItemLink)(item)).Item.ItemClick += new ItemClickEventHandler(tbtnPrintItems_ItemClick);
            }
            objTC.LoadSMSTransaction(TransType, brmSMS, barManager1, bar1);
            foreach (var item in brmSMS.ItemLinks)
            {
                ((BarButtonItemLink)(item)).Item.ItemClick += new ItemClickEventHandler(brmSMSItems_ItemClick);
            }
            // Lookups must be loaded before Clear, because Clear picks each lookup's "Select"
            // entry by its display text.
            LoadFrom();
            List<string> LstVseriesSerials = objTC.LoadVSeries(VSeries, TransType);
            // With more than one series for this type, a drop-down replaces the text box, and
            // AllowMVSeries = 1 tells CheckView to read the drop-down.
            if (LstVseriesSerials.Count > 1)
            {
                AllowMVSeries = 1;
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                LUEVSeries.Properties.Items.AddRange(LstVseriesSerials.ToArray());
            }
            Clear();
        }

        private void LoadFrom()
        {
            // Lookups are filled from the cached master list FrmMainForm.lstMDEnt. tbtnRefresh
            // reloads that list and then calls this method again.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, false, 1001, lueLoanType, TransType, "Select");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomer, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueReleaseAccount, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1314, lueVehicleName, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1315, lueColour, TransType);
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueLoanType, lueCustomer, lueReleaseAccount, lueVehicleName, lueColour })
            {
                objTC.HideMasterLookUpEditColumns(lue);
            }
            objTC.LoadSeizingAccountNoDetails(cmbAccountNo);
            // Type ids stored in the release row are "1" for Release and "2" for Sold. SaveInfo
            // treats any id other than "1" as sold.
            List<MaterInfoEntity> lstType = new List<MaterInfoEntity>()
            {
                new MaterInfoEntity() { Id = "1", Name = "Release" }, new MaterInfoEntity() { Id = "2", Name = "Sold" }
            };
            lueType.Properties.DisplayMember = "Name";
            lueType.Properties.ValueMember = "Id";
            lueType.Properties.DataSource = lstType;
            lueType.Properties.PopulateColumns();
            objTC.HideIdColumns(lueType);
        }

        private void Clear()
        {
            // check stays on while fields are reset, so their change handlers raise no edit flags.
            // It is lowered at the end.
            check = true;
            IsUpdate = false;
            IsDelete = false;
            TransId = string.Empty;
            SeizeTransId = string.Empty;
            objFC.FinancialYearDateValidation(deDate);
            deDate.DateTime = DateTime.Today;
            deSeizeDate.DateTime = DateTime.Today;
            deReleaseDate.DateTime = DateTime.Today;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            // lblMVno shows the current highest number in the series, and a new save takes that
            // number plus one.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            // "-1" is the form's no-selection value, the same string that Value returns for empty
            // input.
            cmbAccountNo.EditValue = "-1";
            lueType.EditValue = "1";
            foreach (LookUpEdit lue in new LookUpEdit[] { lueLoanType, lueCustomer, lueReleaseAccount, lueVehicleName, lueColour })
            {
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            }
            foreach (TextEdit txt in new TextEdit[] { txtAgstSeizeNo, txtNoOfDays, txtRatePerDay, txtAmount, txtChassisNo, txtEngineNo, txtModel, txtOthers1, txtRemarks, memRComment,
                txtSoldCustomer, txtMobile1, txtAddress1, txtAddress2, txtAddress3, memsComment,
                txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 })
            {
                txt.Text = string.Empty;
            }
            // dt has the receipt columns Acc, Amt, INO, IND and RowId. Those are the names
            // SaveInfo reads from the grid and GetViewData fills.
            dt.Rows.Clear();
            SetEditable(true);
            // Sold details start disabled because Type starts as "1", a plain release.
            gcSoldDetails.Enabled = false;
            // Whether the voucher date can be changed depends on the user's role.
            deDate.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            tbtnSave.Enabled = true;
            btnEdit.Enabled = false;
            check = false;
            deDate.Focus();
        }

        private void SetEditable(bool Editable)
        {
            // Turns the inputs on or off together and sets the receipts grid read-only to match.
            // It is called with false after a voucher is viewed, and with true for a new entry or
            // on Edit.
            foreach (Control c in new Control[] { deDate, lueBranch, cmbAccountNo, txtRemarks, lueType, deReleaseDate, txtRatePerDay, lueReleaseAccount, memRComment, gcSoldDetails, xtpOtherInfo })
            {
                c.Enabled = Editable;
            }
            gViewReceipts.OptionsBehavior.ReadOnly = !Editable;
        }

        private string Value(object EditValue)
        {
            // Null, DBNull and empty text all become "-1", so every test for a missing choice
            // compares against that one string.
            return EditValue == null || EditValue == DBNull.Value || Convert.ToString(EditValue) == string.Empty ? "-1" : Convert.ToString(EditValue);
        }

        private decimal ToDecimal(string text)
        {
            decimal value;
            // Empty or non-numeric text counts as 0, so a blank rate gives a 0.00 charge instead
            // of an error.
            return decimal.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// The account's open seizure (seize status still on): its voucher number, seize date and
        /// rate per day come from the seizure; customer, loan type and vehicle from the loan.
        /// </summary>
        private void LoadSeizeDetails()
        {
            // Skipped while fields are filled in code, while a saved voucher is open (its seizure
            // is already fixed), and when no account is chosen.
            if (check || IsUpdate || Value(cmbAccountNo.EditValue) == "-1")
            {
                return;
            }
            IEnumerable<C13001_SeizeStatusDetailsEntity> lstStatus = ConnectionController.Get<C13001_SeizeStatusDetailsServiceDetails>().GetSeizeStatusDetailsWithANo(Value(cmbAccountNo.EditValue));
            // Only a status row whose Status is true counts as an open seizure. An account with
            // only closed rows is refused and the account box is cleared.
            C13001_SeizeStatusDetailsEntity objStatus = lstStatus == null ? null : lstStatus.FirstOrDefault(p => p.Status);
            if (objStatus == null)
            {
                XtraMessageBox.Show("This Account is not Seized", this.Text);
                cmbAccountNo.EditValue = "-1";
                return;
            }
            // check is held on while the seizure and loan fields are filled, so their change
            // handlers don't fire work of their own.
            check = true;
            SeizeTransId = objStatus.TransId;
            DataTable dtSeize = objTC.GetDataTableUsingParams("select VSeries, VNumber from [10001_TransIDDetails] where TransId=@TransId", new SqlParameter("@TransId", SeizeTransId));
            // Shown as the seize voucher's series and number joined by a space. SaveInfo stores
            // this text as the header's bill reference.
            txtAgstSeizeNo.Text = dtSeize.Rows.Count > 0 ? Convert.ToString(dtSeize.Rows[0]["VSeries"]) + " " + Convert.ToString(dtSeize.Rows[0]["VNumber"]) : string.Empty;
            C13001_SeizedDetailsEntity objSeized = (objTrans.GettingSeizedDetailsDetails(SeizeTransId) ?? new List<C13001_SeizedDetailsEntity>()).FirstOrDefault();
            // Without seized details, the seize date and rate keep their previous values.
            if (objSeized != null)
            {
                deSeizeDate.EditValue = objSeized.SeizeDate;
                txtRatePerDay.Text = objSeized.RatePerDay.ToString("0.00");
            }
            // The loan and vehicle fields are loaded for the account as of the seize date set just
            // above.
            objTC.LoadSeizingDetails(Value(cmbAccountNo.EditValue), deSeizeDate.DateTime.Date, lueLoanType, lueCustomer, lueVehicleName, lueColour, txtChassisNo, txtEngineNo, txtModel, txtOthers1);
            check = false;
            CalculateAmount();
        }

        /// <summary>
        /// Days from the seize date to the release date, and their charge at the rate per day.
        /// </summary>
        private void CalculateAmount()
        {
            // Example: seized on the 1st and released on the 11th gives 10 days, and at a rate of
            // 25.00 the amount is 250.00. A release date before the seize date gives 0 days and
            // 0.00.
            int Days = (deReleaseDate.DateTime.Date - deSeizeDate.DateTime.Date).Days;
            txtNoOfDays.Text = (Days > 0 ? Days : 0).ToString();
            txtAmount.Text = (ToDecimal(txtNoOfDays.Text) * ToDecimal(txtRatePerDay.Text)).ToString("0.00");
        }

        private bool GIValidation()
        {
            // An empty SeizeTransId means no open seizure was loaded, whatever the account box
            // shows.
            if (Value(lueBranch.EditValue) == "-1" || Value(cmbAccountNo.EditValue) == "-1" || SeizeTransId == string.Empty || Value(lueType.EditValue) == "-1")
            {
                XtraMessageBox.Show("Select the Branch, the seized Account No and the Type", this.Text);
                return false;
            }
            // A release on the seize date itself passes, with 0 days.
            if (deReleaseDate.DateTime.Date < deSeizeDate.DateTime.Date)
            {
                XtraMessageBox.Show("Release Date is before the Seize Date", this.Text);
                return false;
            }
            return true;
        }

        private bool SaveInfo()
        {
            // Commits the grid's open cell editor, so the loop below also reads the last receipt
            // typed.
            gViewReceipts.UpdateCurrentRow();
            if (!GIValidation() || XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            if (!IsUpdate)
            {
                TransId = Guid.NewGuid().ToString();
                // For a new voucher, the branch's series (if there is one) replaces the current
                // series, and the number is the series' highest plus one, so 41 gives 42. An
                // update keeps its series and number.
                string vSeriesPrefix = objTC.RetriveVoucherSeriesDetailsByNew(deDate, Value(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(vSeriesPrefix) ? VSeries : vSeriesPrefix;
                txtVSeries.Text = VSeries;
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
            }
            else
            {
                VNumber = Convert.ToInt32(txtVNumber.Text);
            }
            bool Sold = Value(lueType.EditValue) != "1";
            // All writes share this scope. Leaving the block by either early return, without
            // reaching ts.Complete(), rolls every write back.
            using (TransactionScope ts = new TransactionScope())
            {
                if (!IsUpdate)
                {
                    objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
                    objTC.InsertTransUserDetail(TransId);
                }
                else
                {
                    // An update asks for a reason first, and cancelling returns before anything is
                    // written. The old header, release, sold and ledger rows are then deleted and
                    // written fresh below.
                    FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
                    objFrmUpdateComment.ShowDialog();
                    if (!objFrmUpdateComment.Status)
                    {
                        return false;
                    }
                    objTC.Insertupdatecomment(TransId, objFrmUpdateComment.Comment, DateTime.Now, TransType);
                    objTC.DeleteGeneralInfoDetails(TransId);
                    ConnectionController.Get<C13001_ReleaseDetailsServiceDetails>().DeleteReleaseDetails(TransId);
                    ConnectionController.Get<C13001_SoldDetailsServiceDetails>().DeleteSoldDetails(TransId);
                    objTC.DeleteIorULedgerTableSingleLinedDetails(TransId);
                }
                // The header insert's result is only checked after the other writes. An empty
                // result skips Complete, so every write in the scope rolls back.
                bool isHeader = !string.IsNullOrEmpty(objTrans.InsertGeneralInfoDetailEntity(objTC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, Value(lueBranch.EditValue), FrmLogin.ComCurrency, 1, Value(lueCustomer.EditValue), "-1", txtAgstSeizeNo.Text, txtRemarks.Text, IsUpdate)));
                ConnectionController.Get<C13001_ReleaseDetailsServiceDetails>().CreateReleaseDetails(new C13001_ReleaseDetailsEntity()
                {
                    TransId = TransId, SeizeDate = deSeizeDate.DateTime.Date, RatePerDay = ToDecimal(txtRatePerDay.Text), ReleaseAccount = Value(lueReleaseAccount.EditValue),
                    Amount = ToDecimal(txtAmount.Text), ReleaseDate = deReleaseDate.DateTime.Date, AccountNo = Value(cmbAccountNo.EditValue), Customer = Value(lueCustomer.EditValue),
                    LoanType = Value(lueLoanType.EditValue), Comment = memRComment.Text, Type = Value(lueType.EditValue), NoOfDays = ToDecimal(txtNoOfDays.Text), TTransId = SeizeTransId
                });
                if (Sold)
                {
                    ConnectionController.Get<C13001_SoldDetailsServiceDetails>().CreateSoldDetails(new C13001_SoldDetailsEntity()
                    {
                        TransId = TransId, Name = txtSoldCustomer.Text, Address1 = txtAddress1.Text, Address2 = txtAddress2.Text, Address3 = txtAddress3.Text, MobileNo = txtMobile1.Text, Comment = memsComment.Text
                    });
                }
                // Marks the account's seizure as no longer open (false), linked to this release,
                // with the sold flag and the release date.
                ConnectionController.Get<C13001_SeizeStatusDetailsServiceDetails>().updateSeizeStatusDetailsWithAccountNo(Value(cmbAccountNo.EditValue), TransId, false, Sold, deReleaseDate.DateTime.Date);
                // Each receipt row with an account and a positive amount becomes a ledger line
                // against the charges account, lueReleaseAccount, and the row index is passed
                // along. Rows with no account, or with an amount of 0 or less, are skipped without
                // a message.
                for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                {
                    string Acc = Value(gViewReceipts.GetRowCellValue(i, "Acc"));
                    decimal Amt = ToDecimal(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Amt")));
                    if (Acc != "-1" && Amt > 0)
                    {
                        object IND = gViewReceipts.GetRowCellValue(i, "IND");
                        // A missing instrument date falls back to the voucher date.
                        objTC.IorULedgerTableSingleLine(Acc, Value(lueReleaseAccount.EditValue), Amt, Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), i, TransId, deDate.DateTime.Date,
                            IND == null || IND == DBNull.Value ? deDate.DateTime.Date : Convert.ToDateTime(IND), TransType, false, "-1", "-1", "-1", "-1", "-1", memRComment.Text, Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")));
                    }
                }
                objTC.InsertOtherInfoDetails(TransId, txtEdOther1.Text, txtEdOther2.Text, txtEdOther3.Text, txtEdOther4.Text, txtEdOther5.Text, txtEdOther6.Text, txtEdOther7.Text, txtEdOther8.Text, txtEdOther9.Text, txtEdOther10.Text, TransType, IsUpdate);
                // History records "Update" or "New" with the voucher number that was actually
                // used.
                objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, IsUpdate ? "Update" : "New", (byte)GeneralEnum.DataBase.Desktop, VSeries, VNumber);
                if (!isHeader)
                {
                    return false;
                }
                ts.Complete();
            }
            // IsUpdate is read here before Clear resets it, so the message tells apart saving and
            // updating.
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + VNumber.ToString(), this.Text);
            return true;
        }

        private bool CheckView()
        {
            // The series comes from the drop-down when several exist, otherwise from the text box.
            // An empty number or series returns false silently.
            VSeries = AllowMVSeries == 1 ? LUEVSeries.Text : txtVSeries.Text;
            if (string.IsNullOrEmpty(txtVNumber.Text.Trim()) || string.IsNullOrEmpty(VSeries))
            {
                return false;
            }
            // An unknown voucher clears the number box and puts focus back on it.
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Record Not Found", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        private bool GetViewData()
        {
            // Looks up the TransId from the voucher number. The voucher is shown only when both
            // its header and its release row exist.
            TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), VSeries);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = ConnectionController.Get<C10001_GeneralInfoDetailServices>().GetGeneralInfoDetailById(TransId);
            C13001_ReleaseDetailsEntity objRelease = (ConnectionController.Get<C13001_ReleaseDetailsServiceDetails>().GetReleaseDetails(TransId) ?? new List<C13001_ReleaseDetailsEntity>()).FirstOrDefault();
            if (objGeneralInfo == null || objRelease == null)
            {
                return false;
            }
            check = true;
            // IsUpdate marks that a saved voucher is shown. That blocks LoadSeizeDetails and
            // enables Edit and Delete.
            IsUpdate = true;
            deDate.EditValue = objGeneralInfo.Date;
            // Each stored key is resolved through its display text to the key the lookup itself
            // holds.
            lueBranch.EditValue = lueBranch.Properties.GetKeyValueByDisplayText(lueBranch.Properties.GetDisplayText(objGeneralInfo.Branch));
            txtAgstSeizeNo.Text = objGeneralInfo.BillReference;
            txtRemarks.Text = objGeneralInfo.Remarks;
            SeizeTransId = objRelease.TTransId;
            cmbAccountNo.EditValue = Convert.ToInt32(objRelease.AccountNo);
            lueCustomer.EditValue = lueCustomer.Properties.GetKeyValueByDisplayText(lueCustomer.Properties.GetDisplayText(objRelease.Customer));
            lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(objRelease.LoanType));
            lueReleaseAccount.EditValue = lueReleaseAccount.Properties.GetKeyValueByDisplayText(lueReleaseAccount.Properties.GetDisplayText(objRelease.ReleaseAccount));
            lueType.EditValue = objRelease.Type;
            deSeizeDate.EditValue = objRelease.SeizeDate;
            deReleaseDate.EditValue = objRelease.ReleaseDate;
            txtRatePerDay.Text = objRelease.RatePerDay.ToString("0.00");
            txtNoOfDays.Text = objRelease.NoOfDays.ToString("0");
            txtAmount.Text = objRelease.Amount.ToString("0.00");
            memRComment.Text = objRelease.Comment;
            // A sold row exists only for sold releases. Without one, the sold fields keep their
            // current text.
            C13001_SoldDetailsEntity objSold = (ConnectionController.Get<C13001_SoldDetailsServiceDetails>().GetSoldDetails(TransId) ?? new List<C13001_SoldDetailsEntity>()).FirstOrDefault();
            if (objSold != null)
            {
                txtSoldCustomer.Text = objSold.Name;
                txtMobile1.Text = objSold.MobileNo;
                txtAddress1.Text = objSold.Address1;
                txtAddress2.Text = objSold.Address2;
                txtAddress3.Text = objSold.Address3;
                memsComment.Text = objSold.Comment;
            }
            // The loan and vehicle fields are reloaded from the stored account and seize date.
            objTC.LoadSeizingDetails(objRelease.AccountNo, objRelease.SeizeDate, lueLoanType, lueCustomer, lueVehicleName, lueColour, txtChassisNo, txtEngineNo, txtModel, txtOthers1);
            dt.Rows.Clear();
            // Only ledger lines with a positive debit are read back, in BodySerialNo order, into
            // the columns SaveInfo reads from.
            DataTable dtLedger = objTC.GetDataTableUsingParams("select Account, Debit, InstrumentNo, InstrumentDate, RowId from [10001_LedgerDetails] where TransId=@TransId and Debit>0 order by BodySerialNo", new SqlParameter("@TransId", TransId));
            foreach (DataRow dr in dtLedger.Rows)
            {
                DataRow drGrid = dt.NewRow();
                drGrid["Acc"] = dr["Account"];
                drGrid["Amt"] = dr["Debit"];
                drGrid["INO"] = dr["InstrumentNo"];
                drGrid["IND"] = dr["InstrumentDate"];
                drGrid["RowId"] = dr["RowId"];
                dt.Rows.Add(drGrid);
            }
            objTC.RetriveOtherInfoDetails(TransId, txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10);
            check = false;
            return true;
        }

        private bool DeleteInfo()
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            // Deleting needs a confirmation and a comment, and cancelling either one leaves
            // everything untouched.
            FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
            objFrmUpdateComment.ShowDialog();
            if (!objFrmUpdateComment.Status)
            {
                return false;
            }
            using (TransactionScope ts = new TransactionScope())
            {
                // Removes every row the save created and updates the seize status rows by this
                // TransId. It then logs history and the comment, all in one scope that commits
                // only at ts.Complete().
                objTC.DeleteTransIdDetails(TransId);
                objTC.DeleteTransUserDetails(TransId);
                objTC.DeleteGeneralInfoDetails(TransId);
                ConnectionController.Get<C13001_ReleaseDetailsServiceDetails>().DeleteReleaseDetails(TransId);
                ConnectionController.Get<C13001_SoldDetailsServiceDetails>().DeleteSoldDetails(TransId);
                ConnectionController.Get<C13001_SeizeStatusDetailsServiceDetails>().updateSeizeStatusDetailsWithTransId(TransId);
                objTC.DeleteIorULedgerTableSingleLinedDetails(TransId);
                objTC.DeleteOtherInfoDetails(TransId);
                // The voucher number comes from the text box, since delete only runs on a loaded
                // voucher.
                objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, "Delete", (byte)GeneralEnum.DataBase.Desktop, VSeries, Convert.ToInt32(txtVNumber.Text));
                objTC.Insertupdatecomment(TransId, objFrmUpdateComment.Comment, DateTime.Now, TransType);
                ts.Complete();
            }
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            return true;
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            // Once a voucher loads, the form turns read-only and only Edit is offered. IsDelete
            // marks that the shown voucher can be deleted.
            if (!string.IsNullOrEmpty(txtVNumber.Text) && CheckView() && GetViewData())
            {
                IsDelete = true;
                SetEditable(false);
                tbtnSave.Enabled = false;
                btnEdit.Enabled = true;
            }
        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            // Switching series refreshes the highest-number display for that series.
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit needs the edit right, a loaded voucher, and a passing GetDateLock for the
            // voucher date. A true result lets the change through, as in save and delete.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (IsUpdate && objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                IsDelete = false;
                SetEditable(true);
                // The account stays locked during an edit, so the release remains tied to its
                // seizure.
                cmbAccountNo.Enabled = false;
                // The sold panel is enabled according to the stored type, the same rule
                // lueType_Leave applies.
                gcSoldDetails.Enabled = Value(lueType.EditValue) != "1";
                deDate.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
                tbtnSave.Enabled = true;
                btnEdit.Enabled = false;
            }
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A failed date lock check blocks saving silently. After a successful save, the form
            // is reset for the next entry.
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (SaveInfo())
            {
                Clear();
            }
        }

        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delete works only on a loaded voucher.
            if (!IsUpdate)
            {
                return;
            }
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) && DeleteInfo())
            {
                Clear();
            }
        }

        private void tbtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        private void tbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the master list, then the form lookups and the grid's account lookup
            // repPaccount.
            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            LoadFrom();
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repPaccount, "Accounts");
        }

        private void tbtnPrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Items without a Tag are ignored. The Tag picks the print format for the voucher
            // shown.
            if (e.Item.Tag != null)
            {
                objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
            }
        }

        private void brmSMSItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null)
            {
                return;
            }
            // The SMS goes out only after a successful save. GetSMSDetailsList runs before Clear
            // because arguments are evaluated first, so the message carries the saved values.
            if (objUC.GetSMSStatusForms(TransType))
            {
                if (SaveInfo())
                {
                    objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString()); Clear();
                }
            }
            else
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<SMSDetailsEntity> lstSMSDetailsEntity = new List<SMSDetailsEntity>();
            // Each entry pairs a label's caption with the shown text and the raw value in
            // PhoneValue. The date and amount use the same text for both.
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblDate.Text, Value = deDate.DateTime.Date.ToString(), PhoneValue = deDate.DateTime.Date.ToString() });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblBranch.Text, Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue), PhoneValue = Convert.ToString(lueBranch.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblCustomer.Text, Value = lueCustomer.Properties.GetDisplayText(lueCustomer.EditValue), PhoneValue = Convert.ToString(lueCustomer.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblAccountNo.Text, Value = cmbAccountNo.Text, PhoneValue = Convert.ToString(cmbAccountNo.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblAmount.Text, Value = txtAmount.Text, PhoneValue = txtAmount.Text });
            return lstSMSDetailsEntity;
        }

        private void brCongifSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The label groups tagged "GI", "SI" and "OI" and the tabs go to the settings form,
            // together with the stored renames and the hidden, read-only and required columns for
            // this type.
            List<LabelControl> lstl = new List<LabelControl>() { lblDate, lblBranch, lblAccountNo, lblAgstSeizeNo, lblCustomer, lblLoanType, lblRemarks };
            List<LabelControl> lstRI = new List<LabelControl>() { lblType, lblSeizeDate, lblReleaseDate, lblNoOfDays, lblRatePerDay, lblAmount, lblChargesAccount, lblRComment, lblVehicleName, lblColour, lblChassisNo, lblEngineNo, lblModel, lblOthers1 };
            List<LabelControl> lstOI = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>() { tbProperties, xtpPayment, xtpOtherInfo };
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", lstRI, "SI", lstOI, "OI", tabLst, "tcMemderDetails", null, string.Empty, null, string.Empty,
                objFC.GetComponentRename(TransType), objFC.GetColumnsHide(TransType), objFC.GetColumnsReadOnly(TransType), objFC.GetColumnsIsRequired(TransType));
            frm.ShowDialog();
        }

        private void btnSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void brFixColumnSizes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Stores the receipts grid's column sizes for this user and type.
                objFC.InsertFixAllColumnsSizes(GCReceipts, gViewReceipts, TransType, FrmLogin.LogInUserId);
            }
        }

        private void brGeneralInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            deDate.Focus();
        }

        private void brVoucherNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void brReleaseDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shortcut items like this one switch to a tab and focus its first input.
            tcMemderDetails.SelectedTabPage = tbProperties;
            lueType.Focus();
        }

        private void brPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            tcMemderDetails.SelectedTabPage = xtpPayment;
            GCReceipts.Focus();
        }

        private void brOtherInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            tcMemderDetails.SelectedTabPage = xtpOtherInfo;
            txtEdOther1.Focus();
        }

        private void btnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The viewer is kept in FrmMainForm.objFrmReportViewer and opened as an MDI child of
            // the main form.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331025", "Release Details");
            FrmMainForm.objFrmReportViewer.Text = "Release Details";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void lueBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // The sender's Tag goes to the new master form, so the handler serves any control
                // it is attached to.
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsBranchChange = true;
            }
        }

        private void lueBranch_Leave(object sender, EventArgs e)
        {
            // After a user change, the branch's series replaces VSeries when one exists, otherwise
            // the current series stays. The highest-number display then refreshes either way.
            if (!check && IsBranchChange && Value(lueBranch.EditValue) != "-1")
            {
                IsBranchChange = false;
                string TempVSeries = objTC.RetriveVoucherSeriesDetailsByNew(deDate, Value(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(TempVSeries))
                {
                    VSeries = TempVSeries;
                }
                txtVSeries.Text = VSeries;
                lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            }
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            if (!check && IsDateChange)
            {
                IsDateChange = false;
                // A date before the login StartDate is rejected and reset by
                // FinancialYearDateValidation, but only after a user change.
                if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", this.Text);
                    objFC.FinancialYearDateValidation(deDate);
                }
            }
        }

        private void cmbAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsAcEdit = true;
            }
        }

        private void cmbAccountNo_Leave(object sender, EventArgs e)
        {
            // IsAcEdit is only raised when check is off, so a user choice loads the open seizure
            // when focus leaves the box.
            if (IsAcEdit)
            {
                IsAcEdit = false;
                LoadSeizeDetails();
            }
        }

        private void lueType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsTypeChange = true;
            }
        }

        // The sold details are taken only when the property is sold.
        private void lueType_Leave(object sender, EventArgs e)
        {
            if (IsTypeChange)
            {
                IsTypeChange = false;
                // Acts only after a user change, leaving the sold panel's state as Clear,
                // GetViewData or Edit set it.
                gcSoldDetails.Enabled = Value(lueType.EditValue) != "1";
            }
        }

        private void deSeizeDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsSeizeDateEdit = true;
            }
        }

        private void deSeizeDate_Leave(object sender, EventArgs e)
        {
            if (IsSeizeDateEdit)
            {
                IsSeizeDateEdit = false;
                // The days and amount are recomputed once when focus leaves the seize date.
                CalculateAmount();
            }
        }

        private void txtRatePerDay_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsRatePerDayChange = true;
            }
        }

        private void txtRatePerDay_Leave(object sender, EventArgs e)
        {
            if (IsRatePerDayChange)
            {
                IsRatePerDayChange = false;
                // The days and amount are recomputed once when focus leaves the rate field.
                CalculateAmount();
            }
        }
    }
}

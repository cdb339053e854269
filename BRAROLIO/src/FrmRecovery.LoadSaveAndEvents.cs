/*
 * Runs the recovery voucher form. Loading builds the bills grid in code, fills the lookups, sets
 * up the print items and series, then clears to a blank voucher. Leaving the voucher number checks
 * it, then loads it through a "102" header into the controls and the bills grid in read-only view.
 * Save sends one JSON object of header and sections to InsertRecoveryDetails, then saves the
 * adjusted bills separately; delete sends a "104" header and removes the adjusted bills. The check
 * flag is raised while code fills controls so the change handlers mark no edits, and IsUpdate
 * makes saves into updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    /// <summary>
    /// Recovery (240004): money received from a party against its pending milk collection and
    /// opening balance bills (240001, 240003), saved through the milk recovery procedure, with the
    /// adjusted bills stored beside it.
    /// </summary>
    public partial class FrmRecovery
    {
        private TransactionController objTC = new TransactionController();
        private FeatureController objFC = new FeatureController();
        private UsersController objUC = new UsersController();
        private PrintDetailsController objPD = new PrintDetailsController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        /// <summary>
        /// Transaction type sent in every header and used for rights, date locks, series, renames
        /// and print formats.
        /// </summary>
        private string TransType = "240004";
        /// <summary>
        /// Default series, replaced by the branch's series when one is configured.
        /// </summary>
        private string VSeries = "RC";
        /// <summary>
        /// Bill type passed to both pending-bill loads.
        /// </summary>
        private string RetriveBillType = "Accounts Receivable";
        /// <summary>
        /// Empty for a new voucher; set from the loaded voucher, or to a new Guid on a first save,
        /// and used as the key of the adjusted-bill rows.
        /// </summary>
        private string TransId = string.Empty;
        private int VNumber;
        private int AllowMVSeries;
        /// <summary>
        /// True while code fills controls in Clear and GetViewData, so the EditValueChanged
        /// handlers raise no change flags and the Leave handlers do nothing.
        /// </summary>
        private bool check = false;
        /// <summary>
        /// True once a saved voucher is loaded: saves become updates, pedBackward steps from the
        /// shown number, Delete is allowed and LoadPendingBills uses the update load.
        /// </summary>
        private bool IsUpdate = false;
        /// <summary>
        /// True during an edit, so txtVNumber_Leave does not reload the voucher over the user's
        /// changes.
        /// </summary>
        private bool IsEdit = false;
        /// <summary>
        /// One change flag per field, raised by a user edit and consumed by that field's Leave
        /// handler.
        /// </summary>
        private bool IsDateChange = false;
        private bool IsAmountChange = false;
        private bool IsAccountEdit = false;
        private bool IsCashAccountEdit = false;
        private bool ISExecutiveChange = false;
        private List<LabelControl> lstl;
        private List<Control> lstC;
        /// <summary>
        /// Bills grid and view built in code by CreateGridBillsCols and placed on the Bills tab.
        /// </summary>
        private GridControl gridbills = new GridControl();
        private GridView gviewbills = new GridView();

        /// <summary>
        /// Order matters: the bills grid must exist before Clear empties its rows, and LoadFrom
        /// must fill the lookups before Clear selects their "Select" entries by display text.
        /// </summary>
        private void FrmRecovery_Load(object sender, EventArgs e)
        {
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblCurrency, lblExchangeRate, lblAc, lblExecutive, lblBillref, lblPaymentmode, lblCashmode, lblCashAccount, lblAmount, lblTransferType, lblInstrumentName, lblInstrumentDate, lblInstrumentDetails, lblRemarks };
            lstC = new List<Control>() { dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueAc, lueExecutive, txtBillref, luePaymentMode, lueCashMode, lueCashAccount, txtAmount, lueTransferType, txtInstrumentName, dateEdit1, txtInstrumentDetails, txtRemarks };
            CreateGridBillsCols();
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (BarItemLink link in tbtnPrint.ItemLinks)
                link.Item.ItemClick += new ItemClickEventHandler(tbtnPrintItems_ItemClick);
            LoadFrom();
            // More than one series switches the form to the series lookup, and CheckView then
            // reads the series from that lookup.
            List<string> lstVSeries = objTC.LoadVSeries(VSeries, TransType);
            if (lstVSeries.Count > 1)
            {
                AllowMVSeries = 1;
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                foreach (string series in lstVSeries)
                    LUEVSeries.Properties.Items.Add(series);
            }
            objFC.GetUserDeineName(lstl, "GI", objFC.GetComponentRename(TransType));
            Clear();
        }

        /// <summary>
        /// Binds each lookup to its master list from FrmMainForm.lstMDEnt, with the executive and
        /// the recovery account both taken from the personal-details master. Payment mode, cash
        /// mode and transfer type come from their own loads, and both date editors take the user's
        /// date format. tbtnConfig_ItemClick calls this again after reloading the masters.
        /// </summary>
        private void LoadFrom()
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.ExceptionMasters, lueAc, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Division, LUEDiv, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Department, LUEDep, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Project, LUEProject, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.ProfitCenter, LUEPC, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.CostCenter, LUECC, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Branch, lueBranch, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Currency, lueCurrency, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.PersonalDetails, lueExecutive, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.PersonalDetails, lueCashAccount, TransType);
            objTC.LoadPayment(luePaymentMode);
            objTC.Loadcashmode(lueCashMode);
            objTC.LoadTransfer(lueTransferType);
            objTC.GetUserDateFormat(dateEdit);
            objTC.GetUserDateFormat(dateEdit1);
        }

        /// <summary>
        /// The Bills tab holds the party's pending bills with the columns the recovery bill loads
        /// (GetBillPendingDetailsForRecovery) fill and the adjusted-bill save reads.
        /// </summary>
        private void CreateGridBillsCols()
        {
            // The table gets one column per pair, named by the first string, and the view gets a
            // grid column captioned by the second.
            DataTable dt = new DataTable("Bills");
            foreach (string[] col in new string[][] { new[] { "BillNo", "Bill No" }, new[] { "BDate", "Bill Date" }, new[] { "BillRef", "Bill Ref" }, new[] { "BAmt", "Bill Amount" },
                new[] { "AA", "Already Adjusted" }, new[] { "BalAmt", "Balance" }, new[] { "DAmt1", "Discount1" }, new[] { "DAmt2", "Discount2" }, new[] { "ADAmt", "Adjusted Amount" },
                new[] { "VID", "" }, new[] { "TTransId", "" }, new[] { "Trowid", "" }, new[] { "RowId", "" } })
            {
                // BDate is a date, while AA and the names ending in "Amt" (BAmt, BalAmt, ADAmt)
                // are decimals; everything else is a string, including DAmt1 and DAmt2, whose
                // names end in a digit.
                dt.Columns.Add(col[0], col[0] == "BDate" ? typeof(DateTime) : col[0].EndsWith("Amt") || col[0] == "AA" ? typeof(decimal) : typeof(string));
                GridColumn gc = new GridColumn();
                gc.FieldName = col[0];
                gc.Caption = col[1];
                // Columns with a blank caption (VID, TTransId, Trowid, RowId) are hidden; Trowid
                // is the key that GetViewData matches saved adjustments against.
                gc.Visible = col[1] != string.Empty;
                // Only the two discounts and the adjusted amount accept typing.
                gc.OptionsColumn.AllowEdit = col[0] == "DAmt1" || col[0] == "DAmt2" || col[0] == "ADAmt";
                gviewbills.Columns.Add(gc);
            }
            gridbills.MainView = gviewbills;
            gridbills.ViewCollection.Add(gviewbills);
            gridbills.Dock = DockStyle.Fill;
            gridbills.DataSource = dt;
            gviewbills.OptionsView.ShowGroupPanel = false;
            gviewbills.OptionsView.ShowFooter = true;
            // The footer shows the total adjusted amount to two decimals.
            gviewbills.Columns["ADAmt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ADAmt", "{0:n2}");
            tbReceipts.Controls.Add(gridbills);
        }

        /// <summary>
        /// While a saved voucher is open, the update load is used with its TransId; a new voucher
        /// uses the plain load. Both take the branch, the account, the voucher date and
        /// RetriveBillType.
        /// </summary>
        private void LoadPendingBills()
        {
            if (IsUpdate)
                objTC.GetBillPendingDetailsForRecoveryForUpdate(gridbills, gviewbills, Value(lueBranch.EditValue), Value(lueAc.EditValue), dateEdit.DateTime.Date, RetriveBillType, "-1", TransId);
            else
                objTC.GetBillPendingDetailsForRecovery(gridbills, gviewbills, Value(lueBranch.EditValue), Value(lueAc.EditValue), dateEdit.DateTime.Date, RetriveBillType, "-1");
        }

        /// <summary>
        /// Lookup value as it is saved: null, DBNull or an empty string becomes "-1", which the
        /// save check and the Leave handlers read as nothing chosen.
        /// </summary>
        private static string Value(object EditValue)
        {
            return EditValue == null || EditValue == DBNull.Value || Convert.ToString(EditValue) == string.Empty ? "-1" : Convert.ToString(EditValue);
        }

        /// <summary>
        /// Locks or unlocks the general controls, the comments, the series lookup and the bills
        /// grid; "E" or "V" sets the other-info fields, the segments and the toolbar buttons to
        /// match.
        /// </summary>
        private void SetEditable(bool Editable)
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = Editable;
            foreach (Control ctrl in new Control[] { txtComment1, txtComment2, txtComment3, txtComment4, txtComment5, LUEVSeries })
                ctrl.Enabled = Editable;
            gviewbills.OptionsBehavior.ReadOnly = !Editable;
            string bt = Editable ? "E" : "V";
            objTC.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, bt);
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, bt, TransType);
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, bt);
        }

        /// <summary>
        /// check is raised while the fields are reset, so the change handlers do not record the
        /// resets as edits, and it is lowered at the end. IsUpdate, IsEdit and TransId are reset so
        /// the next save is a new voucher.
        /// </summary>
        private void Clear()
        {
            check = true;
            IsUpdate = false;
            IsEdit = false;
            TransId = string.Empty;
            SetEditable(true);
            // "C" sets the buttons again for a new voucher, after SetEditable has given them the
            // edit state.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, "C");
            txtVNumber.Enabled = true;
            txtVNumber.Text = string.Empty;
            lblDisplayVNO.Visible = false;
            objFC.FinancialYearDateValidation(dateEdit);
            dateEdit1.DateTime = dateEdit.DateTime;
            foreach (LookUpEdit lue in new LookUpEdit[] { lueAc, lueExecutive, lueCashAccount, LUEDiv, LUEDep, LUEProject, LUEPC, LUECC })
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            lueCurrency.EditValue = lueCurrency.Properties.GetKeyValueByDisplayText(lueCurrency.Properties.GetDisplayText(FrmLogin.ComCurrency));
            txtExchangeRate.Text = "1";
            txtAmount.Text = "0.00";
            foreach (TextEdit txt in new TextEdit[] { txtBillref, txtRemarks, txtInstrumentName, txtInstrumentDetails, txtComment1, txtComment2, txtComment3, txtComment4, txtComment5,
                txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 })
                txt.Text = string.Empty;
            ((DataTable)gridbills.DataSource).Rows.Clear();
            // The series box shows the series last in use, which may be a branch's series, and the
            // label shows that series' highest number.
            txtVSeries.Text = VSeries;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            tcReceipts.SelectedTabPage = tbReceipts;
            check = false;
            dateEdit.Focus();
        }

        /// <summary>
        /// Needs a number and a series, then checks that the voucher exists; a missing voucher
        /// empties the number and returns focus to it. VSeries is taken from the lookup or the text
        /// box here, so the load, edit and delete that follow use the series shown.
        /// </summary>
        private bool CheckView()
        {
            VSeries = AllowMVSeries == 1 ? LUEVSeries.Text : txtVSeries.Text;
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(VSeries))
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Record Not Found", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a fresh header for the given action and number and keeps it in
        /// objGeneralHeaderEntity. A voucher dated today gets the current time; any other date gets
        /// midnight of that day.
        /// </summary>
        private GeneralHeaderEntity Header(string Action, int VNo, string Comment)
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = Action;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = VNo;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            return objGeneralHeaderEntity;
        }

        /// <summary>
        /// Tables of the recovery procedure's view, as of the receipts: 0 general info, 1 payment,
        /// 2 segments, 3 comments, 4 other info.
        /// </summary>
        private bool GetViewData()
        {
            // "102" with the typed number asks for the voucher; fewer than five tables, or no
            // general-info row, returns false and leaves the form unchanged.
            JObject objHeader = new JObject();
            objHeader.Add("Header", JsonConvert.SerializeObject(Header("102", Convert.ToInt32(txtVNumber.Text), "")));
            DataSet ds = objTC.GetRecoveryDetails(objHeader);
            if (ds.Tables.Count < 5 || ds.Tables[0].Rows.Count == 0)
                return false;
            // check is held while the controls are filled, so their change handlers raise no edit
            // flags and reload no bills. IsUpdate is set before the retrieval calls, which receive
            // it, and before LoadPendingBills, so the update load is used.
            check = true;
            TransId = Convert.ToString(ds.Tables[0].Rows[0]["TransId"]);
            IsUpdate = true;
            objTC.RetriveTransactionGeneralInfo(TransId, ds.Tables[0], dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueAc, lueExecutive, txtBillref, txtRemarks, IsUpdate);
            objTC.RetrivePDDetailsRecAndPaySP(ds.Tables[1], lueCashAccount, txtAmount, txtInstrumentName, dateEdit1, txtInstrumentDetails, lueTransferType);
            objTC.RetriveSegmentsDetails(TransId, ds.Tables[2], LUEDiv, LUEDep, LUEProject, LUEPC, LUECC);
            // The comment boxes are filled only when a comments row exists; otherwise they keep
            // what Clear left in them.
            if (ds.Tables[3].Rows.Count > 0)
            {
                txtComment1.Text = Convert.ToString(ds.Tables[3].Rows[0]["Comment1"]);
                txtComment2.Text = Convert.ToString(ds.Tables[3].Rows[0]["Comment2"]);
                txtComment3.Text = Convert.ToString(ds.Tables[3].Rows[0]["Comment3"]);
                txtComment4.Text = Convert.ToString(ds.Tables[3].Rows[0]["Comment4"]);
                txtComment5.Text = Convert.ToString(ds.Tables[3].Rows[0]["Comment5"]);
            }
            objTC.RetriveOtherInfoDetails(ds.Tables[4], txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10);
            LoadPendingBills();
            // Saved adjustments are put back onto the grid by matching each adjustment's TRowId
            // with a row's Trowid, so a row whose Trowid is X gets the AdjustedAmount saved for X;
            // rows with no match keep what the load gave them.
            DataTable dtAdj = objTC.GetDataTableUsingParams("select TRowId, AdjustedAmount from [10001_BillPendingAdjustedDetails] where TransId=@TransId", new SqlParameter("@TransId", TransId));
            for (int i = 0; i < gviewbills.DataRowCount; i++)
            {
                foreach (DataRow dr in dtAdj.Rows)
                {
                    if (Convert.ToString(dr["TRowId"]) == Convert.ToString(gviewbills.GetRowCellValue(i, "Trowid")))
                        gviewbills.SetRowCellValue(i, "ADAmt", dr["AdjustedAmount"]);
                }
            }
            check = false;
            return true;
        }

        /// <summary>
        /// Checks in order: the date lock; the branch, account, recovery account and a positive
        /// amount; then the confirmation. An update also needs a comment. Every section goes in one
        /// JObject to InsertRecoveryDetails.
        /// </summary>
        private bool SaveInfo()
        {
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            decimal Amount;
            decimal.TryParse(txtAmount.Text, out Amount);
            if (Value(lueBranch.EditValue) == "-1" || Value(lueAc.EditValue) == "-1" || Value(lueCashAccount.EditValue) == "-1" || Amount <= 0)
            {
                XtraMessageBox.Show("Please Enter Branch, Account, Recovery Account and Amount", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string Comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                frmUpdateComment.ShowDialog();
                if (!frmUpdateComment.Status)
                    return false;
                Comment = frmUpdateComment.Comment;
            }
            else
            {
                // A new voucher gets a fresh TransId and the series for its branch and date when
                // one is configured, otherwise the current series. Its number is the one after the
                // series' maximum, so a maximum of 41 gives 42.
                TransId = Guid.NewGuid().ToString();
                string vSeriesPrefix = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(vSeriesPrefix) ? VSeries : vSeriesPrefix;
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
            }
            // One RowId is shared by the payment, segment and comment rows of the voucher.
            string RowId = Guid.NewGuid().ToString();
            JObject job = new JObject();
            // "101" saves a new voucher with the computed number; "103" updates the shown number.
            job.Add("Header", JsonConvert.SerializeObject(Header(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber, Comment)));
            job.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, Value(lueBranch.EditValue), Value(lueCurrency.EditValue),
                string.IsNullOrEmpty(txtExchangeRate.Text) ? 1 : Convert.ToDecimal(txtExchangeRate.Text), Value(lueAc.EditValue), Value(lueExecutive.EditValue), txtBillref.Text, txtRemarks.Text, IsUpdate)));
            job.Add("PaymentDetails", JsonConvert.SerializeObject(new C10001_PaymentDetailsEntity()
            {
                TransId = TransId, AccountId = Value(lueCashAccount.EditValue), Customer = Value(lueAc.EditValue), Amount = Amount, PaymentMode = Value(luePaymentMode.EditValue),
                PaymentType = Value(lueCashMode.EditValue), TransferType = Value(lueTransferType.EditValue), InstrumentNo = txtInstrumentName.Text, InstrumentDate = dateEdit1.DateTime.Date,
                InstrumentDetails = txtInstrumentDetails.Text, RowId = RowId, BodySerialNo = 0, CompanyId = FrmLogin.CompanyId
            }));
            job.Add("SegmentsDetails", JsonConvert.SerializeObject(new C10001_Segments_DetailsEntity()
            {
                TransId = TransId, Division = Value(LUEDiv.EditValue), Department = Value(LUEDep.EditValue), Project = Value(LUEProject.EditValue),
                ProfitCenter = Value(LUEPC.EditValue), CostCenter = Value(LUECC.EditValue), RowId = RowId, BodySerialNo = "0"
            }));
            job.Add("CommentsDetails", JsonConvert.SerializeObject(new List<C10001_Comments_DetailsEntity>() { new C10001_Comments_DetailsEntity()
            {
                TransId = TransId, Comment1 = txtComment1.Text, Comment2 = txtComment2.Text, Comment3 = txtComment3.Text, Comment4 = txtComment4.Text, Comment5 = txtComment5.Text, RowId = RowId, BodySerialNo = "0"
            } }));
            C10001_OtherInfoDetailsEntity objOtherInfo = objTC.InsertOtherInfoDetails(txtEdOther1.Text, txtEdOther2.Text, txtEdOther3.Text, txtEdOther4.Text, txtEdOther5.Text, txtEdOther6.Text, txtEdOther7.Text, txtEdOther8.Text, txtEdOther9.Text, txtEdOther10.Text, TransType);
            objOtherInfo.TransId = TransId;
            job.Add("OtherInfoDetails", JsonConvert.SerializeObject(objOtherInfo));
            // The bills adjusted are stored beside the voucher (InsertRecoveryPendingAdjustedDetails).
            if (objTC.InsertRecoveryDetails(job) == "Faild")
            {
                // The adjusted bills are not written, and returning false skips Clear, so the form
                // keeps its data.
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            // Adjusted bills are written only after the voucher itself is saved, keyed by its
            // TransId.
            objTC.InsertRecoveryPendingAdjustedDetails(TransId, gridbills, IsUpdate, dateEdit.DateTime.Date);
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
            return true;
        }

        /// <summary>
        /// Needs a Yes and a comment, and cancelling either returns false with nothing deleted. The
        /// voucher is removed with a "104" header that carries the comment, then its adjusted bills
        /// are removed by TransId.
        /// </summary>
        private bool DeleteInfo()
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
            objFrmUpdateComment.ShowDialog();
            if (!objFrmUpdateComment.Status)
                return false;
            JObject objHeader = new JObject();
            objHeader.Add("Header", JsonConvert.SerializeObject(Header("104", Convert.ToInt32(txtVNumber.Text), objFrmUpdateComment.Comment)));
            objTC.InsertRecoveryDetails(objHeader);
            objTC.DeleteBillsPendingAdjustedDetails(TransId);
            return true;
        }

        /// <summary>
        /// Opens the typed voucher unless the box is empty or an edit is open; on success the form
        /// becomes read-only and shows the number. IsUpdate is set inside GetViewData.
        /// </summary>
        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || IsEdit)
                return;
            if (CheckView() && GetViewData())
            {
                SetEditable(false);
                lblDisplayVNO.Visible = true;
                lblDisplayVNO.Text = txtVNumber.Text;
            }
        }

        /// <summary>
        /// Steps back from the shown voucher, so 5 opens 4; on a new voucher it opens the latest
        /// one from lblMVno. A result of 0 gives the first-record message.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            int vno;
            int.TryParse(IsUpdate ? txtVNumber.Text : lblMVno.Text, out vno);
            vno = IsUpdate ? vno - 1 : vno;
            if (vno > 0)
            {
                IsEdit = false;
                txtVNumber.Text = vno.ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is frist Record", this.Text);
        }

        /// <summary>
        /// Steps forward only while a voucher is shown, and never past the series' highest number.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            int vno;
            int.TryParse(txtVNumber.Text, out vno);
            if (IsUpdate && vno + 1 <= objTC.GetMaxNumberDetails(TransType, VSeries))
            {
                IsEdit = false;
                txtVNumber.Text = (vno + 1).ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is Last Record", this.Text);
        }

        /// <summary>
        /// Keeps txtVSeries and VSeries in step with the chosen series and shows that series'
        /// highest number.
        /// </summary>
        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        /// <summary>
        /// IsUpdate is still true from the view, so the save after this edit is an update.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) && CheckView())
            {
                SetEditable(true);
                txtVNumber.Enabled = false;
                IsEdit = true;
                dateEdit.Focus();
            }
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is cleared only after a completed save; a failed or cancelled save leaves
            // the data in place.
            if (SaveInfo())
                Clear();
        }

        /// <summary>
        /// Delete works only on an opened voucher (IsUpdate) and needs rights, an unlocked date and
        /// a voucher that passes CheckView.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (IsUpdate && objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) && CheckView() && DeleteInfo())
            {
                XtraMessageBox.Show("  Data " + VSeries + " " + txtVNumber.Text + " is  deleted", this.Text);
                Clear();
            }
        }

        private void tbtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Items without a Tag are ignored; the Tag names the print format.
        /// </summary>
        private void tbtnPrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag != null)
                objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }

        // The designer wires the Refresh button to this name: the master lists are read again.
        private void tbtnConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The shared master lists are read again before the lookups are rebound.
            FrmMainForm.lstMDEnt = new MastersController().GetMasterDetails();
            LoadFrom();
        }

        /// <summary>
        /// The label lists and tab pages are gathered each time the dialog opens, and afterwards
        /// the renames are applied to the general-info labels.
        /// </summary>
        private void brConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<LabelControl> Segmentslstl = new List<LabelControl>() { lblDiv, lblDept, lblPro, lblPC, lblCC };
            List<LabelControl> OIlstl = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
            foreach (DevExpress.XtraTab.XtraTabPage page in tcReceipts.TabPages)
                tabLst.Add(page);
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst, "tcReceipts", null, string.Empty, null, string.Empty,
                objFC.GetComponentRename(TransType), objFC.GetColumnsHide(TransType), objFC.GetColumnsReadOnly(TransType), objFC.GetColumnsIsRequired(TransType));
            frm.ShowDialog();
            objFC.GetUserDeineName(lstl, "GI", objFC.GetComponentRename(TransType));
        }

        /// <summary>
        /// After a Yes, saves the column widths of the bills grid and the Additional Bills grid for
        /// this user.
        /// </summary>
        private void brFixSizeColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridbills, gviewbills, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(GCAdditionalBills, GVAdditionalBills, TransType, FrmLogin.LogInUserId);
            }
        }

        // Nothing in the code gives the Additional Bills grid columns, an import layout or a
        // store: its import items only bring its tab up.
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            tcReceipts.SelectedTabPage = xtpAdditionalBills;
        }

        private void brImportAdditionalBills_ItemClick(object sender, ItemClickEventArgs e)
        {
            tcReceipts.SelectedTabPage = xtpAdditionalBills;
        }

        private void DownLoadFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ".xlsx" is appended to the chosen name, so "bills" is written as bills.xlsx.
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                GVAdditionalBills.ExportToXlsx(dialog.FileName + ".xlsx");
                XtraMessageBox.Show("Export Excel Sucessfully");
            }
        }

        /// <summary>
        /// Brings up the Bills tab and focuses the grid built in code.
        /// </summary>
        private void brBills_ItemClick(object sender, ItemClickEventArgs e)
        {
            tcReceipts.SelectedTabPage = tbReceipts;
            gridbills.Focus();
        }

        private void tbtnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens report 341007 as a child window of the main form and keeps it in FrmMainForm's
            // shared field.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("341007", "Recovery Report");
            FrmMainForm.objFrmReportViewer.Text = "Recovery Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while loading or when no branch is chosen; a branch with no series keeps the
            // current one, and the label shows the highest number of the resulting series.
            if (check || Value(lueBranch.EditValue) == "-1")
                return;
            string TempVSeries = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            if (!string.IsNullOrEmpty(TempVSeries))
                VSeries = TempVSeries;
            txtVSeries.Text = VSeries;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsAmountChange = true;
        }

        /// <summary>
        /// Normalises the amount to two decimals, so "7" becomes "7.00" and unparsable text becomes
        /// "0.00".
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            if (!check && IsAmountChange)
            {
                IsAmountChange = false;
                decimal Amount;
                txtAmount.Text = decimal.TryParse(txtAmount.Text, out Amount) ? Amount.ToString("0.00") : "0.00";
            }
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsDateChange = true;
        }

        // Bills dated after the voucher date drop out, so the list follows the date.
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            // Runs only after a user change of date. A date before the login start date is reset
            // by the financial-year rule before the bills reload.
            if (check || !IsDateChange)
                return;
            IsDateChange = false;
            if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
            {
                XtraMessageBox.Show("Please Enter Valid Date", this.Text);
                objFC.FinancialYearDateValidation(dateEdit);
            }
            if (Value(lueAc.EditValue) != "-1")
                LoadPendingBills();
        }

        private void lueAc_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsAccountEdit = true;
        }

        private void lueAc_Leave(object sender, EventArgs e)
        {
            // Runs only after a user change of account: the account's executive is set through its
            // display text, then the pending bills are reloaded.
            if (check || !IsAccountEdit)
                return;
            IsAccountEdit = false;
            if (Value(lueAc.EditValue) == "-1")
                return;
            string strExecValue = objTC.GetExcutives(Convert.ToString(lueAc.EditValue));
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText(lueExecutive.Properties.GetDisplayText(strExecValue));
            LoadPendingBills();
        }

        private void lueCashAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsCashAccountEdit = true;
        }

        private void lueCashAccount_Leave(object sender, EventArgs e)
        {
            // After a user change of the recovery account, focus moves on to the amount.
            if (check || !IsCashAccountEdit)
                return;
            IsCashAccountEdit = false;
            txtAmount.Focus();
        }

        private void lueExecutive_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                ISExecutiveChange = true;
        }

        private void lueExecutive_Leave(object sender, EventArgs e)
        {
            // Bills reload only after a user change of executive and only when an account is
            // chosen.
            if (check || !ISExecutiveChange)
                return;
            ISExecutiveChange = false;
            if (Value(lueAc.EditValue) != "-1")
                LoadPendingBills();
        }
    }
}

/*
 * Records share dividend vouchers. The user picks a date, branch, financial year, category and
 * accounts, member rows load into a grid built in code, and each voucher is sent to the server as
 * one JSON payload. Leaving the date field checks the date against the financial year and date
 * lock, then picks the voucher series. Leaving the category reloads the grid, and leaving the
 * to-account copies that account into every row. SaveInfo builds the header, dividend sections,
 * one account ledger entry and two mirrored ledger lines per row, then calls InsertSharesDividend.
 * The flags check, IsUpdate and the per-field dirty flags steer which of these handlers do any
 * work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace BRAROLIO
{
    public partial class FrmSharesDividend : DevExpress.XtraEditors.XtraForm
    {
        int AllowMVSeries = 0;
        /// <summary>
        /// SaveInfo sets this to true before the update-comment prompt, and DeleteInfoNew sets it
        /// once the user confirms deletion.
        /// </summary>
        bool IsClearData = false;
        /// <summary>
        /// deDate_Leave works only while this is true and clears it after a full pass. An early
        /// return on an invalid or locked date leaves it set, so the next leave checks again.
        /// </summary>
        bool IsDateChange;
        /// <summary>
        /// True while an existing voucher is being edited. It switches the header action between
        /// "103" and "101", takes the voucher number from txtVNumber, requires an update comment,
        /// and changes how the navigation buttons step.
        /// </summary>
        bool IsUpdate = false;
        /// <summary>
        /// This field and the next three hold the dividend parts of the save payload. SaveInfo
        /// rebuilds them on each run, so values from an earlier save never leak into the next one.
        /// </summary>
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        List<C130001_ShareDividendDetailsEntity> LstSaveShareDividendDetails = new List<C130001_ShareDividendDetailsEntity>();
        List<C130001_ShareDividendTableDetailsEntity> LstSaveShareDividendTableDetails = new List<C130001_ShareDividendTableDetailsEntity>();
        C130001_SharesDividendGeneralDetailsEntity LstSaveSharesDividendGeneralDetails = new C130001_SharesDividendGeneralDetailsEntity();
        ImportController ObjImp = new ImportController();
        /// <summary>
        /// Shown in the success message only when it is above zero and feature 130002 or 130023 is
        /// enabled.
        /// </summary>
        int ScrollNumber;
        /// <summary>
        /// A new save gets a fresh GUID here. An update keeps whatever value was already present,
        /// so every section of the payload refers to the same transaction.
        /// </summary>
        string TransId = string.Empty;
        /// <summary>
        /// Passed to every controller call that needs the voucher type, and used as the caption of
        /// the date error messages.
        /// </summary>
        string TransType = "230004";
        /// <summary>
        /// Filled by GetVnumber or by the FrmVNumber dialog. Used for new saves and in the success
        /// message when not updating.
        /// </summary>
        int VNumber;
        /// <summary>
        /// Fallback series used when the server returns no series for the branch and date.
        /// </summary>
        string VSeries = "SD";
        /// <summary>
        /// When true, the edit-changed and leave handlers do nothing, and Escape closes the form
        /// without asking.
        /// </summary>
        bool check = false;
        /// <summary>
        /// The ledger lists and their working entities below are rebuilt on each save and filled
        /// row by row in the ledger loop.
        /// </summary>
        List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
        List<C10001_LedgerDetailsEntity> lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
        C10001_LedgerDetailsEntity oLedgerEntity = new C10001_LedgerDetailsEntity();
        CommonController objCMC = new CommonController();
        C13001_AccountLedgerDetailsEntity objEnt =new C13001_AccountLedgerDetailsEntity();
        FeatureController objFC = new FeatureController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Dirty flags: EditValueChanged sets them and the matching Leave handler clears them, so
        /// the grid is rewritten at most once per edit.
        /// </summary>
        bool ChangeCategory, ToAccountChange;
        /// <summary>
        /// Passed to GetShareDividendDetails together with the grid, and later sent as the share
        /// dividend table details.
        /// </summary>
        DataTable dtShareDetails = new DataTable();
        /// <summary>
        /// The grid and its view are created in code rather than in the designer, so the
        /// constructor has to connect and place them.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridSD = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView gviewSD = new DevExpress.XtraGrid.Views.Grid.GridView();

        /// <summary>
        /// Links the view and grid both ways and docks the grid inside tbDividend. This must run
        /// after InitializeComponent, which creates tbDividend.
        /// </summary>
        public FrmSharesDividend()
        {
            InitializeComponent();
            gridSD.MainView = gviewSD;
            gviewSD.GridControl = gridSD;
            gridSD.Dock = DockStyle.Fill;
            tbDividend.Controls.Add(gridSD);
        }

         private void deDate_Leave(object sender, EventArgs e)
        {
            try
            {
                //change vseries number based on branch and date
				if (!check)
				{
                // Only a date that changed since the last successful pass is validated again.
                if ((IsDateChange))
                {

                    #region Validate Date
                    // Dates before the login financial-year start or after its end are rejected.
                    // FinancialYearDateValidation resets the editor and focus returns to the date
                    // field.
                    if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        return;
                    }
                    if (deDate.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        return;
                    }
                    // A locked date is rejected the same way, but without a message from this
                    // method.
                    if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                    {
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        return;
                    }
                    #endregion
                    // Without a branch, the series is not recalculated, though the date change is
                    // still marked as handled.
                    if (lueBranch.EditValue != null && lueBranch.EditValue != DBNull.Value)
                    {
                        // Branch "-1" keeps the current VSeries and only redisplays it in
                        // txtVSeries.
                        if (lueBranch.EditValue.ToString() == "-1")
                        {
                            txtVSeries.Text = VSeries;
                        }
                        else
                        {

                            // The series depends on date, branch, role, user and voucher type. A
                            // non-empty result replaces VSeries and locks txtVSeries against
                            // editing.
                            var s = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                            if ((s != null) && s != string.Empty)
                            {
                                VSeries = s;
                                txtVSeries.Text = VSeries;
                                txtVSeries.Enabled = false;
                            }
                            else
                            {
                                // With no series from the server, VSeries goes back to "SD" and
                                // txtVSeries keeps its previous text. LUEVSeries below still shows
                                // "SD".
                                VSeries = "SD";
                            }

                        }
                        LUEVSeries.Text = VSeries;
                    }
                    IsDateChange = false;
                  
                }
				}
            }
            catch (Exception ex)
            {
                // Any exception in this handler is discarded, so the user sees no error.
                ex.Message.ToString();
            }

        }
        /// <summary>
        /// Handles Escape pressed with no modifier keys. For example, with check false, Escape asks
        /// "Do you want Exit". Yes closes the form and consumes the key; No falls through to the
        /// base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (((int)Control.ModifierKeys == 0) && (((int)keyData) == ((int)Keys.Escape)))
            {
                if (!check)
                {
                    if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Close();
                        return true;
                    }
                }
                else
                {
                    this.Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        #region Form Events
         /// <summary>
         /// In update mode, steps to the previous voucher number, for example from 5 to 4, and
         /// loads it through txtVNumber_Leave. From 1 the result is 0, so a message is shown
         /// instead. In new mode, it loads the number currently in lblMVno without stepping.
         /// </summary>
         private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                // number change with Vseries
                int tempVNumber = 0;
                if (IsUpdate)
                {
                    // An empty or zero voucher number does nothing. Non-numeric text throws, and
                    // the empty catch below swallows it.
                    if ((txtVNumber.Text != null) && (txtVNumber.Text != string.Empty) && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        tempVNumber = Convert.ToInt32(txtVNumber.Text) - 1;

                        if (tempVNumber > 0)
                        {
                            txtVNumber.Text = tempVNumber.ToString("0");
                            lblMVno.Text = tempVNumber.ToString("0");
                            this.txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }

                    }
                }
                else
                {
                    // Outside update mode, lblMVno supplies the number to open. A value of 0 skips
                    // the load entirely.
                    if ((lblMVno.Text != null) && (lblMVno.Text != string.Empty) && Convert.ToInt64(lblMVno.Text) != 0)
                    {
                        tempVNumber = Convert.ToInt32(lblMVno.Text);
                        if (tempVNumber > 0)
                        {
                            txtVNumber.Text = tempVNumber.ToString("0");
                            lblMVno.Text = tempVNumber.ToString("0");
                            this.txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");

                        }
                    }
                }

            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Returns the highest voucher number for the current TransType and VSeries, or 0 if the
        /// lookup throws. A result of 0 makes pedForward report the last record.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Acts only in update mode. With a maximum of 7, moving from 6 loads 7; from 7 the target
        /// is 8, so "This is Last Record" is shown and nothing loads.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                int tempVNumber = 0;
                int maxVNumber = 0;
                maxVNumber = GetMaxVnumber();
                if ((txtVNumber.Text != null) && (txtVNumber.Text != string.Empty) && Convert.ToInt64(txtVNumber.Text) != 0)
                {
                    tempVNumber = Convert.ToInt32(txtVNumber.Text) + 1;

                    if (tempVNumber <= maxVNumber)
                    {
                        txtVNumber.Text = tempVNumber.ToString("0");
                        lblMVno.Text = tempVNumber.ToString("0");
                        this.txtVNumber_Leave(txtVNumber, e);
                    }
                    else
                    {
                        XtraMessageBox.Show("This is Last Record");
                        return;
                    }

                }
            }
        }
        #endregion


        private void lueToAcc_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                ToAccountChange = true;
            }
        }

        /// <summary>
        /// Rewrites every grid row when the to-account changed and is a real selection.
        /// </summary>
        private void lueToAcc_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if ((ToAccountChange))
                {
                    ToAccountChange = false;
                    for (int j = 0; j < gviewSD.DataRowCount; j++)
                {
                    if ((lueToAcc.EditValue != DBNull.Value) && (lueToAcc.EditValue != null) && (lueToAcc.EditValue.ToString() != "-1"))
                    {
                        // The cell-changed handler is detached around each write so these
                        // programmatic edits do not trigger its per-cell logic. It is reattached
                        // after both cells are set.
                        gviewSD.CellValueChanged -= new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);

                        // Sets each row's PA to the chosen account and clears AccNo. With AccNo
                        // empty, SaveInfo posts that row under its MemNo.
                        gviewSD.SetRowCellValue(j, "PA", lueToAcc.EditValue.ToString());


                        gviewSD.SetRowCellValue(j, "AccNo", "");

                        gviewSD.CellValueChanged += new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);



                    }
                }
                }
            }
        }

        private void lueCategory_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                ChangeCategory = true;

            }
        }

        /// <summary>
        /// A category change empties the grid's current rows first, so a cleared year or category
        /// leaves an empty grid.
        /// </summary>
        private void lueCategory_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if ((ChangeCategory))
                {
                    ChangeCategory = false;
                    // Reuses the table bound as DataSource, so clearing its rows also clears the
                    // grid view.
                    DataTable dt = (DataTable)gridSD.DataSource;
                    dt.Rows.Clear();
                    gridSD.DataSource = dt;
                    if ((lueFy.EditValue != DBNull.Value) && (lueFy.EditValue != null) && (lueFy.EditValue.ToString() != "-1"))
                    {
                        if ((lueCategory.EditValue != DBNull.Value) && (lueCategory.EditValue != null) && (lueCategory.EditValue.ToString() != "-1"))
                        {
                            // Loads rows only when both financial year and category are chosen. It
                            // then calls CalDividendAmount and RoundOff before the category is
                            // stamped into each row.
                            objTC.GetShareDividendDetails(lueFy.EditValue.ToString(), gridSD, gviewSD, dtShareDetails, lueCategory.EditValue.ToString());
                            CalDividendAmount();
                            RoundOff();
                            for (int j = 0; j < gviewSD.DataRowCount; j++)
                            {
                                // The cell-changed handler is detached so that setting Categ does
                                // not run its per-cell logic.
                                gviewSD.CellValueChanged -= new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);
                                gviewSD.SetRowCellValue(j, "Categ", lueCategory.EditValue.ToString());
                                gviewSD.CellValueChanged += new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);
                            }
                        }
                    }
                }
            }
        }
        #region Save Option

        #region Insert And Update

        /// <summary>
        /// Returns true only when the server answers "Success". Any failed validation, declined
        /// prompt, cancelled comment or failed insert returns false.
        /// </summary>
        private bool SaveInfo()
        {
            if (GIValidations())
            {
                // Every payload part is recreated here so that nothing from an earlier save is
                // sent again.
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                LstSaveSharesDividendGeneralDetails = new C130001_SharesDividendGeneralDetailsEntity();
                LstSaveShareDividendDetails = new List<C130001_ShareDividendDetailsEntity>();
                LstSaveShareDividendTableDetails = new List<C130001_ShareDividendTableDetailsEntity>();
                lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
                oLedgerEntity = new C10001_LedgerDetailsEntity();
                lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
                objEnt = new C13001_AccountLedgerDetailsEntity();
				List<C10001_AddressInfoDetailsEntity> lstAI = new List<C10001_AddressInfoDetailsEntity>();
                // Address records are loaded once per save and used in the row loop to look up
                // each customer's city.
                lstAI = objTC.GetAllAddressInfoDetails();
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The wait form is closed on the comment-cancel, success and failure paths
                    // below.
                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    if (!IsUpdate)
                    {
                        // A new voucher gets a fresh transaction id. The series is resolved again
                        // at save time in case the branch or date changed after the date field was
                        // left.
                        TransId = Guid.NewGuid().ToString();
                        #region Get And Validations
						
                      string tempVSeries = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId,FrmLogin.LogInUserId, TransType);
                        if ((!string.IsNullOrEmpty(tempVSeries)))
                        {
                            VSeries = tempVSeries;
                            LUEVSeries.Text = tempVSeries;
                        }
                        else
                        {
                            VSeries = "SD";
                            LUEVSeries.Text = VSeries;
                        }
                        // GetVnumber is called after VSeries is settled, because the number is
                        // tied to the series.
                        GetVnumber();
                        #endregion
                    }
                    #region Vnumber change functionality
                    // If alert 140001 is on, Yes opens FrmVNumber so the user can choose the
                    // number, and No fetches the next number again through GetVnumber.
                    if (FrmMainForm.lstURAlertDetails.Find(delegate(UserRoleAlertDetailEntity p) { return p.AlertId == "140001"; }).Status)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            FrmVNumber frm = new FrmVNumber(VSeries, VNumber);
                            frm.ShowDialog();
                            VNumber = frm.NewVNumber;
                        }
                        else
                        {
                            GetVnumber();
                        }
                    }

                
					#endregion

                    #region Update Comment
                    // Set before the update-comment prompt, so it stays true even if the user
                    // cancels that prompt.
                    IsClearData = true;
                    string updateComment = string.Empty;
                    // An update cannot proceed without a comment. Cancelling closes the wait form
                    // and aborts the save.
                    if (IsUpdate)
                    {
                        FrmUpdateComment frmUC = new FrmUpdateComment();
                        frmUC.ShowDialog();
                        if (frmUC.Status)
                        {
                            updateComment = frmUC.Comment;
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false);
                            return false;
                        }
                    }
                    #endregion
					#region New
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // The action is "103" for an update and "101" for a new voucher. DeleteInfoNew
                    // uses "104". Updates send the voucher number from txtVNumber; new vouchers
                    // send 0.
                    objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    objGeneralHeaderEntity.VNumber = (IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0);
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = (IsUpdate ? updateComment : "");
					#region New Alert Functionality
                        // The manual number is sent only when alert 140001 is on: txtVNumber when
                        // updating, VNumber otherwise. Otherwise it is 0.
                        if (FrmMainForm.lstURAlertDetails.Find(delegate(UserRoleAlertDetailEntity p) { return p.AlertId == "140001"; }).Status)
                        {
                            objGeneralHeaderEntity.ManuallyVNumber = (IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber);
                        }

                        else
                        {
                            objGeneralHeaderEntity.ManuallyVNumber = 0;
                        }
						#endregion
					#endregion
					
					#region New Saving
                    // A missing branch or RFT selection is sent as "-1".
                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, (lueBranch.EditValue == null ? "-1" : lueBranch.EditValue.ToString()), FrmLogin.ComCurrency, 1, string.Empty, (lueRFT.EditValue == DBNull.Value || lueRFT.EditValue == null) ? "-1" : System.Convert.ToString(lueRFT.EditValue), string.Empty, string.Empty, IsUpdate);
                
                    // Null category, year, dividend-account or to-account selections are each sent
                    // as "-1". The dividend rate is parsed from txtDividend.
                    LstSaveSharesDividendGeneralDetails = objTC.InsertShareDividendGeneralDetailsSP(TransId, (lueCategory.EditValue == null ? "-1" : lueCategory.EditValue.ToString()), (lueFy.EditValue ==null? "-1":lueFy.EditValue.ToString()),Convert.ToDecimal(txtDividend.Text), (lueDA.EditValue==null?"-1":lueDA.EditValue.ToString()), (lueToAcc.EditValue==null?"-1":lueToAcc.EditValue.ToString()), IsUpdate);
                    LstSaveShareDividendDetails = objTC.InsertShareDividendDetailSP(TransId, gridSD, IsUpdate);
                    LstSaveShareDividendTableDetails = objTC.InsertShareDividendTableDetailSP(TransId, dtShareDetails, IsUpdate);
                    #region Save Ledtger
                    // Each grid row adds one account ledger entry and two mirrored ledger lines.
                    // For a row with ND 250, the first line is (PA, DA, 0, 250) and the second is
                    // (DA, PA, 250, 0). An ND that is null, DBNull or empty counts as 0.
                    for (int i = 0; i < gviewSD.DataRowCount; i++)
	                    {
                            string fromCustomerPlace = "-1";
                            try
                            {
                                // Looks up the city of the address whose MasterName matches the
                                // row's customer. If none matches, Find returns null, the property
                                // access throws, and the place stays "-1".
                                fromCustomerPlace = lstAI.Find(p => p.MasterName == Convert.ToString(gviewSD.GetRowCellValue(i, "Cust"))).City.ToString();
                            }
                            catch (Exception ext)
                            {
                                fromCustomerPlace = "-1";
                            }
                            // Rows with an AccNo are posted under AccNo. Rows without one, for
                            // example after a to-account change cleared it, fall to the branch
                            // below and use MemNo instead.
                            if ((gviewSD.GetRowCellValue(i, "AccNo") != null) && (gviewSD.GetRowCellValue(i, "AccNo") != DBNull.Value) && (!string.IsNullOrEmpty(Convert.ToString(gviewSD.GetRowCellValue(i, "AccNo")))))
		                    
                            {
                               
                                objEnt = new C13001_AccountLedgerDetailsEntity();
                                //New
                                objEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, Convert.ToString(gviewSD.GetRowCellValue(i, "AccNo")), Convert.ToString(gviewSD.GetRowCellValue(i, "PA")), Convert.ToString(gviewSD.GetRowCellValue(i, "Cust")), 0, (((gviewSD.GetRowCellValue(i, "ND")) is DBNull) || ((gviewSD.GetRowCellValue(i, "ND")) == null) || (Convert.ToString(gviewSD.GetRowCellValue(i, "ND")) == string.Empty) ? 0 : Convert.ToDecimal(gviewSD.GetRowCellValue(i, "ND"))), "", Convert.ToString(gviewSD.GetRowCellValue(i, "RowId")));

                                lstAccLedger.Add(objEnt);
                                oLedgerEntity = new C10001_LedgerDetailsEntity();
                                oLedgerEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gviewSD.GetRowCellValue(i, "PA")), Convert.ToString((lueDA.EditValue)), 0, (((gviewSD.GetRowCellValue(i, "ND")) is DBNull) || ((gviewSD.GetRowCellValue(i, "ND")) == null) || (Convert.ToString(gviewSD.GetRowCellValue(i, "ND")) == string.Empty) ? 0 : Convert.ToDecimal(gviewSD.GetRowCellValue(i, "ND"))), Convert.ToString(gviewSD.GetRowCellValue(i, "RowId")), i, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(gviewSD.GetRowCellValue(i, "Cust")), Convert.ToString(gviewSD.GetRowCellValue(i, "AccNo")), fromCustomerPlace, "", "");
                                lstLedgerEntity.Add(oLedgerEntity);
                                oLedgerEntity = new C10001_LedgerDetailsEntity();
                                oLedgerEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString((lueDA.EditValue)), Convert.ToString(gviewSD.GetRowCellValue(i, "PA")), (((gviewSD.GetRowCellValue(i, "ND")) is DBNull) || ((gviewSD.GetRowCellValue(i, "ND")) == null) || (Convert.ToString(gviewSD.GetRowCellValue(i, "ND")) == string.Empty) ? 0 : Convert.ToDecimal(gviewSD.GetRowCellValue(i, "ND"))), 0, Convert.ToString(gviewSD.GetRowCellValue(i, "RowId")), i, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(gviewSD.GetRowCellValue(i, "Cust")), Convert.ToString(gviewSD.GetRowCellValue(i, "AccNo")), fromCustomerPlace, "", "");
                                lstLedgerEntity.Add(oLedgerEntity);
                            }
                            else
                            {
                                #region Customer entry
                                objEnt = new C13001_AccountLedgerDetailsEntity();
                                objEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, Convert.ToString(gviewSD.GetRowCellValue(i, "MemNo")), Convert.ToString(gviewSD.GetRowCellValue(i, "PA")), Convert.ToString(gviewSD.GetRowCellValue(i, "Cust")), 0, (((gviewSD.GetRowCellValue(i, "ND")) is DBNull) || ((gviewSD.GetRowCellValue(i, "ND")) == null) || (Convert.ToString(gviewSD.GetRowCellValue(i, "ND")) == string.Empty) ? 0 : Convert.ToDecimal(gviewSD.GetRowCellValue(i, "ND"))), "", Convert.ToString(gviewSD.GetRowCellValue(i, "RowId")));

                                lstAccLedger.Add(objEnt);
                                oLedgerEntity = new C10001_LedgerDetailsEntity();
                                oLedgerEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gviewSD.GetRowCellValue(i, "PA")), Convert.ToString((lueDA.EditValue)), 0, (((gviewSD.GetRowCellValue(i, "ND")) is DBNull) || ((gviewSD.GetRowCellValue(i, "ND")) == null) || (Convert.ToString(gviewSD.GetRowCellValue(i, "ND")) == string.Empty) ? 0 : Convert.ToDecimal(gviewSD.GetRowCellValue(i, "ND"))), Convert.ToString(gviewSD.GetRowCellValue(i, "RowId")), i, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(gviewSD.GetRowCellValue(i, "Cust")), Convert.ToString(gviewSD.GetRowCellValue(i, "MemNo")), fromCustomerPlace, "", "");
                                lstLedgerEntity.Add(oLedgerEntity);
                                oLedgerEntity = new C10001_LedgerDetailsEntity();
                                oLedgerEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString((lueDA.EditValue)), Convert.ToString(gviewSD.GetRowCellValue(i, "PA")), (((gviewSD.GetRowCellValue(i, "ND")) is DBNull) || ((gviewSD.GetRowCellValue(i, "ND")) == null) || (Convert.ToString(gviewSD.GetRowCellValue(i, "ND")) == string.Empty) ? 0 : Convert.ToDecimal(gviewSD.GetRowCellValue(i, "ND"))), 0, Convert.ToString(gviewSD.GetRowCellValue(i, "RowId")), i, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(gviewSD.GetRowCellValue(i, "Cust")), Convert.ToString(gviewSD.GetRowCellValue(i, "MemNo")), fromCustomerPlace, "", "");
                                lstLedgerEntity.Add(oLedgerEntity);
                                #endregion
                            }
		                    }
                    #endregion   
					#region Save
                    // Each section is serialized to a JSON string and then added as a string
                    // property. The payload therefore holds nested JSON text rather than nested
                    // objects.
                    JObject jObj = new JObject();
                    jObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    jObj.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    jObj.Add("SharesDividendGeneralDetails", JsonConvert.SerializeObject(LstSaveSharesDividendGeneralDetails));
                    jObj.Add("ShareDividendDetails", JsonConvert.SerializeObject(LstSaveShareDividendDetails));
                    jObj.Add("ShareDividendTableDetails", JsonConvert.SerializeObject(LstSaveShareDividendTableDetails));
					jObj.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));
					jObj.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedgerEntity));
					
                    #endregion
                    string sNewTransId = "";
                    #region New insert
                    try
                    {
                        // Any exception from the insert leaves the result empty, which takes the
                        // failure path.
                        sNewTransId = objTC.InsertSharesDividend(jObj);
                    }
                    catch (Exception ex)
                    {
                        sNewTransId = "";
                    }

                    // Only the exact text "Success" counts as saved.
                    if (sNewTransId == "Success")
                    {
                        SplashScreenManager.CloseForm(false);
                        // If feature 130002 or 130023 is enabled, the message can also include the
                        // scroll number. Note that it shows the txtVSeries text, not VSeries.
                        if ((FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p) { return (p.Id == 130002); }).Status) || (FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p) { return (p.Id == 130023); }).Status))
                        {
                            XtraMessageBox.Show((this.IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                        }
                        else
                        {
                            XtraMessageBox.Show((this.IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                        }

                        return true;
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show("Data not saved", this.Text);
                        return false;
                    }
					 #endregion
					#endregion
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        #endregion
        #region Delete Option

        /// <summary>
        /// Asks for confirmation and an update comment, then sends one delete header per listed
        /// voucher. Returns false if the user declines either prompt. Returns true once every
        /// voucher has been sent, without looking at the responses.
        /// </summary>
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;

                #region Condition For Update

                string updateComment = string.Empty;
                FrmUpdateComment frmUC = new FrmUpdateComment();
                frmUC.ShowDialog();
                if (frmUC.Status)
                {
                    updateComment = frmUC.Comment;
                }
                else
                {
                    return false;
                }
                #endregion
                #region New
                #region Vno Deletion
                // Each voucher uses its own series and number from the list, all under this form's
                // TransType.
                for (int i = 0; i < LstTransId.Count; i++)
                {
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The entered comment goes into the header only when IsUpdate is true;
                    // otherwise an empty comment is sent.
                    objGeneralHeaderEntity.UpdateCommment = (IsUpdate ? updateComment : "");


                    JObject jObj = new JObject();
                    jObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    objTC.GetSharesDividend(jObj);
                }
                #endregion
                #endregion
                return true;
            }
            return false;
        }
        #endregion
        #endregion
    }
}

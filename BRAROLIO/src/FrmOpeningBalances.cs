/*
 * Saves and loads an opening-balance voucher whose lines are entered in a grid that is built in
 * code and placed in tbOpeningBalance. SaveInfoNew validates and asks for confirmation. It then
 * picks a series and number for a new voucher, or asks for a comment on an update. Next it has the
 * controllers turn the form and grid into entity lists, and adds bill-pending rows for two account
 * types. It packs every section into one JObject and passes it to InsertOpeningBalance.
 * GetViewDataNew sends a header with the typed number to GetOpeningBalance and spreads the
 * returned tables over the controls and grid. Both share TransId, VSeries, VNumber and IsUpdate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmOpeningBalances : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When 1, GetViewDataNew reloads the series lookup and shows LUEVSeries in place of
        /// txtVSeries; the shown code leaves it at 0.
        /// </summary>
        int AllowMVSeries = 0;
        /// <summary>
        /// Bill type written on credit-side bill rows, while debit-side rows take RetriveBillType.
        /// </summary>
        string BillType = "Accounts Payable";
        /// <summary>
        /// Set to true in SaveInfoNew as soon as the user confirms the save, before any update
        /// comment is asked for.
        /// </summary>
        bool IsClearData = false;
        /// <summary>
        /// False makes a save create a voucher: new TransId, series and number lookup, action
        /// "101". True makes it an update: a comment is required, the action is "103" and the
        /// number comes from txtVNumber.
        /// </summary>
        bool IsUpdate = false;
        /// <summary>
        /// These section entities are sent by SaveInfoNew, each serialized under its own key in the
        /// request JObject.
        /// </summary>
        List<C13001_AccountPaymentDetailsEntity> LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
        List<C10001_Comments_DetailsEntity> LstSaveCommentsDetails = new List<C10001_Comments_DetailsEntity>();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        C13001_LedgerDateEntity LstSaveLedgerDate = new C13001_LedgerDateEntity();
        List<C10001_LedgerDetailsEntity> LstSaveLedgerDetails = new List<C10001_LedgerDetailsEntity>();
        C10001_OtherInfoDetailsEntity LstSaveOtherInfoDetails = new C10001_OtherInfoDetailsEntity();
        List<C10001_Segments_DetailsEntity> LstSaveSegmentsDetails = new List<C10001_Segments_DetailsEntity>();
        string RetriveBillType = "Accounts Receivable";
        /// <summary>
        /// Key shared by every section of one voucher. SaveInfoNew gives it a new GUID for a new
        /// voucher, GetViewDataNew reads it from table 0, and it is emptied when loading fails.
        /// </summary>
        string TransId = string.Empty;
        /// <summary>
        /// Transaction type passed to the series lookup, to every header and to LoadVSeries.
        /// </summary>
        string TransType = "210008";
        /// <summary>
        /// Set by GetVnumber for a new voucher and replaced by the number chosen in FrmVNumber when
        /// that dialog is used.
        /// </summary>
        int VNumber;
        /// <summary>
        /// Default series, kept when the series lookup returns null or an empty string.
        /// </summary>
        string VSeries = "OB";
        /// <summary>
        /// Reloaded on each save and searched by MasterName to find the account type of each grid
        /// row.
        /// </summary>
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();
        /// <summary>
        /// Rebuilt from scratch on every save and load, so no field carries over from an earlier
        /// request.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        ImportController objImp = new ImportController();
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Disposed in Dispose when the form is disposed.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        C10001_AuditStatusDetailsEntity LstAuditStatusDetails = new C10001_AuditStatusDetailsEntity();
        List<SP10001_OpeningBalanceDetailsEntity> LstSaveOpeningBalanceDetails = new List<SP10001_OpeningBalanceDetailsEntity>();

        /// <summary>
        /// The grid and its view are created here rather than by the designer; the constructor
        /// links them and adds them to the tab.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridOB = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView gviewOB = new DevExpress.XtraGrid.Views.Grid.GridView();

        /// <summary>
        /// After InitializeComponent, the control and view are linked both ways, because the grid
        /// shows nothing without a MainView, and then the grid is docked to fill tbOpeningBalance.
        /// </summary>
        public FrmOpeningBalances()
        {
            InitializeComponent();
            gridOB.MainView = gviewOB;
            gviewOB.GridControl = gridOB;
            gridOB.Dock = System.Windows.Forms.DockStyle.Fill;
            tbOpeningBalance.Controls.Add(gridOB);
        }

        #region - Save-

        /// <summary>
        /// Returns true only after the request has been sent. Returns false on failed validation,
        /// on No at the prompt, or when the update comment is cancelled. Exceptions from the
        /// conversions or controllers are not caught here.
        /// </summary>
        private bool SaveInfoNew()
        {
            //-----General Info-----//
            if (GIValidation())
            {
                // Account types are loaded before the prompt so that the bill loop below can
                // classify rows.
                lstMAT = objTC.RetriveMasterAccountType();
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!IsUpdate)
                    {
                        // Only a new voucher gets a fresh GUID; an update keeps the TransId read
                        // by GetViewDataNew.
                        TransId = Guid.NewGuid().ToString();
                        // lueBranch must hold a value here, since ToString is called on its
                        // EditValue.
                        var data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(data))
                        { VSeries = data; }
                        else { VSeries = "OB"; }
                        LUEVSeries.Text = VSeries;
                        GetVnumber();
                        // With alert 140001 on, a Yes lets the user replace VNumber through
                        // FrmVNumber; with No, the number from GetVnumber stays.
                        if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                        {
                            if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                FrmVNumber frmV = new FrmVNumber(VSeries, VNumber);
                                frmV.ShowDialog();
                                VNumber = frmV.NewVNumber;
                            }
                        }
                    }
                    IsClearData = true;

                    string comment = string.Empty;
                    // An update needs a comment; cancelling the dialog returns false before any
                    // section is built or sent.
                    if (IsUpdate)
                    {
                        FrmUpdateComment frmC = new FrmUpdateComment();
                        frmC.ShowDialog();
                        if (frmC.Status)
                        {
                            comment = frmC.Comment;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    objGeneralHeaderEntity = new GeneralHeaderEntity();

                    objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // A new voucher is sent with the VNumber held on the form, and an update sends
                    // the number typed in txtVNumber.
                    objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : Convert.ToInt32(VNumber);
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? comment : "";

                    // A voucher dated today keeps the current time of day; any other date is
                    // stored at midnight of that day.
                    if (dateEdit.DateTime.Date == DateTime.Now.Date)
                    {
                        objGeneralHeaderEntity.InDate = DateTime.Now;
                    }
                    else
                    {
                        objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date;

                    }

                    // The as-at date is one day before the voucher date, so a voucher on the first
                    // of a month gets the last day of the previous month.
                    deAsAt.DateTime = dateEdit.DateTime.AddDays(-1);
                    // Each empty or null lookup is sent as "-1". Convert.ToDecimal throws if the
                    // exchange rate text is not a number.
                    LstSaveGeneralInfoDetails = objImp.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, lueBranch.EditValue == null || Convert.ToString(lueBranch.EditValue) == string.Empty ? "-1" : lueBranch.EditValue.ToString(), lueCurrency.EditValue == null || Convert.ToString(lueCurrency.EditValue) == string.Empty ? "-1" : lueCurrency.EditValue.ToString(), Convert.ToDecimal(txtExchangeRate.Text), lueControlAc.EditValue == null || Convert.ToString(lueControlAc.EditValue) == string.Empty ? "-1" : lueControlAc.EditValue.ToString(), lueExecutive.EditValue == null || Convert.ToString(lueExecutive.EditValue) == string.Empty ? "-1" : lueExecutive.EditValue.ToString(), txtBillref.Text, txtRemarks.Text, IsUpdate);
                    // Feature 130014 decides whether the ledger date is the as-at date or the
                    // voucher date itself.
                    LstSaveLedgerDate = objImp.InsertLedgerDateDetail(TransId, FrmMainForm.lstFCDEnt.Find(p => p.Id == 130014).Status ? deAsAt.DateTime.Date : dateEdit.DateTime.Date, lueBranch.EditValue.ToString(), IsUpdate);
                    // These sections are built from the same grid rows under the same TransId; the
                    // ledger call also takes the control account, currency, rate and as-at date.
                    LstSaveOpeningBalanceDetails = objTC.InsertOBDetailNew(TransId, gridOB, IsUpdate);
                    LstSaveSegmentsDetails = objImp.InsertSegmentsDetail(TransId, gridOB, IsUpdate);
                    LstSaveCommentsDetails = objImp.InsertCommentsDetail(TransId, gridOB, IsUpdate);
                    LstSaveAccountPaymentDetails = objTC.InsertAccountPaymentopeningbalnaceDetailsNew(TransId, gviewOB, IsUpdate);
                    LstSaveLedgerDetails = objTC.IorULOpeningBalanceedgerTableNew(gviewOB, TransId, lueControlAc.EditValue.ToString(), lueCurrency.EditValue.ToString(), Convert.ToDecimal(txtExchangeRate.Text), TransId, deAsAt.DateTime.Date);
                    List<C10001_BillsPendingDetailsEntity> objBillsEntities = new List<C10001_BillsPendingDetailsEntity>();
                    C10001_BillsPendingDetailsEntity objBills;
                    // Each grid row whose account type is one of the two codes gets one
                    // bill-pending entry for a positive debit and another for a positive credit.
                    // For example, debit 500 gives one entry of 500, and a row with both sides
                    // gives two entries. Rows of other types give none.
                    for (int i = 0; i < gviewOB.DataRowCount; i++)
                    {
                        // The AccountId cell text is matched against MasterName; with no match the
                        // type is "", so the row adds no bills.
                        var strAccountTpe = lstMAT.Find(p => p.MasterName == Convert.ToString(gviewOB.GetRowCellValue(i, "AccountId")))?.AccountType ?? "";
                        // Null, DBNull, zero and negative debits are skipped, so only amounts
                        // above 0 become bills.
                        if (gviewOB.GetRowCellValue(i, "Debit") != null && gviewOB.GetRowCellValue(i, "Debit") != DBNull.Value && Convert.ToDecimal(gviewOB.GetRowCellValue(i, "Debit")) > 0)
                        {
                            if (strAccountTpe=="199000004"|| strAccountTpe == "199000003") 
                            {
                                objBills = new C10001_BillsPendingDetailsEntity();
                                objBills.RowId = gviewOB.GetRowCellValue(i, "RowId").ToString();
                                objBills.TransId = TransId;
                                // Debit-side bills take RetriveBillType, the opposite of the
                                // credit side below.
                                objBills.BillType = RetriveBillType;
                                objBills.BillDate = dateEdit.DateTime.Date;
                                objBills.Account = gviewOB.GetRowCellValue(i, "AccountId").ToString();
                                objBills.Customer = Convert.ToString(gviewOB.GetRowCellValue(i, "FC"));
                                objBills.Amount = gviewOB.GetRowCellValue(i, "Debit") is DBNull ? 0 : Convert.ToDecimal(gviewOB.GetRowCellValue(i, "Debit"));
                                objBillsEntities.Add(objBills);
                            }
                        }

                        // The same checks apply to the credit cell independently of the debit
                        // cell.
                        if (gviewOB.GetRowCellValue(i, "Credit") != null && gviewOB.GetRowCellValue(i, "Credit") != DBNull.Value && Convert.ToDecimal(gviewOB.GetRowCellValue(i, "Credit")) > 0)
                        {
                            if (strAccountTpe == "199000004" || strAccountTpe == "199000003")
                            {
                                objBills = new C10001_BillsPendingDetailsEntity();
                                objBills.RowId = gviewOB.GetRowCellValue(i, "RowId").ToString();
                                objBills.TransId = TransId;
                                // Credit-side bills take BillType.
                                objBills.BillType = BillType;
                                objBills.BillDate = dateEdit.DateTime.Date;
                                objBills.Account = gviewOB.GetRowCellValue(i, "AccountId").ToString();
                                objBills.Customer = Convert.ToString(gviewOB.GetRowCellValue(i, "FC"));
                                objBills.Amount = gviewOB.GetRowCellValue(i, "Credit") is DBNull ? 0 : Convert.ToDecimal(gviewOB.GetRowCellValue(i, "Credit"));
                                objBillsEntities.Add(objBills);
                            }
                        }

                    }
                    // The audit section is built last from TransId alone.
                    LstAuditStatusDetails = objTC.InsertAuditStatusDetailNew(TransId);

                    //---------------------//
                    JObject objBills1 = new JObject();
                    objBills1.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    objBills1.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    objBills1.Add("OpeningBalanceDetails", JsonConvert.SerializeObject(LstSaveOpeningBalanceDetails));
                    objBills1.Add("AccountPaymentDetails", JsonConvert.SerializeObject(LstSaveAccountPaymentDetails));
                    objBills1.Add("BillsPendingDetails", JsonConvert.SerializeObject(objBillsEntities));
                    objBills1.Add("LedgerDetails", JsonConvert.SerializeObject(LstSaveLedgerDetails));
                    objBills1.Add("SegmentsDetails", JsonConvert.SerializeObject(LstSaveSegmentsDetails));
                    objBills1.Add("CommentsDetails", JsonConvert.SerializeObject(LstSaveCommentsDetails));
                    objBills1.Add("OtherInfoDetails", JsonConvert.SerializeObject(LstSaveOtherInfoDetails));
                    objBills1.Add("LedgerDate", JsonConvert.SerializeObject(LstSaveLedgerDate));
                    objBills1.Add("AuditStatusDetails", JsonConvert.SerializeObject(LstAuditStatusDetails));

                    // One call sends the header and every section together.
                    objTC.InsertOpeningBalance(objBills1);
                    SplashScreenManager.CloseForm(false);
                    // The message shows the series from txtVSeries, and the number from txtVNumber
                    // for an update or VNumber for a new voucher.
                    XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    return true;
                }

            }
            else
            {
                // Returns false when validation fails. Answering No to the save prompt falls
                // through and returns false too.
                return false;
            }
            return false;
        }
        
        /// <summary>
        /// Loads a saved voucher by series and number, then fills the form and the grid from the
        /// returned tables in a fixed order: 0 header, 1 lines, 2 payments, 3 comments, 4 segments,
        /// 6 ledger date. Any exception is reported, TransId is cleared and the method returns false.
        /// </summary>
        private bool GetViewDataNew()
        {
            DataSet dsRetriveDetails;
            try
            {
                TextEdit txtN = new TextEdit();
                LookUpEdit lueN = new LookUpEdit();
                // With the multi-series option, the lookup is reloaded for this transaction type
                // and takes over the text from txtVSeries.
                if (AllowMVSeries == 1)
                {
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    txtVSeries.Enabled = true;
                    txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }

                objGeneralHeaderEntity = new GeneralHeaderEntity();

                // Action "102" asks for a saved voucher. The header carries the VSeries field, and
                // the number is read from txtVNumber.
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                // Convert.ToInt32 throws on a non-numeric number, and the catch below reports that
                // error.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";

                //---------------------//

                JObject jMulObj = new JObject();
                jMulObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

                // Whatever GetOpeningBalance returns is read by table position, so the order of
                // its tables must match the indexes used below.
                dsRetriveDetails = objTC.GetOpeningBalance(jMulObj);
                if (dsRetriveDetails.Tables.Count > 0)
                {
                    // TransId is read from the first row of the header table and used by every
                    // fill call that follows.
                    TransId =dsRetriveDetails.Tables[0].Rows[0]["TransId"] != DBNull.Value || dsRetriveDetails.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString(dsRetriveDetails.Tables[0].Rows[0]["TransId"]) : "";
                    // The header table fills the date, branch, currency, rate, control account,
                    // executive, bill reference and remarks controls.
                    objImp.RetriveTransactionGeneralInfo(TransId, dsRetriveDetails.Tables[0], dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueControlAc, lueExecutive, txtBillref, txtRemarks, IsUpdate);
                    // The line table is applied to the grid before payments, comments and
                    // segments, which are given the same view.
                    objTC.RetriveOBDetails(TransId, dsRetriveDetails.Tables[1], gviewOB, gridOB);
                    objTC.RetriveAccountPaymentOpeningDetails(TransId, dsRetriveDetails.Tables[2], gviewOB);
                    objTC.RetriveCommentssDetails(TransId, dsRetriveDetails.Tables[3], gviewOB, gridOB);
                    objImp.RetriveSegmentsDetails(TransId, dsRetriveDetails.Tables[4], gviewOB, gridOB);
                    // The ledger date table sets deAsAt, the date a following save passes to the
                    // ledger details.
                    objTC.RetriveLedgerDateDetail(TransId, dsRetriveDetails.Tables[6], deAsAt);

                }
            }
            catch (Exception ex)
            {
                TransId = string.Empty;
                XtraMessageBox.Show(ex.Message, this.Text);
                return false;
            }
            return true;
        }
        #endregion
        

        private void grvMyView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            
        }

        private void LUEVSeries_Leave(object sender, EventArgs e)
        {
           
        }

        private void LUEVSeries_Validating(object sender, CancelEventArgs e)
        {
           
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, and the base form then
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}

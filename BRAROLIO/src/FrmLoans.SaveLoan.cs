/*
 * Saves a loan account from FrmLoans by turning the form's controls and grids into one JSON
 * package for objTC.InsertLoanDetails. After validation and a confirm prompt, it first fixes the
 * shared form state: TransId, VSeries, VNumber, ScrollNumber and NodeId. This order matters
 * because every entity built later is keyed on those values. Detail entities come from the ObjImp
 * and objTC builders. Ledger, account-ledger and scroll lines are then chosen by whether the
 * posting date deDate equals the loan date deLoanDate, and by feature flags in
 * FrmMainForm.lstFCDEnt. After a successful send it closes ticked other loans, reloads the menus
 * and reports the voucher number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Entities;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Base;
using System.Media;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves the loan as one JSON package. Returns true only when the backend result is not
        /// "Faild". It returns false when validation fails, the user declines the save prompt, no
        /// scroll number can be obtained, or the update comment dialog is cancelled. Several fields
        /// and text boxes may already have been changed before any of those early returns.
        /// </summary>
        private bool SaveInfoNew()
        {
            // When validation fails nothing below runs, so the save fields keep whatever the
            // previous attempt left in them, and the method returns false from the final else.
            if (GIValidation())
            {
                // Every collection is recreated on each call, so rows built by an earlier attempt
                // are never sent again.
                LstSaveLoanDepositDetails = new List<SP13001_LoanDepositDetailsEntity>();
                LstSaveLoanOrnamentDetails = new List<C13001_LoanOrnamentDetailsEntity>();
                LstSaveMortigageDetails = new List<C13001_Loan_MortigageDetailsEntity>();
                LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
                LstSaveLoansPaidDetails = new List<C13001_LoansPaidDetailsEntity>();
                LstSaveLoanAdditionalAccounts = new List<C13001_LoanAdditionalAccountsEntity>();
                LstSaveComments = new List<C10001_Comments_DetailsEntity>();
                LstSaveGurantorsDetails = new List<C13001_GurantorsDetailsEntity>();
                LstSaveDocumentDetails = new List<C13001_DocumentDetailsEntity>();
                LStSaveInsuranceDetails = new List<C13001_InsuranceDetailsEntity>();
                LstSaveLoanOtherDetails = new List<C13001_LoanOtherDetailsEntity>();
                LstSaveCustomerPropertyDetails = new List<C13001_CustomerPropertyDetailsEntity>();

                //Loan:
                LstSaveLoanOtherLoanDetails = new List<C13001_LoanOtherLoanDetailsEntity>();
                LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();

                LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
                LstSaveLoanAddLoanDetails = new List<C13001_LoanAddLoanDetailsEntity>();
                // LstSaveSupplierHireDetails, LstSaveAccountStatusDetails and the entries from
                // LstSaveGeneralInfoDetails down to LstSaveDailyFinanceDetails each hold a single
                // entity, not a list. Each is replaced by a builder result later, except where
                // noted.
                LstSaveSupplierHireDetails = new C13001_SupplierHireDetailsEntity();
                LstSavePaidHireDetails = new List<C13001_PaidHireDetailsEntity>();

                LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
                LstSaveAccountStatusDetails = new C13001_AccountStatusDetailsEntity();
                LstSaveLienStatusDetails = new List<C13001_LienStatusDetailsEntity>();

                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                LstSaveLoanGeneralDetails = new C13001_LoanGeneralDetailsEntity();
                LstSaveLoanEMIDetails = new C13001_LoanEMIDetailsEntity();
                LstSaveLoanOpeningDetails = new C13001_LoanOpeningDetailsEntity();
                LstSaveAssignAccountToCustomer = new C13001_AssignAccountToCustomerEntity();
                LstSaveLoanOrnamentsSummeryDetails = new C13001_LoanOrnamentsSummeryDetailsEntity();
                LstSaveBoardDetails = new C13001_BoardDetailsEntity();
                LstSaveLoanInsuranceInfo = new C13001_LoanInsuranceInfoEntity();
                LstSaveLoanVehicleDetails = new C13001_LoanVehicleDetailsEntity();
                // LstSaveDailyFinanceDetails and LstSaveLoanRescheduleDetails are not assigned
                // again in this method, so the package always carries these freshly constructed
                // values for them.
                LstSaveDailyFinanceDetails = new C13001_DailyFinanceDetailsEntity();
                LstSaveLoanRescheduleDetails = new List<C13001_LoanRescheduleDetailsEntity>();

                // Replaced by ObjImp.CreateMaster once NodeId is known. Both the new and the
                // update paths set it.
                LstSaveMasterDetails = new MasterDetailEntity();

                // A second header object is created when the header is filled in, so nothing set
                // on this instance reaches the package.
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                LstSaveLoanDrawalDetails = new List<C13001_LoanDrawalDetailsEntity>();

                LstSaveLoanSecurityDetails = new C13001_LoanSecurityDetailsEntity();

                // Receives exactly one entry per save: the branch assignment for NodeId.
                lstAssignBrachesToMasters = new List<C10001_AssignBrachesToMastersEntity>();

                // Stays a default entity when OrnamentPhotoInAccount is on, since only the other
                // branch of that check assigns it.
                LstSaveOrnamentImage = new C10001_OrnamentImageEntity();
                LstSaveLoanInsuranceHeader = new C13001_InsuranceHeaderEntity();

                // Filled from gridInstallments further down and serialized as LoanInstallments.
                lstLoanInstallments = new List<T13001_LoanInstallmentsEntity>();

                // The address rows are searched three times: for the loan member's City, for each
                // receipt customer's city, and for the city of receipts without an account number.
                // Every search pairs OwnerId with the selected lueAddressCategory.
                List<C10001_AddressInfoDetailsEntity> lstAddressInfoDetails = new List<C10001_AddressInfoDetailsEntity>();

                // These lookup lists are loaded once up front. They are used to resolve receipt
                // accounts to a customer and a city.
                lstAddressInfoDetails = objTC.GetAllAddressInfoDetails();

                List<C13001_DepositGeneralDetailsEntity> DGEnt = new List<C13001_DepositGeneralDetailsEntity>();

                // Deposit header rows. A receipt's "Acc" value is matched against AccountNo here
                // to find the deposit's TransId.
                DGEnt = objTC.GetAllDepositDetalis();

                List<C13001_DepositDetailsEntity> lst13001Dwnedit = new List<C13001_DepositDetailsEntity>();

                // Deposit body rows. The row with BodySerialNo 0 for a deposit TransId supplies
                // the receipt customer's MemberName.
                lst13001Dwnedit = objTC.GetAllDepositGridDetalis();

                List<C13001_LoanGeneralDetailsEntity> lst131001LoanGeneralDetailsEntity = new List<C13001_LoanGeneralDetailsEntity>();

                // Loan header rows, searched by AccountNo when a receipt account is not found
                // among the deposits.
                lst131001LoanGeneralDetailsEntity = objTC.GetAllLoanDetalis();

                List<C10001_GeneralInfoDetailsEntity> lst13001GeneralInfoDetailsEntity = new List<C10001_GeneralInfoDetailsEntity>();

                // General info rows map a loan TransId to the AccountId that is used as the
                // receipt customer.
                lst13001GeneralInfoDetailsEntity = objTC.GetAllGeneralInfoDetails();

                List<C130001_MemberShipDetailsEntity> lstC130001_MemberShipDetailsEntity = new List<C130001_MemberShipDetailsEntity>();

                // Membership rows are the last fallback: a receipt's "AccNo" is matched against
                // RowId.
                lstC130001_MemberShipDetailsEntity = objTC.GetAllMemberShipDetalis();
                // TotalAmount and CurrentLoanAMount are only used by the loan type "6" block that
                // follows.
                decimal TotalAmount = 0;
                decimal CurrentLoanAMount = 0;
                // For loan type "6", the opening balance is replaced by the sum of the "Amt"
                // column of gvOtherLoans. Pending principal becomes the loan amount minus that
                // sum. Example: loan 100000 with rows of 30000 and 20000 gives an opening balance
                // of 50000.00 and pending principal of 50000.00. Cells that fail to convert count
                // as 0. The boxes are left as they are when the sum is 0. This runs before the
                // save prompt, so the boxes change even if the user answers No.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "6")
                {
                    // A blank or non-numeric loan amount is caught and taken as 0. Pending
                    // principal then becomes the negative of the grid sum. For example, rows
                    // totalling 30000 give -30000.00.
                    try { CurrentLoanAMount = Convert.ToDecimal(txtLoanAmount.Text); } catch { CurrentLoanAMount = 0; }
                    // Rows are read by index through the grid view, so only the rows the view
                    // counts in DataRowCount contribute to the sum.
                    for (int i = 0; i < gvOtherLoans.DataRowCount; i++)
                    {
                        // A cell that fails conversion adds nothing. For example, rows of 30000,
                        // "abc" and 20000 sum to 50000.
                        try { TotalAmount += Convert.ToDecimal(gvOtherLoans.GetRowCellValue(i, "Amt")); } catch { TotalAmount += 0; }
                    }
                    if (TotalAmount > 0)
                    {
                        // ToString("0.00") always writes two decimals, so 50000 becomes
                        // "50000.00". The decimal separator follows the current culture.
                        txtOpeningBalance.Text = TotalAmount.ToString("0.00");
                        txtPrinciplePending.Text = (CurrentLoanAMount - TotalAmount).ToString("0.00");
                    }
                }

                // Answering No ends the save with false from the matching else. Any loan type "6"
                // box changes made above remain.
                if (XtraMessageBox.Show("Do you want to save?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only new loans get a new TransId and voucher series. Updates keep the values
                    // already loaded. If the series lookup returns nothing, "LS" is used.
                    if (!IsUpdate)
                    {
                        // A fresh GUID string keys every entity, ledger line and scroll line built
                        // below. An update reuses the TransId the form already holds, so its rows
                        // keep the same key.
                        TransId = Guid.NewGuid().ToString();
                        // The series is looked up from table 29 of dsLoadData using the posting
                        // date (formatted MM-dd-yyyy), the branch, the logged-in role and user,
                        // and TransType.
                        string Series = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[29], deDate.DateTime.Date.ToString("MM-dd-yyyy"), Convert.ToString(lueBranch.EditValue).ToString(), FrmLogin.LogInRoleId,FrmLogin.LogInUserId, TransType);

                        // Any non-empty series from the lookup is kept exactly as returned.
                        if (!string.IsNullOrEmpty(Series))
                        {
                            VSeries = Series;
                        }
                        else
                        {
                            VSeries = "LS";
                        }

                        // The chosen series is shown in LUEVSeries before GetVnumber is called, so
                        // the number is drawn after the series is settled.
                        LUEVSeries.Text = VSeries;
                        GetVnumber();
                    }
                    // When this alert is enabled, Yes lets the user pick another voucher number in
                    // FrmVNumber, and No draws a fresh one. Either way this also runs for updates.
                    int ChosenVNumber = 0;
                    // Find returns null when no entry has this AlertId, and reading Status on null
                    // throws. The alert must therefore exist in lstURAlertDetails. The AlertId is
                    // compared as the string form of the enum's integer value.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == Convert.ToInt32(AlertData.EditVoucherNo).ToString()).Status)
                    {
                        // The prompt quotes the current VNumber. For a new save, this is the
                        // number just drawn by GetVnumber.
                        if (System.Windows.Forms.MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                            frmVNumber.ShowDialog();
                            // Whatever NewVNumber holds when the dialog closes is taken. The same
                            // value becomes ChosenVNumber, which is what a new save sends in the
                            // header.
                            VNumber = frmVNumber.NewVNumber;
                            ChosenVNumber = VNumber;
                        }
                        else
                        {
                            // Answering No draws a number again with GetVnumber. ChosenVNumber
                            // stays 0 in this case, so a new save still sends 0 in the header.
                            GetVnumber();
                        }
                    } 

                    // A scroll number is fetched only for a same-date loan that has none yet. A
                    // failure aborts the save before any entity is built.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.ScrollConfig).Status || FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.AccTransferScroll).Status)
                    {
                        // A ScrollNumber of 0 means none has been assigned yet. An update that
                        // already has one keeps it, and a back-dated loan never gets one here.
                        if (deDate.DateTime.Date == deLoanDate.DateTime.Date && ScrollNumber == 0)
                        {
                            // Only a false result stops the save. ScrollNumber and ScrollNumber1,
                            // read later for the scroll lines and the message, are not assigned
                            // anywhere else in this method.
                            if (!GetScrollNumbers())
                            {
                                // Returning here leaves IsClearData untouched, because it is only
                                // set further down.
                                return false;
                            }
                        }
                    }

                    // Both branches set NodeId before CreateMaster, the branch assignment and
                    // every builder that takes NodeId.ToString().
                    if (!IsUpdate)
                    {
                        // A new account takes the next node id after the current highest for 1312.
                        // An update reuses the id stored in txtAccountNo.Tag, which must hold an
                        // integer.
                        NodeId = objMC.getMasterNodeId(1312) + 1;
                    }
                    else
                    {
                        // Convert.ToInt32 turns a null Tag into 0 and throws on text that is not
                        // an integer.
                        NodeId = Convert.ToInt32(txtAccountNo.Tag);
                    }

                    // Storage paths are fetched only for a new account with the photo feature on.
                    // An update keeps the paths from the earlier save.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.CustomerPhotoInAccount).Status && !IsUpdate)
                    {
                        // Each target path is reset to "" and then fetched again from objTC, so a
                        // path left from an earlier new save is never reused.
                        targetPhotoPath = ""; targetPhotoPath = objTC.GetCustomerPhotoPath();
                        targetSignaturePath = ""; targetSignaturePath = objTC.GetCustomerSignaturePath();

                        // The vehicle, insurance, guarantor, ornament and document paths are
                        // fetched together with the photo paths, under the photo feature alone.
                        targetVehiclePath = ""; targetVehiclePath = objTC.GetVehicleImagePath();
                        targetInsurencePath = ""; targetInsurencePath = objTC.GetInsurenceImagePath();
                        targetGuarantorPath = ""; targetGuarantorPath = objTC.GetGuarantorsImagePath();
                        targetOrnamentPath = ""; targetOrnamentPath = objTC.GetOrnamentImagePath();
                        targetDocumentsPath = ""; targetDocumentsPath = objTC.GetDocumentPath();
                    }

                    // This is set before anything is sent and stays true even if a later step
                    // returns false.
                    IsClearData = true;

                    // Stays empty for a new save. In that case the header's UpdateCommment is set
                    // to "" anyway.
                    string Comment = string.Empty;

                    if (!IsUpdate)
                    {
                        // Both branches call CreateMaster with the same arguments: NodeId, the
                        // account number text, 131200000, 1, false, 1312 and true. The update
                        // branch differs only in first requiring the comment dialog.
                        LstSaveMasterDetails = ObjImp.CreateMaster(NodeId, txtAccountNo.Text, 131200000, 1, false, 1312, true);
                    }
                    else
                    {
                        // An update cannot proceed without the comment dialog being confirmed. Its
                        // comment goes into the header.
                        FrmUpdateComment frmUpd = new FrmUpdateComment();
                        // ShowDialog blocks until the dialog closes. Only Status and Comment are
                        // read from it afterwards.
                        frmUpd.ShowDialog();
                        if (frmUpd.Status)
                        {
                            Comment = frmUpd.Comment;
                        }
                        else
                        {
                            // Cancelling the comment dialog returns false after IsClearData,
                            // NodeId and the voucher values have already been set.
                            return false;
                        }
                        LstSaveMasterDetails = ObjImp.CreateMaster(NodeId, txtAccountNo.Text, 131200000, 1, false, 1312, true);
                    }

                    // The header is rebuilt here, so no field from the object created at the top
                    // survives.
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // "103" marks an update and "101" marks a new save. A new save sends voucher
                    // number 0 in the header unless a number was chosen in FrmVNumber, which is
                    // then sent, while an update sends the number shown in txtVNumber.
                    objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
                    // UserId and CompanyId come from the static login state held by FrmLogin.
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // For an update, txtVNumber must hold an integer, since Convert.ToInt32 throws
                    // on empty text.
                    objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // UpdateCommment carries the dialog text only for updates.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";

                    //Branch:
                    C10001_AssignBrachesToMastersEntity ABEnt = new C10001_AssignBrachesToMastersEntity();
                    // ABEnt is replaced by the objTC result on the next statement, so only that
                    // result is stored.
                    ABEnt = new C10001_AssignBrachesToMastersEntity();
                    // A missing branch is sent as "-1", the placeholder used throughout for an
                    // unselected lookup.
                    ABEnt = objTC.InsertAssignBrachesToMasters(NodeId.ToString(), lueBranch.EditValue == null ? "-1" : Convert.ToString(lueBranch.EditValue), "1312");
                    lstAssignBrachesToMasters.Add(ABEnt);

                    //Transaction -New loan:GeneralInfo:
                    LstSaveGeneralInfoDetails = ObjImp.InsertLoansGeneralInfoDetail(TransId, deDate.DateTime.Date,
                        Convert.ToString(lueBranch.EditValue) == null || Convert.ToString(lueBranch.EditValue) == string.Empty ? "-1" : Convert.ToString(lueBranch.EditValue),
                        FrmLogin.ComCurrency, 1,
                        Convert.ToString(lueMemberName.EditValue) == null || Convert.ToString(lueMemberName.EditValue) == string.Empty ? "-1" : Convert.ToString(lueMemberName.EditValue),
                        lueExecutive.EditValue == null ? "-1" : Convert.ToString(lueExecutive.EditValue),
                        ChkConsiderCharges.Checked ? "T" : "F", txtRemarks.Text,
                        IsUpdate, txtAppNo.Text);

                    // Text box values are passed through unconverted. chkCopyValue is sent as 1
                    // when checked and 0 otherwise.
                    LstSaveLoanInsuranceHeader = ObjImp.InsertLonInsuranceHeader(TransId, txtNoOfMembers.Text, txtInsuranceAmount.Text, chkCopyValue.Checked ? 1 : 0, txtSanctionAmount.Text);
                 
                    //Loan General:
                    LstSaveLoanGeneralDetails = ObjImp.InsertLoanGeneralDetail(TransId, deLoanDate.DateTime.Date,
                        Convert.ToString(lueLoanType.EditValue) == null || Convert.ToString(lueLoanType.EditValue) == string.Empty ? "-1" : Convert.ToString(lueLoanType.EditValue),
                        Convert.ToString(lueMemberNo.EditValue) == null || Convert.ToString(lueMemberNo.EditValue) == string.Empty ? "-1" : Convert.ToString(lueMemberNo.EditValue),
                        NodeId.ToString(),
                        Convert.ToString(lueEMIType.EditValue) == null || Convert.ToString(lueEMIType.EditValue) == string.Empty ? "-1" : Convert.ToString(lueEMIType.EditValue),
                        txtLoanAmount.Text, txtTenure.Text,
                        Convert.ToString(lueIntType.EditValue) == null || Convert.ToString(lueIntType.EditValue) == string.Empty ? "-1" : Convert.ToString(lueIntType.EditValue),
                        Convert.ToString(lueIntRate.EditValue) == null || Convert.ToString(lueIntRate.EditValue) == string.Empty ? "-1" : Convert.ToString(lueIntRate.EditValue),
                        txtEMI.Text, txtRoundOffEMI.Text,
                        Convert.ToString(lueDirector.EditValue) == null || Convert.ToString(lueDirector.EditValue) == string.Empty ? "-1" : Convert.ToString(lueDirector.EditValue),
                        deEMIDAte.DateTime.Date,
                        txtDownPayment.Text,
                        txtIRR.Text,
                        txtGIOldAccountNo.Text == null ? "" : Convert.ToString(txtGIOldAccountNo.Text),
                        lueSeason.EditValue == null || lueSeason.EditValue == DBNull.Value ? "" : Convert.ToString(lueSeason.EditValue),
                        lueFarmType.EditValue == null || lueFarmType.EditValue == DBNull.Value ? "" : Convert.ToString(lueFarmType.EditValue),
                        luePurpose.EditValue == null || luePurpose.EditValue == DBNull.Value ? "" : Convert.ToString(luePurpose.EditValue),
                        lueSecurity.EditValue == null || lueSecurity.EditValue == DBNull.Value ? "" : Convert.ToString(lueSecurity.EditValue),
                        Convert.ToDecimal(txtPenalIntRate.Text),
                        luePenalIntType.EditValue == null ? "" : Convert.ToString(luePenalIntType.EditValue),
                        lueOperativeType.EditValue == null ? "" : Convert.ToString(lueOperativeType.EditValue),
                        lueCoMemberName.EditValue == null ? "" : Convert.ToString(lueCoMemberName.EditValue),
                        IsUpdate);

                    //LoanEMI:
                    LstSaveLoanEMIDetails = ObjImp.InsertLoanEMIDetails(TransId,
                    txtRoundOffPrinciple.Text == null || txtRoundOffPrinciple.Text == string.Empty ? 0 : Convert.ToDecimal(txtRoundOffPrinciple.Text),
                    txtRoundOffIntrest.Text == null || txtRoundOffIntrest.Text == string.Empty ? 0 : Convert.ToDecimal(txtRoundOffIntrest.Text),
                    IsUpdate);

                    //Loan Opening Balance:
                    LstSaveLoanOpeningDetails = ObjImp.InsertLoanOpeningDetail(TransId, txtOpeningBalance.Text, txtPendingInstallments.Text, txtPrinciplePending.Text,
                        txtIntPendings.Text, txtPaidPenalty.Text, txtOpeningPenalInterest.Text, deLICD.DateTime.Date,
                        dePenalLastIntCalDate.DateTime.Date, IsUpdate);

                    //Assign Account to Customer:
                    LstSaveAssignAccountToCustomer = ObjImp.InsertAssignAccountToCustomer(TransId, NodeId.ToString(),
                        Convert.ToString(lueMemberName.EditValue) == null || Convert.ToString(lueMemberName.EditValue) == string.Empty ? "-1" : Convert.ToString(lueMemberName.EditValue),
                        lueExecutive.EditValue == null ? "-1" : Convert.ToString(lueExecutive.EditValue), deDate.DateTime.Date, IsUpdate);

                    //Ornaments Summary:
                    LstSaveLoanOrnamentsSummeryDetails = ObjImp.InsertOrnamentsSummaryDetail(TransId, txtGrossWeight.Text, txtNetWeight.Text,
                        txtRatePerGram.Text, txtApprisedValue.Text, txtLoanSanction.Text,
                        txtApprisalCharges.Text, txtInsuranceCharges.Text, IsUpdate);

                    // A blank declaration amount is sent as 0. However, txtCreditLimitAmount is
                    // converted whenever its Text is not null, so it must hold a number.
                    // deCreditLimitDate is the only date here sent with its time part; the others
                    // are cut to .Date.
                    LstSaveBoardDetails = ObjImp.InsertBoardDetail(TransId, deMeetingDate.DateTime.Date, txtDetails.Text,
                        txtLoanApplicationNo.Text == null ? "" : Convert.ToString(txtLoanApplicationNo.Text),
                        txtDeclarationNo.Text == null ? "" : Convert.ToString(txtDeclarationNo.Text),
                        txtDeclarationAmount.Text == null || txtDeclarationAmount.Text == string.Empty ? 0 : Convert.ToDecimal(txtDeclarationAmount.Text),
                        deDeclarationDate.DateTime.Date,
                        txtDrawalNo.Text == null ? "" : Convert.ToString(txtDrawalNo.Text),
                        txtCreditLimitNo.Text == null ? "" : Convert.ToString(txtCreditLimitNo.Text),
                        deCreditLimitDate.DateTime,
                        txtCreditLimitAmount.Text == null ? 0 :Convert.ToDecimal(txtCreditLimitAmount.Text),IsUpdate);

                    // A null or DBNull insurer is sent as "-1". The picture edits peIImg1 and
                    // peIImg2 are passed as the controls themselves.
                    LstSaveLoanInsuranceInfo = ObjImp.IorUInsuranceInfo(TransId, lueInsurenceName.EditValue == DBNull.Value || lueInsurenceName.EditValue == null ? "-1" : Convert.ToString(lueInsurenceName.EditValue),
                       txtInsuranceNo.Text,
                        deStartDate.DateTime.Date,
                        deEndDate.DateTime.Date, peIImg1,
                        peIImg2, IsUpdate);

                    // The vehicle name and colour fall back to "-1" when null or DBNull. The three
                    // vehicle picture edits are passed as controls.
                    LstSaveLoanVehicleDetails = ObjImp.IorUTransactionLoanVehicleDetails(TransId,
                        lueVehicleName.EditValue == DBNull.Value || lueVehicleName.EditValue == null ? "-1" : Convert.ToString(lueVehicleName.EditValue), lueColour.EditValue == DBNull.Value || lueColour.EditValue == null ? "-1" : Convert.ToString(lueColour.EditValue),
                        txtVehicleNo.Text, txtChassisNo.Text, txtEngineNo.Text, txtModel.Text, txtOther.Text, peVImg1, peVImg2, peVImg3, IsUpdate);

                    // A blank or null sanctioned amount or stamp duty becomes 0. This builder
                    // takes no IsUpdate argument, unlike its neighbours.
                    LstSaveLoanSecurityDetails = ObjImp.IorUTransactionLoanSecurityDetails(TransId,
                        deRegPresentionDate.DateTime.Date,
                        txtDocumentNo.Text == null ? "" : Convert.ToString(txtDocumentNo.Text),
                        txtLANO.Text == null ? "" : Convert.ToString(txtLANO.Text),
                        txtRegOfficeLNO.Text == null ? "" : Convert.ToString(txtRegOfficeLNO.Text),
                        txtAmountSanctioned.Text == null ? 0 : txtAmountSanctioned.Text == "" ? 0 : Convert.ToDecimal(txtAmountSanctioned.Text),
                        txtStampDutyPaid.Text == null ? 0 : txtStampDutyPaid.Text == "" ? 0 : Convert.ToDecimal(txtStampDutyPaid.Text),
                        peEncumburanceCertificate);

                    // Each grid builder below receives TransId, the grid control and IsUpdate, and
                    // returns the rows to send. Its result replaces the empty list created at the
                    // top.
                    LstSaveLoanDepositDetails = ObjImp.InsertLoanDepositDetail(TransId, gridDepositDetails, IsUpdate);

                    LstSaveLoanOrnamentDetails = ObjImp.InsertOrnamentsDetail(TransId, gridOrnamentDetails, IsUpdate);

                    LstSaveMortigageDetails = ObjImp.InsertMortigageDetail(TransId, gridMortigageDetails, IsUpdate);

                    // Charge rows from gridcharges are stored here. The same rows drive the charge
                    // ledger lines and charge scroll lines when the two dates match.
                    LstSaveChargesDeductionsDetails = ObjImp.InsertCharges(TransId, gridcharges, IsUpdate);

                    LstSaveLoansPaidDetails = ObjImp.InsertLoansPaidDetails(TransId, GCPaidDetails, IsUpdate);

                    LstSaveLoanAdditionalAccounts = ObjImp.InsertLoanAdditionalAccountsDetails(TransId, GCAdditionalAccounts, IsUpdate);

                    LstSaveComments = ObjImp.InsertCommentsDetail(TransId, gridcharges, IsUpdate);

                    LstSaveGurantorsDetails = ObjImp.InsertGurantors(TransId, gridgurantors, IsUpdate);

                    LstSaveDocumentDetails = ObjImp.InsertDocuments(TransId, griddocument, IsUpdate);

                    LStSaveInsuranceDetails = ObjImp.InsertInsuranceDetails(TransId, gridInsuranceDetails, IsUpdate);

                    LstSaveLoanOtherDetails = ObjImp.InsertOtherDetails(TransId, gridOtherDetails, IsUpdate);

                    // TransId is passed as both of the first two arguments.
                    LstSaveCustomerPropertyDetails = ObjImp.InsertCustomerPropertyDetails(TransId, TransId, gridMSR, IsUpdate);

                    LstSaveLoanOtherLoanDetails = ObjImp.InsertLoanOtherDetails(TransId, GCOtherLoanDetails, IsUpdate);

                    // lueLoanType.EditValue is dereferenced directly, so a loan type must be
                    // selected. The receipts view and the literal "2" are passed along with it.
                    LstSavePaymentDetails = ObjImp.InsertPaymentDDetail(TransId, IsUpdate, lueLoanType.EditValue.ToString(), gViewReceipts, "2");
                    // The same receipts view feeds both payment sections, so both reflect the same
                    // rows.
                    LstSaveAccountPaymentDetails = ObjImp.InsertAccountPaymentDetailsLR(TransId, gViewReceipts, IsUpdate);

                    // Takes the account type's LoanType, the interest type ("" when none), NodeId
                    // and gvOtherLoans. This is the same view that was summed for loan type "6"
                    // above.
                    LstSaveLoanAddLoanDetails = ObjImp.InsertLoanAddLoanDetails(objC13001_AccountTypeDetailsEntitty.LoanType.ToString(), lueIntType.EditValue == null ? "" : lueIntType.EditValue.ToString(), TransId, IsUpdate, NodeId.ToString(), gvOtherLoans);

                    // dtHireDetails and dtPaidHireDetails also drive the hire ledger lines built
                    // later, so the saved hire rows and the postings come from one source.
                    LstSaveSupplierHireDetails = ObjImp.InsertSupplierHireDetailTable(TransId, dtHireDetails, IsUpdate);
                    LstSavePaidHireDetails = ObjImp.InsertPaidHireDetailsTable(TransId, dtPaidHireDetails, IsUpdate);

                    // Transfer rows are sent only when a branch-transfer feature is on. Otherwise
                    // an empty list is serialized.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.AccTransferBetweenBranches).Status || FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.LoanTransferBetweenBranches).Status)
                    {
                        // When neither feature is on, the empty list created at the top is what
                        // gets serialized.
                        LstSaveAccountTransferDetails = ObjImp.InsertAccountTransferDetails(TransId, gcTransfers, IsUpdate);
                    }

                    //Drawal
                    LstSaveLoanDrawalDetails = ObjImp.InsertLoanDrawalDetails(TransId, GCDrawal, IsUpdate);

                    // Installments are taken straight from the grid and carry no TransId argument
                    // here.
                    lstLoanInstallments = ObjImp.InsertLoanInstallments(gridInstallments);

                    // The account being saved is recorded with status true on the posting date.
                    LstSaveAccountStatusDetails = ObjImp.InsertAccountStatusDetails(TransId, NodeId.ToString(), deDate.DateTime.Date, true, IsUpdate);

                    //Lien Status Details
                    LstSaveLienStatusDetails = ObjImp.InsertLienStatusDetails(TransId, deDate.DateTime, NodeId.ToString(), gridDepositDetails, IsUpdate);

                    //Insert all Images of customer, Ornaments, Guarantors & Documents at the time of saving

                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.CustomerPhotoInAccount).Status)// if exist control
                    {
                        // The photo and signature files are named from GetNameByID on the member
                        // number with "1312". Both calls run for new saves and for updates.
                        Photosavefile1(objTC.GetNameByID(Convert.ToString(lueMemberNo.EditValue), "1312"));
                        Signaturesavefile1(objTC.GetNameByID(Convert.ToString(lueMemberNo.EditValue), "1312"));
                    }
                    else
                    {
                        // Without the photo feature, the member's images go through
                        // InsertImagesDetailsLoans with "1302". lueMemberName.EditValue must be
                        // set, since it is dereferenced.
                        objTC.InsertImagesDetailsLoans(lueMemberName.EditValue.ToString(), "1302", Customer, Signature, IsUpdate);
                    }

                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.OrnamentPhotoInAccount).Status)// if exist control
                    {
                        // The ornament file is named after the account name looked up for NodeId.
                        OrnamentSaveFile1(objTC.GetNameByID(Convert.ToString(NodeId), "1312"));
                    }
                    else
                    {
                        // Only this branch fills LstSaveOrnamentImage. With the feature on, the
                        // OrnamentImage section carries the default entity.
                        LstSaveOrnamentImage = objTC.TransactionInsertOrnamentImage(TransId, peOrnamentImage);
                    }

                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.GuarantorsDocPhotosInAccount).Status)// if exist control
                    {
                        //Gurantor Image
                        try
                        {
                            if (gviewgurantors.DataRowCount > 0)
                            {
                                // GetNameByID is called once per row, so a failing lookup also
                                // ends the loop through the catch.
                                for (int i = 0; i < gviewgurantors.DataRowCount; i++)
                                {
                                    // The file name is the account id followed by the 1-based row
                                    // number. For example, the first guarantor of id "A" gets
                                    // "A1". A blank picture or field is passed as null or "". Any
                                    // error in the loop is swallowed, so one bad row stops the
                                    // remaining guarantor images but not the save.
                                    GuarantorSaveFile(objTC.GetNameByID(Convert.ToString(NodeId), "1312") + (i + 1).ToString(),
                                        (gviewgurantors.GetRowCellValue(i, "pic") == DBNull.Value || gviewgurantors.GetRowCellValue(i, "pic") == null) ? null : (Bitmap)gviewgurantors.GetRowCellValue(i, "pic"),
                                        (gviewgurantors.GetRowCellValue(i, "P") == DBNull.Value || gviewgurantors.GetRowCellValue(i, "P") == null) ? "" : Convert.ToString(gviewgurantors.GetRowCellValue(i, "P")),
                                        (gviewgurantors.GetRowCellValue(i, "FN") == DBNull.Value || gviewgurantors.GetRowCellValue(i, "FN") == null) ? "" : Convert.ToString(gviewgurantors.GetRowCellValue(i, "FN")));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        //Document Image/Photo
                        try
                        {
                            if (gviewdocument.DataRowCount > 0)
                            {
                                // Reads the "Imag", "P" and "FN" cells for each row. A DBNull or
                                // null picture is passed as null.
                                for (int i = 0; i < gviewdocument.DataRowCount; i++)
                                {
                                    // Same naming as guarantors: id plus the 1-based row. Any
                                    // failure skips the rest of the documents silently.
                                    DocumentsSaveFile(objTC.GetNameByID(Convert.ToString(NodeId), "1312") + (i + 1).ToString(),
                                (gviewdocument.GetRowCellValue(i, "Imag") == DBNull.Value || gviewdocument.GetRowCellValue(i, "Imag") == null) ? null : (Bitmap)gviewdocument.GetRowCellValue(i, "Imag"),
                                (gviewdocument.GetRowCellValue(i, "P") == DBNull.Value || gviewdocument.GetRowCellValue(i, "P") == null) ? "" : Convert.ToString(gviewdocument.GetRowCellValue(i, "P")),
                                (gviewdocument.GetRowCellValue(i, "FN") == DBNull.Value || gviewdocument.GetRowCellValue(i, "FN") == null) ? "" : Convert.ToString(gviewdocument.GetRowCellValue(i, "FN")));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        // Vehicle and insurance images, suffixed _1 to _3 and _1 to _2, are stored
                        // only for vehicle loans and only when the guarantor/document feature is
                        // on.
                        if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)SubLoanType.VehicleLoan)
                        {
                            //Vehicle Image 
                            VehicleSaveFile1(objTC.GetNameByID(Convert.ToString(NodeId), "1312") + "_1");
                            // Each vehicle picture has its own save call, so the three files are
                            // _1, _2 and _3 of the same account name. For example, a name of "X"
                            // gives X_1, X_2 and X_3.
                            VehicleSaveFile2(objTC.GetNameByID(Convert.ToString(NodeId), "1312") + "_2");
                            VehicleSaveFile3(objTC.GetNameByID(Convert.ToString(NodeId), "1312") + "_3");

                            // Insurance pictures use the same naming, with _1 and _2.
                            InsurencesSaveFile1(objTC.GetNameByID(Convert.ToString(NodeId), "1312") + "_1");
                            InsurencesSaveFile2(objTC.GetNameByID(Convert.ToString(NodeId), "1312") + "_2");
                        }
                    }

                    // City comes from the member's address of the selected category. When no
                    // address matches, Find returns null, and the resulting exception leaves "-1".
                    string City = "-1";
                    try
                    {
                        // The delegate compares against lueMemberName and lueAddressCategory for
                        // every row, reading both controls each time.
                        City = lstAddressInfoDetails.Find(delegate (C10001_AddressInfoDetailsEntity ADIDEnt)
                        { return ADIDEnt.OwnerId == Convert.ToString(lueMemberName.EditValue) && ADIDEnt.CategoryType == Convert.ToString(lueAddressCategory.EditValue); }).City.ToString();
                    }
                    catch (Exception ex)
                    {
                        // The catch also covers a null City value, so any failed lookup gives
                        // "-1".
                        City = "-1";
                    }

                    //Ledger & Account Ledger:

                    decimal ReceiptAmount = 0;

                    // Every receipt row's "Amt" is added without a blank check. Convert.ToDecimal
                    // gives 0 for null but throws for DBNull, unlike the guarded ReceiptAmt loop
                    // further down.
                    for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                    {
                        ReceiptAmount = ReceiptAmount + Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"));
                    }

                    // Both ledger lists are form fields reset here, so each save serializes only
                    // the lines built in this call.
                    lstLedger = new List<C10001_LedgerDetailsEntity>();
                    lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
                    // LEnt and ALEnt are reused as scratch variables. Each line is a new builder
                    // result that is added to its list before the variable is reassigned.
                    C10001_LedgerDetailsEntity LEnt = new C10001_LedgerDetailsEntity();
                    C13001_AccountLedgerDetailsEntity ALEnt = new C13001_AccountLedgerDetailsEntity();

                    // This branch runs when the posting date differs from the loan date. It
                    // records opening figures instead of a disbursal.
                    if (deDate.DateTime.Date != deLoanDate.DateTime.Date)
                    {
                        #region Loan Amount less than Loan Date

                        // Loan type "6" posts one ledger line per positive "Amt" row, dated at the
                        // row's "D" column. The row index is passed as the sequence.
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "6")
                        {
                            // For loan type "6" the opening balance itself is not posted. The
                            // ledger follows the individual rows that were summed into it.
                            if (gvOtherLoans.DataRowCount > 0)
                            {
                                for (int i = 0; i < gvOtherLoans.DataRowCount; i++)
                                {
                                    // Every row's "Amt" must convert to a decimal here. Rows at 0
                                    // or below are skipped.
                                    if (Convert.ToDecimal(gvOtherLoans.GetRowCellValue(i, "Amt")) > 0)
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // The loan type goes first and "999999" second, with the
                                        // amount in the first slot and 0 in the second. The row's
                                        // RowId is the reference and the index i the sequence.
                                        // Both dates come from "D", and the line carries the
                                        // member, NodeId and City.
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(lueLoanType.EditValue).ToString(), "999999",
                                                                            Convert.ToDecimal(gvOtherLoans.GetRowCellValue(i, "Amt")),
                                                                            0, Convert.ToString(gvOtherLoans.GetRowCellValue(i,"RowId")), i, TransId, Convert.ToDateTime(gvOtherLoans.GetRowCellValue(i, "D")),
                                                                            Convert.ToDateTime(gvOtherLoans.GetRowCellValue(i, "D")), TransType, false, "-1",
                                                                            "-1",
                                        Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, string.Empty);

                                        // Skipped rows leave gaps in the sequence. For example, if
                                        // only rows 0 and 2 are posted, their sequences are 0 and
                                        // 2.
                                        lstLedger.Add(LEnt);
                                    }
                                }
                            }
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.LoanType == "7" || objC13001_AccountTypeDetailsEntitty.LoanType == "8")
                        {
                            // Loan types "7" and "8" differ from "6" in using "777777" and in the
                            // dating rule below.
                            if (gvOtherLoans.DataRowCount > 0)
                            {
                                for (int i = 0; i < gvOtherLoans.DataRowCount; i++)
                                {
                                    if (Convert.ToDecimal(gvOtherLoans.GetRowCellValue(i, "Amt")) > 0)
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // Both dates use "LICD" when the row has it, and fall back
                                        // to "D" when it is null or DBNull. For example, a row
                                        // with D on the 1st and LICD on the 15th is dated the
                                        // 15th.
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(lueLoanType.EditValue).ToString(),
                                                                            "777777",
                                                                            Convert.ToDecimal(gvOtherLoans.GetRowCellValue(i, "Amt")),
                                                                            0, Convert.ToString(gvOtherLoans.GetRowCellValue(i, "RowId")), i, TransId,
                                                                            (gvOtherLoans.GetRowCellValue(i, "LICD") == DBNull.Value || gvOtherLoans.GetRowCellValue(i, "LICD") == null) ? Convert.ToDateTime(gvOtherLoans.GetRowCellValue(i, "D")) : Convert.ToDateTime(gvOtherLoans.GetRowCellValue(i, "LICD")),
                                                                            (gvOtherLoans.GetRowCellValue(i, "LICD") == DBNull.Value || gvOtherLoans.GetRowCellValue(i, "LICD") == null) ? Convert.ToDateTime(gvOtherLoans.GetRowCellValue(i, "D")) : Convert.ToDateTime(gvOtherLoans.GetRowCellValue(i, "LICD")),
                                                                            TransType, false, "-1",
                                                                            "-1",
                                        Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, string.Empty);

                                        lstLedger.Add(LEnt);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Opening Balance:
                            if (Convert.ToDecimal(txtOpeningBalance.Text) > 0)
                            {
                                // Within a positive opening balance, vehicle loans first post the
                                // hire and paid-hire lines. The account-ledger opening line after
                                // this block runs for every sub loan type.
                                if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)SubLoanType.VehicleLoan)//when hire purchase
                                {
                                    //Hire:
                                    if (dtHireDetails.Rows.Count > 0 && dtHireDetails.Rows[0]["Account"] != DBNull.Value && dtHireDetails.Rows[0]["Account"] != null && Convert.ToString(dtHireDetails.Rows[0]["Account"]) != string.Empty && Convert.ToString(dtHireDetails.Rows[0]["Account"]) != "-1" &&
                                        dtHireDetails.Rows[0]["Amount"] != DBNull.Value && dtHireDetails.Rows[0]["Amount"] != null && Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) != 0)
                                    {
                                        // Only the first hire row is used. Its account must be set
                                        // and not "" or "-1", and its amount must be non-zero.
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // The loan type goes first and the hire account second,
                                        // with the hire amount in the first slot. TransId serves
                                        // as the reference with sequence 0, both dates are the
                                        // posting date, and City is sent as "".
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(lueLoanType.EditValue.ToString(),
                                            Convert.ToString(dtHireDetails.Rows[0]["Account"]), Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]),
                                        0, TransId, 0, TransId,
                                        deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1",
                                        "-1",
                                        Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), "", txtRemarks.Text, "");

                                        // At most one hire line is posted, taken from row 0.
                                        lstLedger.Add(LEnt);
                                    }
                                    //Paid hire:
                                    if (dtPaidHireDetails.Rows.Count > 0)
                                    {
                                        // Every paid-hire row is checked on its own, so rows with
                                        // a blank account or a zero amount are skipped without
                                        // stopping the loop.
                                        for (int i = 0; i < dtPaidHireDetails.Rows.Count; i++)
                                        {
                                            // Each paid-hire row needs the same account and amount
                                            // checks. A passing row yields a ledger line and an
                                            // account-ledger line with its own new id.
                                            if (dtPaidHireDetails.Rows[i]["Account"] != DBNull.Value && dtPaidHireDetails.Rows[i]["Account"] != null && Convert.ToString(dtPaidHireDetails.Rows[i]["Account"]) != string.Empty && Convert.ToString(dtPaidHireDetails.Rows[i]["Account"]) != "-1" &&
                                                dtPaidHireDetails.Rows[i]["Amount"] != DBNull.Value && dtPaidHireDetails.Rows[i]["Amount"] != null && Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]) != 0)
                                            {
                                                LEnt = new C10001_LedgerDetailsEntity();
                                                // Here the paid-hire account comes first and the
                                                // loan type second, the reverse of the hire line
                                                // above. The row's own "Date" dates the line.
                                                LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(dtPaidHireDetails.Rows[i]["Account"]),
                                                    lueLoanType.EditValue.ToString(),
                                                    Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]), 0,
                                                    TransId, 0, TransId,
                                                    Convert.ToDateTime(dtPaidHireDetails.Rows[i]["Date"]),
                                                    Convert.ToDateTime(dtPaidHireDetails.Rows[i]["Date"]),
                                                    TransType, false, "-1",
                                                    "-1",
                                                    Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), "", txtRemarks.Text, "");
                                                lstLedger.Add(LEnt);

                                                ALEnt = new C13001_AccountLedgerDetailsEntity();
                                                // A new GUID id per row keeps these account-ledger
                                                // lines distinct. The opening line below uses
                                                // TransId as its id instead.
                                                ALEnt = objTC.InsertAccountLedgerNew(TransId, Convert.ToDateTime(dtPaidHireDetails.Rows[i]["Date"]), NodeId.ToString(),
                                                    Convert.ToString(dtPaidHireDetails.Rows[i]["Account"]), "-1",
                                                    0, Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]),
                                                    "", Guid.NewGuid().ToString());
                                                lstAccLedger.Add(ALEnt);
                                            }
                                        }
                                    }
                                }
                                ALEnt = new C13001_AccountLedgerDetailsEntity();
                                // The positive opening balance is recorded on the account's own
                                // ledger on the posting date, whether or not the opening ledger
                                // line below is posted.
                                ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), lueLoanType.EditValue == null || Convert.ToString(lueLoanType.EditValue) == string.Empty ? "-1" : Convert.ToString(lueLoanType.EditValue),
                                    lueMemberName.EditValue == null || Convert.ToString(lueMemberName.EditValue) == string.Empty ? "-1" : Convert.ToString(lueMemberName.EditValue),
                                    txtOpeningBalance.Text == null || txtOpeningBalance.Text == string.Empty ? 0 : Convert.ToDecimal(txtOpeningBalance.Text),
                                    0, "", TransId);
                                lstAccLedger.Add(ALEnt);
                                //Opening Trans:
                                bool PostOpeningTrans = true;
                                // Decides whether the back-dated opening line is posted. When
                                // SubModuleId is 101, posting stops only if OpenNoPostTran is on.
                                // For any other sub-module, posting stops only if Config is off.
                                if (!FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.Config).Status || FrmLogin.SubModuleId == 101)
                                {
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.OpenNoPostTran).Status || FrmLogin.SubModuleId != 101)
                                    {
                                        PostOpeningTrans = false;
                                    }
                                }
                                // Examples: Config on with SubModuleId 5 posts. Config off with
                                // SubModuleId 5 does not post. SubModuleId 101 posts unless
                                // OpenNoPostTran is on.
                                if (PostOpeningTrans)
                                {
                                    // Both variables start at DateTime.Now only to be overwritten,
                                    // so the current time never reaches the ledger.
                                    DateTime Tdate1 = DateTime.Now;
                                    DateTime Tdate = DateTime.Now;
                                    Tdate1 = deDate.DateTime.Date;
                                    // The opening line is dated the day before the posting date,
                                    // so it sits ahead of the day's own entries. Example: a
                                    // posting date of the 10th gives an opening line dated the
                                    // 9th.
                                    Tdate = Tdate1.AddDays(-1).Date;
                                    LEnt = new C10001_LedgerDetailsEntity();
                                    // The loan type (or "-1" when unset) goes against "999999",
                                    // with the opening balance in the first slot and 0 in the
                                    // second. The reference is TransId with sequence 0, and City
                                    // is sent as "".
                                    LEnt = objTC.IorULedgerTableOnlySingleLinenew((lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null) ? "-1" : Convert.ToString(lueLoanType.EditValue),
                                                                        "999999",
                                                                                Convert.ToDecimal(txtOpeningBalance.Text),
                                                                                0, TransId, 0, TransId, Tdate.Date, Tdate.Date, TransType, false, "-1",
                                                                                "-1",
                                                                                Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), "", txtRemarks.Text, "");

                                    lstLedger.Add(LEnt);
                                }
                            }

                            // A negative opening balance posts the same entries with the amount in
                            // the second (opposite) amount slot as a positive value. Example:
                            // -2500 is posted as 0 and 2500. A zero balance posts nothing in this
                            // branch.
                            if (Convert.ToDecimal(txtOpeningBalance.Text) < 0)
                            {
                                // Runs only for a balance below zero. A balance of exactly 0 takes
                                // neither branch and leaves both ledgers without an opening line.
                                ALEnt = new C13001_AccountLedgerDetailsEntity();
                                // Unlike the positive case, no hire or paid-hire lines are posted
                                // for a negative balance, even for vehicle loans.
                                ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), lueLoanType.EditValue == null || Convert.ToString(lueLoanType.EditValue) == string.Empty ? "-1" : Convert.ToString(lueLoanType.EditValue),
                                    lueMemberName.EditValue == null || Convert.ToString(lueMemberName.EditValue) == string.Empty ? "-1" : Convert.ToString(lueMemberName.EditValue),
                                    0, txtOpeningBalance.Text == null || txtOpeningBalance.Text == string.Empty ? 0 : Math.Abs(Convert.ToDecimal(txtOpeningBalance.Text)),
                                    "", TransId);
                                lstAccLedger.Add(ALEnt);
                                //Opening Trans:
                                bool PostOpeningTrans = true;
                                // Same rule as the positive-balance case. With SubModuleId 101,
                                // only OpenNoPostTran suppresses the line. Otherwise, Config being
                                // off suppresses it.
                                if (!FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.Config).Status || FrmLogin.SubModuleId == 101)
                                {
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.OpenNoPostTran).Status || FrmLogin.SubModuleId != 101)
                                    {
                                        PostOpeningTrans = false;
                                    }
                                }
                                if (PostOpeningTrans)
                                {
                                    DateTime Tdate1 = DateTime.Now;
                                    DateTime Tdate = DateTime.Now;
                                    Tdate1 = deDate.DateTime.Date;
                                    // Dated one day before the posting date, as in the positive
                                    // case. A posting date on the 1st of a month gives the last
                                    // day of the previous month.
                                    Tdate = Tdate1.AddDays(-1).Date;
                                    LEnt = new C10001_LedgerDetailsEntity();
                                    LEnt = objTC.IorULedgerTableOnlySingleLinenew((lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null) ? "-1" : Convert.ToString(lueLoanType.EditValue),
                                        "999999", 0, Math.Abs(Convert.ToDecimal(txtOpeningBalance.Text)), TransId, 0, TransId,
                                        Tdate.Date, Tdate.Date, TransType, false, "-1",
                                            "-1",
                                            Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), "", txtRemarks.Text, "");
                                    lstLedger.Add(LEnt);
                                }
                            }
                        }
                        #endregion
                    }

                    //Loan Date:
                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                    {
                        #region Loan Amount is equal to Loan Date:
                        // Charge ledger lines are built here only when ChargesScroll and
                        // DisableBranchCharges are both off and SubModuleId is not 102.
                        if (!FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.ChargesScroll).Status)// if exist control
                        {
                            //Charges:
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.DisableBranchCharges).Status && FrmLogin.SubModuleId != 102)
                            {
                                // Every charge row posts a line, including rows with a zero
                                // amount, so each "charges" cell must convert to a decimal.
                                if (gviewcharges.DataRowCount > 0)
                                {
                                    for (int i = 0; i < gviewcharges.DataRowCount; i++)
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // The charge account comes first and "777777" second, with
                                        // the charge in the second slot. This is the reverse of
                                        // the "Other Details" lines below. RowId and the index i
                                        // identify the line.
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gviewcharges.GetRowCellValue(i, "account")),//Charge
                                                                                "777777",
                                                                                0, Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges")),
                                                                                Convert.ToString(gviewcharges.GetRowCellValue(i, "RowId")), i,
                                                                                TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1",
                                            "-1",
                                            Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, string.Empty);

                                        // Charge lines carry City, so the member's address lookup
                                        // above affects them.
                                        lstLedger.Add(LEnt);
                                    }
                                }
                            }
                        }


                        //Other Details:
                        if (gvOtherDetails.DataRowCount > 0)
                        {
                            for (int i = 0; i < gvOtherDetails.DataRowCount; i++)
                            {
                                // Only rows with a positive "AAmt" post a line. Zero and negative
                                // rows are skipped.
                                if (Convert.ToDecimal(gvOtherDetails.GetRowCellValue(i, "AAmt")) > 0)
                                {
                                    LEnt = new C10001_LedgerDetailsEntity();
                                    // The row's "Account" goes against "777777", with "AAmt" in
                                    // the first slot, dated the posting date.
                                    LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gvOtherDetails.GetRowCellValue(i, "Account")),//Other
                                                                            "777777",
                                                                            Convert.ToDecimal(gvOtherDetails.GetRowCellValue(i, "AAmt")),
                                                                            0, Convert.ToString(gvOtherDetails.GetRowCellValue(i, "RowId")), i,
                                                                            TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1",
                                            "-1",
                                            Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, string.Empty);

                                    lstLedger.Add(LEnt);
                                }
                            }
                        }
                        #endregion
                    }

                    // Declared outside the feature check, so the ScrollDetails key is always
                    // present in the package, empty when nothing applies.
                    List<C13001_ScrollDetailsEntity> lstScrollDetails = new List<C13001_ScrollDetailsEntity>();

                    // Scroll entries are built only when a scroll feature is on, the loan type is
                    // not "10", and the posting date equals the loan date. In every other case the
                    // list is sent empty.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.ScrollConfig).Status || FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.AccTransferScroll).Status)
                    {
                        if (objC13001_AccountTypeDetailsEntitty.LoanType != "10")
                        {
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                                C13001_ScrollDetailsEntity ScrollEnt = new C13001_ScrollDetailsEntity();

                                //Scroll Entry:
                                decimal TotalCharges = 0;
                                // Summed without blank checks, so every "charges" cell must
                                // convert. This total only gates and reduces the main scroll line.
                                for (int i = 0; i < gviewcharges.DataRowCount; i++)
                                {
                                    TotalCharges = TotalCharges + Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges"));
                                }

                                // The main scroll line is added only when the loan amount minus
                                // the total charges is positive. Example: 100000 - 1500 = 98500
                                // adds a line, while charges of 100000 or more add none. Under
                                // TotalChequeScroll the line carries ReceiptAmount, but the guard
                                // still uses loan minus charges.
                                if ((((Convert.ToDecimal(txtLoanAmount.Text) - TotalCharges)>0)))
                                {
                                    ScrollEnt = new C13001_ScrollDetailsEntity();
                                    // The loan type, "-1", NodeId and the member are passed with 0
                                    // in the first amount slot. With TotalChequeScroll on, the
                                    // second slot is ReceiptAmount; for example, receipts of 98000
                                    // give 98000 whatever the charges are.
                                    ScrollEnt = objTC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber,
                                    Convert.ToString(lueLoanType.EditValue) == null || Convert.ToString(lueLoanType.EditValue) == string.Empty ? "-1" : Convert.ToString(lueLoanType.EditValue),
                               "-1", NodeId.ToString(), Convert.ToString(lueMemberName.EditValue) == null || Convert.ToString(lueMemberName.EditValue) == string.Empty ? "-1" : Convert.ToString(lueMemberName.EditValue),
                               0, FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmount : (txtLoanAmount.Text == null || txtLoanAmount.Text == string.Empty ? 0 :Convert.ToDecimal(txtLoanAmount.Text)) - TotalCharges, TransId, Convert.ToString(lueBranch.EditValue));
                                    // Scroll lines are collected in this order: main line,
                                    // charges, down payment, other transactions, transfers.
                                    lstScrollDetails.Add(ScrollEnt);
                                }

                                if (gviewcharges.DataRowCount > 0)
                                {
                                    for (int i = 0; i < gviewcharges.DataRowCount; i++)
                                    {
                                        // InsertScrollDetailsAccountBranch is tagged
                                        // "ChargesScroll". The charge account is first and the
                                        // loan type second, and the charge sits in the first
                                        // amount slot, opposite to the main line.
                                        ScrollEnt = new C13001_ScrollDetailsEntity();
                                        // Charge scroll lines use ScrollNumber1, while every other
                                        // scroll line in this block uses ScrollNumber.
                                        ScrollEnt = objTC.InsertScrollDetailsAccountBranch(TransId, deDate.DateTime.Date, ScrollNumber1,
                                            Convert.ToString(gviewcharges.GetRowCellValue(i, "account")),//Charge
                                            lueLoanType.EditValue ==
                                            null ? "-1" : Convert.ToString(lueLoanType.EditValue), NodeId.ToString(), Convert.ToString(lueMemberName.EditValue),
                                            Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges")), 0,
                                            Convert.ToString(gviewcharges.GetRowCellValue(i, "RowId")), Convert.ToString(lueBranch.EditValue), "ChargesScroll");
                                        lstScrollDetails.Add(ScrollEnt);
                                    }
                                }

                                //For down payment:Debit down payment account with Downpayment:
                                //Credit hire account with down payment:
                                if ((txtDownPayment.Text == null || txtDownPayment.Text == string.Empty ? 0 : Convert.ToDecimal(txtDownPayment.Text)) > 0)
                                {
                                    ScrollEnt = new C13001_ScrollDetailsEntity();
                                    // The reference is TransId + "-DP", for example "abc-DP" for
                                    // TransId "abc". This keeps the down-payment line apart from
                                    // the main line, which uses TransId itself.
                                    ScrollEnt = objTC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber,
                                objC13001_AccountTypeDetailsEntitty.InterestPayableAccount, "-1",
                                NodeId.ToString(),
                                Convert.ToString(lueMemberName.EditValue), 0,
                                txtDownPayment.Text == null || txtDownPayment.Text == string.Empty ? 0 : Convert.ToDecimal(txtDownPayment.Text),
                                TransId + "-DP",Convert.ToString(lueBranch.EditValue));
                                    lstScrollDetails.Add(ScrollEnt);
                                }

                                //Other transaction:
                                for (int i = 0; i < gvOtherDetails.DataRowCount; i++)
                                {
                                    // Only positive "AAmt" rows get scroll lines, matching the
                                    // ledger filter for other details.
                                    if (Convert.ToDecimal(gvOtherDetails.GetRowCellValue(i, "AAmt")) > 0)
                                    {
                                        ScrollEnt = new C13001_ScrollDetailsEntity();
                                        ScrollEnt = objTC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber,
                                        Convert.ToString(gvOtherDetails.GetRowCellValue(i, "Account")), "-1",
                                        NodeId.ToString(),
                                        Convert.ToString(lueMemberName.EditValue),
                                        0, Convert.ToDecimal(gvOtherDetails.GetRowCellValue(i, "AAmt")), Convert.ToString(gvOtherDetails.GetRowCellValue(i, "RowId")),Convert.ToString(lueBranch.EditValue));
                                        lstScrollDetails.Add(ScrollEnt);
                                    }
                                }

                                //account transfer:
                                for (int i = 0; i < gvTransfers.DataRowCount; i++)
                                {
                                    // Every gvTransfers row is added whatever its amount,
                                    // independent of the transfer feature flags checked earlier.
                                    ScrollEnt = new C13001_ScrollDetailsEntity();
                                    // The account "AT", the loan type, the account number "ANO"
                                    // and the member "MN" are passed, with "Amt" in the first slot
                                    // and the row's RowId as the reference.
                                    ScrollEnt = objTC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber,
                                    Convert.ToString(gvTransfers.GetRowCellValue(i, "AT")),
                                    lueLoanType.EditValue == null ? "-1" : Convert.ToString(lueLoanType.EditValue),
                                    Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO")), Convert.ToString(gvTransfers.GetRowCellValue(i, "MN")), Convert.ToDecimal(gvTransfers.GetRowCellValue(i, "Amt")), 0, Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")),Convert.ToString(lueBranch.EditValue));
                                    lstScrollDetails.Add(ScrollEnt);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without any scroll feature, a same-date loan posts its disbursal,
                        // receipts and closed other loans straight to the ledgers here. With a
                        // scroll feature on, none of this runs.
                        if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                        {
                            // These sums skip null, DBNull and empty cells, so a blank amount cell
                            // adds nothing instead of throwing.
                            decimal TransferAmt = 0, ChargesAmt = 0, ReceiptAmt = 0, OtherLoanAmt = 0;

                            for (int i = 0; i < gviewcharges.DataRowCount; i++)
                            {
                                if (gviewcharges.GetRowCellValue(i, "charges") != DBNull.Value && gviewcharges.GetRowCellValue(i, "charges") != null && gviewcharges.GetRowCellValue(i, "charges").ToString() != string.Empty)
                                {
                                    // Example: charge cells of 1500, empty and 500 give a
                                    // ChargesAmt of 2000.
                                    ChargesAmt = ChargesAmt + Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges"));
                                }
                            }

                            for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                            {
                                if (gViewReceipts.GetRowCellValue(i, "Amt") != DBNull.Value && gViewReceipts.GetRowCellValue(i, "Amt") != null && gViewReceipts.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                                {
                                    // ReceiptAmt is the guarded counterpart of ReceiptAmount. Each
                                    // is used in different places below.
                                    ReceiptAmt = ReceiptAmt + Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"));
                                }
                            }
                            for (int i = 0; i < gvOtherDetails.DataRowCount; i++)
                            {
                                if (gvOtherDetails.GetRowCellValue(i, "AAmt") != DBNull.Value && gvOtherDetails.GetRowCellValue(i, "AAmt") != null && gvOtherDetails.GetRowCellValue(i, "AAmt").ToString() != string.Empty)
                                {
                                    // Unlike the ledger and scroll filters, every non-blank "AAmt"
                                    // counts here, including zero or negative values. For example,
                                    // rows of 500 and -200 add 300.
                                    TransferAmt = TransferAmt + Convert.ToDecimal(gvOtherDetails.GetRowCellValue(i, "AAmt"));
                                }                                
                            }


                            // Only ticked rows ("C" true) with a non-blank balance "B" count. The
                            // same feature flag gates the closing lines near the end of the
                            // method.
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.LoanRepsSanctionByBranch).Status)
                            {
                                for (int i = 0; i < GVOtherLoanDetails.DataRowCount; i++)
                                {
                                    if (GVOtherLoanDetails.GetRowCellValue(i, "C") != null && GVOtherLoanDetails.GetRowCellValue(i, "C") != DBNull.Value && Convert.ToBoolean(GVOtherLoanDetails.GetRowCellValue(i, "C")))
                                    {
                                        if (GVOtherLoanDetails.GetRowCellValue(i, "B") != DBNull.Value && GVOtherLoanDetails.GetRowCellValue(i, "B") != null && GVOtherLoanDetails.GetRowCellValue(i, "B").ToString() != string.Empty)
                                        {
                                            // Other-loan balances are rounded to whole units with
                                            // Math.Round's default banker's rounding. Example:
                                            // 1250.5 becomes 1250 and 1251.5 becomes 1252. The
                                            // ledger lines at the bottom of the method use the
                                            // same rounding, so the totals agree.
                                            OtherLoanAmt = OtherLoanAmt + (Math.Round(Convert.ToDecimal(GVOtherLoanDetails.GetRowCellValue(i, "B")),0));
                                        }
                                    }
                                }
                            }

                            // Amount the receipts must match. The base amount depends on the hire
                            // rows. With hire rows, it is the first hire row's Amount when that is
                            // positive; otherwise it is ReceiptAmount under TotalChequeScroll, or
                            // else the loan amount. Without hire rows, it is ReceiptAmount when
                            // AccTransferBetweenBranches is on, or else the loan amount. Transfers
                            // and down payment are then added, and charges and other-loan balances
                            // are subtracted. Example with no hire rows and the feature off:
                            // 100000 + 0 + 0 - (2000 + 8000) = 90000.
                            decimal LoanAmount = ((dtHireDetails.Rows.Count > 0) ? ((Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) > 0) ? Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) : (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmount : Convert.ToDecimal(txtLoanAmount.Text))) : (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.AccTransferBetweenBranches).Status ? ReceiptAmount : Convert.ToDecimal(txtLoanAmount.Text))) + TransferAmt + (txtDownPayment.Text == null || txtDownPayment.Text == string.Empty ? 0 : Convert.ToDecimal(txtDownPayment.Text)) - (ChargesAmt + OtherLoanAmt);

                            // For a vehicle loan, the account-ledger amount is the hire amount
                            // when it is non-zero. Otherwise it falls back to receipts or the loan
                            // amount. Both inner branches build the same entry.
                            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)SubLoanType.VehicleLoan)
                            {
                                // The account-ledger amount and the ledger account both depend on
                                // the first hire row. With no hire rows, the plain loan lines are
                                // posted instead.
                                if (dtHireDetails.Rows.Count > 0)
                                {
                                    if (dtHireDetails.Rows[0]["Amount"] != DBNull.Value && dtHireDetails.Rows[0]["Amount"] != null && Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) != 0)
                                    {
                                        if (dtHireDetails.Rows[0]["Account"] != DBNull.Value && dtHireDetails.Rows[0]["Account"] != null && Convert.ToString(dtHireDetails.Rows[0]["Account"]) != string.Empty && Convert.ToString(dtHireDetails.Rows[0]["Account"]) != "-1")
                                        {
                                            ALEnt = new C13001_AccountLedgerDetailsEntity();
                                            ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), Convert.ToString(lueLoanType.EditValue), Convert.ToString(lueMemberName.EditValue), Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]), 0, "", TransId);
                                            lstAccLedger.Add(ALEnt);
                                        }
                                        else
                                        {
                                            ALEnt = new C13001_AccountLedgerDetailsEntity();
                                            ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), Convert.ToString(lueLoanType.EditValue), Convert.ToString(lueMemberName.EditValue), Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]), 0, "", TransId);
                                            lstAccLedger.Add(ALEnt);
                                        }
                                    }
                                    else
                                    {
                                        ALEnt = new C13001_AccountLedgerDetailsEntity();
                                        // A zero or missing hire amount falls back to ReceiptAmt
                                        // under TotalChequeScroll, or else to the loan amount. For
                                        // example, a hire amount of 0 and a loan of 75000 with the
                                        // feature off gives 75000.
                                        ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), Convert.ToString(lueLoanType.EditValue), Convert.ToString(lueMemberName.EditValue), FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmt : Convert.ToDecimal(txtLoanAmount.Text), 0, "", TransId);
                                        lstAccLedger.Add(ALEnt);
                                    }

                                    // The disbursal ledger line is booked against the hire account
                                    // when one is set with a non-zero amount. Otherwise it is
                                    // booked against the loan type.
                                    if (dtHireDetails.Rows[0]["Account"] != DBNull.Value && dtHireDetails.Rows[0]["Account"] != null && Convert.ToString(dtHireDetails.Rows[0]["Account"]) != string.Empty && Convert.ToString(dtHireDetails.Rows[0]["Account"]) != "-1" && dtHireDetails.Rows[0]["Amount"] != DBNull.Value && dtHireDetails.Rows[0]["Amount"] != null && Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) != 0)
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // The hire account goes against "777777". The amount is
                                        // ReceiptAmt or the loan amount, not the hire amount, and
                                        // City is attached.
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(dtHireDetails.Rows[0]["Account"]), "777777", FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmt : Convert.ToDecimal(txtLoanAmount.Text), 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, "");
                                        lstLedger.Add(LEnt);
                                    }
                                    else
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // The loan type replaces the hire account when the hire
                                        // row lacks a usable account or amount.
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(lueLoanType.EditValue), "777777", FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmt : Convert.ToDecimal(txtLoanAmount.Text), 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, "");
                                        lstLedger.Add(LEnt);
                                    }
                                }
                                else
                                {
                                    LEnt = new C10001_LedgerDetailsEntity();
                                    // With no hire rows, both the ledger line and the
                                    // account-ledger line use the loan type and the same amount
                                    // choice.
                                    LEnt = objTC.IorULedgerTableOnlySingleLinenew(lueLoanType.EditValue.ToString(), "777777", FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmt : Convert.ToDecimal(txtLoanAmount.Text), 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, "");
                                    lstLedger.Add(LEnt);

                                    ALEnt = new C13001_AccountLedgerDetailsEntity();
                                    ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), Convert.ToString(lueLoanType.EditValue), Convert.ToString(lueMemberName.EditValue), FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmt : Convert.ToDecimal(txtLoanAmount.Text), 0, "", TransId);
                                    lstAccLedger.Add(ALEnt);
                                }
                                //-------------------------
                                for (int i = 0; i < dtPaidHireDetails.Rows.Count; i++)
                                {
                                    ALEnt = new C13001_AccountLedgerDetailsEntity();
                                    ALEnt = objTC.InsertAccountLedgerNew(TransId, Convert.ToDateTime(dtPaidHireDetails.Rows[i]["Date"]), NodeId.ToString(), Convert.ToString(lueLoanType.EditValue), Convert.ToString(lueMemberName.EditValue), 0, Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]), "", TransId);
                                    lstAccLedger.Add(ALEnt);
                                    ALEnt = new C13001_AccountLedgerDetailsEntity();
                                    ALEnt = objTC.InsertAccountLedgerNew(TransId, Convert.ToDateTime(dtPaidHireDetails.Rows[i]["Date"]), NodeId.ToString(), dtPaidHireDetails.Rows[i]["Account"].ToString(), Convert.ToString(lueMemberName.EditValue), Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]), 0, "", TransId);
                                    lstAccLedger.Add(ALEnt);
                                    LEnt = new C10001_LedgerDetailsEntity();
                                    // These paid-hire rows get no blank or zero checks, so each
                                    // row's "Account", "Amount" and "Date" must be filled for the
                                    // conversions to succeed.
                                    LEnt = objTC.IorULedgerTableOnlySingleLinenew("777777", dtPaidHireDetails.Rows[i]["Account"].ToString(), 0, Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]), TransId, 0, TransId, Convert.ToDateTime(dtPaidHireDetails.Rows[i]["Date"]), Convert.ToDateTime(dtPaidHireDetails.Rows[i]["Date"]), TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, "");
                                    lstLedger.Add(LEnt);
                                }
                            }
                            else
                            {
                                // Under TotalChequeScroll, the ledger amount is receipts plus
                                // rounded other-loan balances, and a total of 0 posts nothing.
                                // Otherwise the line is posted only when receipts are positive,
                                // and its amount is the loan amount.
                                if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status)
                                {
                                    // Example: receipts of 50000 and balances of 20000 post 70000
                                    // to both ledgers. The loan amount box is not read in this
                                    // branch.
                                    if (((OtherLoanAmt + ReceiptAmt) > 0))
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(lueLoanType.EditValue), "777777", OtherLoanAmt + ReceiptAmt, 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, "");
                                        lstLedger.Add(LEnt);

                                        ALEnt = new C13001_AccountLedgerDetailsEntity();
                                        ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), Convert.ToString(lueLoanType.EditValue), Convert.ToString(lueMemberName.EditValue), OtherLoanAmt + ReceiptAmt, 0, "", TransId);
                                        lstAccLedger.Add(ALEnt);
                                    }
                                }
                                else
                                {
                                    // A receipts total of 0 or less posts nothing. With receipts
                                    // above 0, the posted amount is txtLoanAmount; for example,
                                    // receipts of 10 and a loan of 80000 post 80000.
                                    if (ReceiptAmt > 0)
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(lueLoanType.EditValue), "777777", FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmt : Convert.ToDecimal(txtLoanAmount.Text), 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, "");
                                        lstLedger.Add(LEnt);

                                        ALEnt = new C13001_AccountLedgerDetailsEntity();
                                        ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, NodeId.ToString(), Convert.ToString(lueLoanType.EditValue), Convert.ToString(lueMemberName.EditValue), FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.TotalChequeScroll).Status ? ReceiptAmt : Convert.ToDecimal(txtLoanAmount.Text), 0, "", TransId);
                                        lstAccLedger.Add(ALEnt);
                                    }
                                }
                            }

                            // A positive down payment is booked against the type's
                            // InterestPayableAccount. An empty txtDownPayment counts as 0.
                            if ((txtDownPayment.Text == null || txtDownPayment.Text == string.Empty ? 0 : Convert.ToDecimal(txtDownPayment.Text)) > 0)
                            {
                                LEnt = new C10001_LedgerDetailsEntity();
                                // The amount goes in the first slot with "777777" second, dated
                                // the posting date. This runs for vehicle loans too.
                                LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(objC13001_AccountTypeDetailsEntitty.InterestPayableAccount), "777777", Convert.ToDecimal(txtDownPayment.Text), 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), City, txtRemarks.Text, "");
                                lstLedger.Add(LEnt);
                            }

                            // Receipt ledger lines are built only when the receipts total exactly
                            // equals LoanAmount. Any difference, even a paisa, posts no receipt
                            // lines at all. ReceiptAmt skips blank cells, so it can differ from
                            // ReceiptAmount, which LoanAmount may be built from.
                            if (LoanAmount == ReceiptAmt)
                            {
                                // Example: a loan of 100000, charges of 2000 and receipts of 98000
                                // match, so each receipt row posts. Receipts of 97999 would post
                                // none.
                                for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                                {
                                    //Receipts:
                                    if (gViewReceipts.GetRowCellValue(i, "AccNo") != null && !String.IsNullOrEmpty(Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo"))) && Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")) != "-1")
                                    {
                                        //And external account to account:
                                        string EMI = "";
                                        // ReceiptCustomer and TTTransId start empty for every
                                        // receipt, so nothing carries over from the previous row.
                                        string ReceiptCustomer = "";
                                        string TTTransId = "";

                                        try
                                        {
                                            // Find returns null when no deposit has this "Acc" as
                                            // its AccountNo. The resulting exception is caught and
                                            // treated as "not a deposit".
                                            TTTransId = DGEnt.Find(delegate (C13001_DepositGeneralDetailsEntity DGENT)
                                            { return DGENT.AccountNo == Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")); }).TransId.ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            // An empty TTTransId sends the search on to the loan
                                            // accounts.
                                            TTTransId = string.Empty;
                                        }
                                        if (TTTransId != null && TTTransId != string.Empty)
                                        {
                                            //Application:
                                            try
                                            {
                                                // Only the deposit's body row with BodySerialNo 0 is
                                                // read for the member name. A missing row leaves the
                                                // customer empty.
                                                ReceiptCustomer = lst13001Dwnedit.Find(delegate (C13001_DepositDetailsEntity DGENT)
                                                { return DGENT.TransId == TTTransId && DGENT.BodySerialNo == 0; }).MemberName.ToString();
                                            }
                                            catch (Exception ex)
                                            {
                                                ReceiptCustomer = string.Empty;
                                            }
                                        }
                                        else if (TTTransId == null || TTTransId == string.Empty)
                                        {
                                            try
                                            {
                                                // Second lookup: the same "Acc" value is matched
                                                // against loan account numbers.
                                                TTTransId = lst131001LoanGeneralDetailsEntity.Find(delegate (C13001_LoanGeneralDetailsEntity LGEnt)
                                                { return LGEnt.AccountNo == Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")); }).TransId.ToString();
                                            }
                                            catch (Exception ex)
                                            {
                                                TTTransId = string.Empty;
                                            }
                                            if (TTTransId != null && TTTransId != string.Empty)
                                            {
                                                try
                                                {
                                                    // The loan's general info row gives the AccountId,
                                                    // which is used as the receipt customer.
                                                    ReceiptCustomer = lst13001GeneralInfoDetailsEntity.Find(delegate (C10001_GeneralInfoDetailsEntity GIEnt) { return GIEnt.TransId == TTTransId; }).AccountId.ToString();
                                                }
                                                catch (Exception ex)
                                                {
                                                    ReceiptCustomer = string.Empty;
                                                }
                                            }
                                            // Reached only when both account lookups fail. The
                                            // membership RowId equal to "AccNo" is then taken as
                                            // the customer itself.
                                            if (TTTransId == null || TTTransId == string.Empty)
                                            {
                                                try
                                                {
                                                    ReceiptCustomer = lstC130001_MemberShipDetailsEntity.Find(delegate (C130001_MemberShipDetailsEntity CMEnt)
                                                    { return CMEnt.RowId == Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")); }).RowId.ToString();
                                                }
                                                catch (Exception ex)
                                                {
                                                    // When every lookup fails, ReceiptCustomer stays
                                                    // empty and the line is still posted with that
                                                    // value.
                                                    ReceiptCustomer = string.Empty;
                                                }
                                            }
                                        }
                                        // A missing address leaves the city as "-1".
                                        try
                                        {
                                            // The found city is stored in EMI and later passed in
                                            // the city position of the receipt ledger line.
                                            EMI = lstAddressInfoDetails.Find(delegate (C10001_AddressInfoDetailsEntity ADIDEnt)
                                            { return ADIDEnt.OwnerId == ReceiptCustomer && ADIDEnt.CategoryType == Convert.ToString(lueAddressCategory.EditValue); }).City.ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            EMI = "-1";
                                        }
                                        //Account Ledger:
                                        ALEnt = new C13001_AccountLedgerDetailsEntity();
                                        // The receipt's own account ledger uses "AccNo" as the
                                        // account and the receipt "RowId" as its id.
                                        ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date,
                                        Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")),
                                        Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), "-1",
                                        Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), 0, 
                                        "", Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")));
                                        // The receipt "Amt" goes in the first slot of the account
                                        // ledger. The ledger line below has it in the second slot.
                                        lstAccLedger.Add(ALEnt);

                                        //Ledgers:
                                        //Debit the external account and Credit our bank account.
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // The receipt account "Acc" goes against "777777", with
                                        // the amount in the second slot; a blank amount becomes 0.
                                        // ReceiptCustomer, "AccNo", the city EMI and the receipt's
                                        // "INO" complete the line.
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")),//Receipt
                                            "777777",
                                        0, (gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "Amt") == null) ? 0 : Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"))
                                        , Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), 0,
                                        TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false,
                                        "-1",
                                        "-1",
                                        Convert.ToString(ReceiptCustomer),
                                        Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")), EMI, txtRemarks.Text,
                                        Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")));
                                        // Exactly one ledger line is added per receipt row with a
                                        // usable "AccNo".
                                        lstLedger.Add(LEnt);
                                    }
                                    else//cr open and dr suspense account
                                    {
                                        // Rows without a usable "AccNo" post only a ledger line,
                                        // with no account-ledger entry, and are tied to the loan's
                                        // own member and NodeId.
                                        string EMI2 = "";
                                        try
                                        {
                                            EMI2 = lstAddressInfoDetails.Find(delegate (C10001_AddressInfoDetailsEntity ADIDEnt)
                                            { return ADIDEnt.OwnerId == Convert.ToString(lueMemberName.EditValue) && ADIDEnt.CategoryType == Convert.ToString(lueAddressCategory.EditValue); }).City.ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            // Falls back to "-1" like the main City lookup. The
                                            // result always equals City, since it searches with
                                            // the same member and category.
                                            EMI2 = "-1";
                                        }
                                        LEnt = new C10001_LedgerDetailsEntity();

                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")),//Receipt
                                            "777777",
                                        0, (gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "Amt") == null) ? 0 : Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"))
                                        , Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), 0,
                                        TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false,
                                        "-1",
                                        "-1",
                                        Convert.ToString(lueMemberName.EditValue),
                                        Convert.ToString(NodeId), EMI2, txtRemarks.Text,
                                        Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")));
                                        lstLedger.Add(LEnt);
                                    }
                                }
                            }

                            // This is the same gate as the OtherLoanAmt sum, so the balances
                            // deducted from LoanAmount are the ones posted here.
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.LoanRepsSanctionByBranch).Status)
                            {
                                for (int i = 0; i < GVOtherLoanDetails.DataRowCount; i++)
                                {
                                    if (GVOtherLoanDetails.GetRowCellValue(i, "C") != null && GVOtherLoanDetails.GetRowCellValue(i, "C") != DBNull.Value && Convert.ToBoolean(GVOtherLoanDetails.GetRowCellValue(i, "C")))
                                    {
                                        LEnt = new C10001_LedgerDetailsEntity();
                                        // Each ticked other loan gets a ledger line and an
                                        // account-ledger line for its rounded balance "B", on the
                                        // second amount slot. These lines are posted only when
                                        // LoanRepsSanctionByBranch is off, matching the
                                        // OtherLoanAmt deduction above.
                                        LEnt = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(GVOtherLoanDetails.GetRowCellValue(i, "LT")),//Receipt
                                        "777777",
                                    0, (GVOtherLoanDetails.GetRowCellValue(i, "B") == DBNull.Value || GVOtherLoanDetails.GetRowCellValue(i, "B") == null) ? 0 : Math.Round(Convert.ToDecimal(GVOtherLoanDetails.GetRowCellValue(i, "B")),0)
                                    , Convert.ToString(GVOtherLoanDetails.GetRowCellValue(i, "RowId")), 0,
                                    TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false,
                                    "-1",
                                    "-1",
                                    Convert.ToString(lueMemberName.EditValue),
                                                                           Convert.ToString(GVOtherLoanDetails.GetRowCellValue(i, "ANO")), City, txtRemarks.Text,
                                                                           string.Empty);

                                        lstLedger.Add(LEnt);

                                        //Account Ledger:
                                        ALEnt = new C13001_AccountLedgerDetailsEntity();
                                        // The other loan's account number "ANO" owns this
                                        // account-ledger line, with its loan type "LT" and the
                                        // balance in the second slot. lueMemberName.EditValue must
                                        // be set, since it is dereferenced.
                                        ALEnt = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date,
                                        Convert.ToString(GVOtherLoanDetails.GetRowCellValue(i, "ANO")),
                                        Convert.ToString(GVOtherLoanDetails.GetRowCellValue(i, "LT")),
                                        lueMemberName.EditValue.ToString(),
                                         0,
                                        (GVOtherLoanDetails.GetRowCellValue(i, "B") == DBNull.Value || GVOtherLoanDetails.GetRowCellValue(i, "B") == null) ? 0 : Math.Round(Convert.ToDecimal(GVOtherLoanDetails.GetRowCellValue(i, "B")),0), "",
                                        Convert.ToString(GVOtherLoanDetails.GetRowCellValue(i, "RowId")));

                                        lstAccLedger.Add(ALEnt);
                                    }
                                }
                            }
                        }
                    }

                    // Each section is added as a JSON string produced by SerializeObject, not as a
                    // nested object. The backend has to parse each value again. The key names must
                    // match what InsertLoanDetails expects.
                    var jsonObj = new JObject();
                    // The header is added first. It holds the action code, user, TransType,
                    // voucher series and number, company and update comment.
                    jsonObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    jsonObj.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));

                    jsonObj.Add("MasterDetails", JsonConvert.SerializeObject(LstSaveMasterDetails));

                    jsonObj.Add("LoanGeneralDetails", JsonConvert.SerializeObject(LstSaveLoanGeneralDetails));
                    jsonObj.Add("LoanEMIDetails", JsonConvert.SerializeObject(LstSaveLoanEMIDetails));
                    jsonObj.Add("LoanOpeningDetails", JsonConvert.SerializeObject(LstSaveLoanOpeningDetails));
                    jsonObj.Add("AssignAccountToCustomer", JsonConvert.SerializeObject(LstSaveAssignAccountToCustomer));
                    jsonObj.Add("LoanDepositDetails", JsonConvert.SerializeObject(LstSaveLoanDepositDetails));
                    jsonObj.Add("LoanOrnamentDetails", JsonConvert.SerializeObject(LstSaveLoanOrnamentDetails));
                    jsonObj.Add("LoanOrnamentsSummeryDetails", JsonConvert.SerializeObject(LstSaveLoanOrnamentsSummeryDetails));
                    jsonObj.Add("LoanMortigageDetails", JsonConvert.SerializeObject(LstSaveMortigageDetails));
                    jsonObj.Add("ChargesDeductionsDetails", JsonConvert.SerializeObject(LstSaveChargesDeductionsDetails));
                    jsonObj.Add("LoansPaidDetails", JsonConvert.SerializeObject(LstSaveLoansPaidDetails));
                    jsonObj.Add("LoanAdditionalAccounts", JsonConvert.SerializeObject(LstSaveLoanAdditionalAccounts));
                    jsonObj.Add("CommentsDetails", JsonConvert.SerializeObject(LstSaveComments));
                    jsonObj.Add("GurantorsDetails", JsonConvert.SerializeObject(LstSaveGurantorsDetails));
                    jsonObj.Add("DocumentDetails", JsonConvert.SerializeObject(LstSaveDocumentDetails));
                    jsonObj.Add("InsuranceDetails", JsonConvert.SerializeObject(LStSaveInsuranceDetails));
                    jsonObj.Add("BoardDetails", JsonConvert.SerializeObject(LstSaveBoardDetails));
                    jsonObj.Add("LoanOtherDetails", JsonConvert.SerializeObject(LstSaveLoanOtherDetails));
                    jsonObj.Add("CustomerPropertyDetails", JsonConvert.SerializeObject(LstSaveCustomerPropertyDetails));
                    jsonObj.Add("LoanOtherLoanDetails", JsonConvert.SerializeObject(LstSaveLoanOtherLoanDetails));
                    jsonObj.Add("LienStatusDetails", JsonConvert.SerializeObject(LstSaveLienStatusDetails));
                    jsonObj.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
                    jsonObj.Add("AccountPaymentDetails", JsonConvert.SerializeObject(LstSaveAccountPaymentDetails));

                    jsonObj.Add("LoanAddLoanDetails", JsonConvert.SerializeObject(LstSaveLoanAddLoanDetails));
                    jsonObj.Add("LoanInsuranceInfo", JsonConvert.SerializeObject(LstSaveLoanInsuranceInfo));
                    jsonObj.Add("LoanVehicleDetails", JsonConvert.SerializeObject(LstSaveLoanVehicleDetails));

                    jsonObj.Add("SupplierHireDetails", JsonConvert.SerializeObject(LstSaveSupplierHireDetails));
                    jsonObj.Add("PaidHireDetails", JsonConvert.SerializeObject(LstSavePaidHireDetails));
                    // The ledger and account-ledger lists built above are added here. Either may
                    // be empty when no branch above posted anything.
                    jsonObj.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
                    jsonObj.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));

                    jsonObj.Add("AccountTransferDetails", JsonConvert.SerializeObject(LstSaveAccountTransferDetails));
                    jsonObj.Add("ScrollDetails", JsonConvert.SerializeObject(lstScrollDetails));


                    jsonObj.Add("AccountStatusDetails", JsonConvert.SerializeObject(LstSaveAccountStatusDetails));
                    jsonObj.Add("DailyFinanceDetails", JsonConvert.SerializeObject(LstSaveDailyFinanceDetails));
                    jsonObj.Add("LoanRescheduleDetails", JsonConvert.SerializeObject(LstSaveLoanRescheduleDetails));
                    jsonObj.Add("LoanSecurityDetails", JsonConvert.SerializeObject(LstSaveLoanSecurityDetails));

                    jsonObj.Add("LoanDrawalDetails", JsonConvert.SerializeObject(LstSaveLoanDrawalDetails));

                    jsonObj.Add("AssignBrachesToMasters", JsonConvert.SerializeObject(lstAssignBrachesToMasters));
                    jsonObj.Add("OrnamentImage", JsonConvert.SerializeObject(LstSaveOrnamentImage));

                    jsonObj.Add("InsuranceHeader", JsonConvert.SerializeObject(LstSaveLoanInsuranceHeader));

                    // JObject.Add throws on a key that is already present, so each section name
                    // may appear only once in this list.
                    jsonObj.Add("LoanInstallments", JsonConvert.SerializeObject(lstLoanInstallments));

                    // Only the service's "Faild" is treated as failure. Any other returned text
                    // counts as success, and exceptions from the call propagate to the caller.
                    var result = objTC.InsertLoanDetails(jsonObj);

                    // The comparison is exact and case-sensitive, so any other spelling of the
                    // failure text counts as success.
                    if (result!="Faild")
                    {
                      //update loan account
                        for (int i = 0; i < GVOtherLoanDetails.DataRowCount; i++)
                        {
                            // A ticked row ("C" true) in GVOtherLoanDetails has its account set to
                            // status false through objTC. The call is made per row and is not part of
                            // the JSON package.
                            if (GVOtherLoanDetails.GetRowCellValue(i, "C") != null && (GVOtherLoanDetails.GetRowCellValue(i, "C") != DBNull.Value) && Convert.ToBoolean(GVOtherLoanDetails.GetRowCellValue(i, "C")))
                            {
                                // Each ticked other loan's account "ANO" is set to status false on
                                // the posting date under this TransId. These calls run only after
                                // the package was accepted.
                                objTC.updateAccountStatusDetailsWithAccountNo(TransId, Convert.ToString(GVOtherLoanDetails.GetRowCellValue(i, "ANO")), deDate.DateTime.Date, false);
                            }
                        }

                        //For security reason update user role menys in case of new branch/role added is in table:
                        try
                        {
                            // The menu refresh runs only after a successful save, and its errors
                            // are ignored so they cannot turn a saved loan into a failure.
                            DataSet ds = new DataSet();
                            // GetMainMenuDetails takes the logged-in role, and its first table is
                            // converted into FrmMainForm.lstMDEnt.
                            ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                        }
                        catch (Exception ex) { }

                        // The scroll number is added to the message only when one was assigned and
                        // the loan is same-date. An update shows the voucher number from
                        // txtVNumber, and a new save shows the one just drawn.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.ScrollConfig).Status || FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.AccTransferScroll).Status)
                        {
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                                if (ScrollNumber > 0)
                                {
                                    // Example message: series "LS", VNumber 15 and scroll 7 give
                                    // "Saved with Voucher Number LS 15", followed by a new line
                                    // reading "Scroll Number with 7".
                                    XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + ((IsUpdate) ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                                }
                                else
                                {
                                    XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + ((IsUpdate) ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                                }
                            }
                            else
                            {
                                // Back-dated loans never show a scroll number, even when
                                // ScrollNumber is set.
                                XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + ((IsUpdate) ? txtVNumber.Text : VNumber.ToString()), this.Text);
                            }
                        }
                        else
                        {
                            // The series shown comes from txtVSeries.Text, while the value sent in
                            // the header came from VSeries.
                            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + ((IsUpdate) ? txtVNumber.Text : VNumber.ToString()), this.Text);
                        }

                        // true reaches the caller only after the message box has been closed.
                        return true;
                    }
                    else
                    {
                        // A "Faild" result returns false without a message. IsClearData stays
                        // true, and the other-loan statuses are not changed.
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}

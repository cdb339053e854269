/*
 * Validates a loan entry before it is saved, assigns receipt scroll numbers and the next voucher
 * number, sets the loan end date from the tenure, and filters keystrokes in two amount boxes.
 * GIValidation reads the form's editors and grids, which are grouped into tab pages on
 * tcOpeningDetails. Its checks run in a fixed order and stop at the first failure. The LoanType
 * and SubLoanType held in objC13001_AccountTypeDetailsEntitty decide which rules apply, and
 * DateValidation is shared by several of its date checks. GetScrollNumbers and GetVnumber write
 * their results into the ScrollNumber, ScrollNumber1 and VNumber fields, which are then read
 * elsewhere in the class.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using Entities;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        int AllowMVSeries = 0;
        string ApplicationVNumber = "";
        string ApplicationVSeries = "";
        bool ChargesAccountIDEdit;
        bool check = false;
        bool CheckTab = false;
        GridColumn Demand = new GridColumn();
        DataSet dsLoadData = new DataSet();
        GridColumn emiAmount = new GridColumn();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<LabelControl> exLst2 = new List<LabelControl>();
        int GurantorsRowIndex;
        GridColumn interest = new GridColumn();
        bool IsClearData = false;
        bool IsDateChange;
        bool IsDelete = false;
        bool IsEdit;
        bool IsLEdit;
        bool isMEdit;
        /// <summary>
        /// GetScrollNumbers reads this flag. While it is true, a ScrollNumber1 that is already
        /// non-zero is kept instead of being recomputed.
        /// </summary>
        bool IsUpdate = false;
        bool isValueChanged;
        List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
        /// <summary>
        /// The general-section labels and controls, as a pair of lists. GIValidation passes them to
        /// ListItemsValidation right after the member check.
        /// </summary>
        List<Control> lstC = new List<Control>();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        /// <summary>
        /// The board-details labels and controls, as a pair of lists. They are validated only while
        /// tbBoardDetails is on tcOpeningDetails.
        /// </summary>
        List<LabelControl> lstDetails = new List<LabelControl>();
        List<Control> lstDetailsC = new List<Control>();
        List<LabelControl> lstl = new List<LabelControl>();
        List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
        List<T13001_LoanInstallmentsEntity> lstLoanInstallments = new List<T13001_LoanInstallmentsEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<C13001_AccountPaymentDetailsEntity> LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
        List<C13001_AccountTransferDetailsEntity> LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
        List<C12001_ChargesDeductionsDetailsEntity> LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
        List<C13001_CustomerPropertyDetailsEntity> LstSaveCustomerPropertyDetails = new List<C13001_CustomerPropertyDetailsEntity>();
        List<C13001_DocumentDetailsEntity> LstSaveDocumentDetails = new List<C13001_DocumentDetailsEntity>();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        List<C13001_GurantorsDetailsEntity> LstSaveGurantorsDetails = new List<C13001_GurantorsDetailsEntity>();
        C13001_LoanGeneralDetailsEntity LstSaveLoanGeneralDetails = new C13001_LoanGeneralDetailsEntity();
        C13001_LoanOpeningDetailsEntity LstSaveLoanOpeningDetails = new C13001_LoanOpeningDetailsEntity();
        MasterDetailEntity LstSaveMasterDetails = new MasterDetailEntity();
        List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        bool LVAlueChage = false;
        int NodeId;
        /// <summary>
        /// The account type of the loan being entered. GIValidation compares its LoanType as a
        /// string ("1", "2", "6", "7") and its SubLoanType as an int against LmSubLoanTypes values
        /// to choose which rules apply. It starts as a new, empty entity.
        /// </summary>
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        /// <summary>
        /// The controllers below are the form's only route to stored data in this code. objFC
        /// supplies ListItemsValidation and GridValidation, objMC the account-type list, objTC the
        /// numbering lookups, and objUC the user's scroll assignment.
        /// </summary>
        CommonController objCMC = new CommonController();
        FeatureController objFC = new FeatureController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        ImportController ObjImp = new ImportController();
        MastersController objMC = new MastersController();
        TransactionController objTC = new TransactionController();
        UsersController objUC = new UsersController();
        RepositoryItemLookUpEdit RepAAAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repaccount = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repAccount = new RepositoryItemLookUpEdit();
        RepositoryItemCustomSearchLookUpEditEdit repaccountno = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemTextEdit repcharges = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repdeductions = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repDepositNo = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repDepositType = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repdocuments = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repmembername = new RepositoryItemLookUpEdit();
        RepositoryItemCustomSearchLookUpEditEdit repmemberno = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemCustomSearchLookUpEditEdit RepTAccountNo = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit RepTAccountType = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit RepTCustomerCol = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repVillageName = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Set by GetScrollNumbers to the next scroll number for the entry date. ScrollNumber1
        /// normally holds the number one above it.
        /// </summary>
        int ScrollNumber;
        int ScrollNumber1;
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        bool TenureChange;
        string TransId = string.Empty;
        /// <summary>
        /// Declared without an initializer, so this is null until something assigns it.
        /// GetLoanEndDate reads its text inside a try block, so a null or unparsable tenure falls
        /// back to the loan date.
        /// </summary>
        DevExpress.XtraEditors.TextEdit txtTenure;
        /// <summary>
        /// Set by GetVnumber to one more than the stored maximum for TransType and VSeries.
        /// </summary>
        int VNumber;
        List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters = new List<C10001_AssignBrachesToMastersEntity>();
        /// <summary>
        /// Filled from FrmLogin.LogInUserId each time GetScrollNumbers runs.
        /// </summary>
        string LogInUserId = string.Empty;
        /// <summary>
        /// GetVnumber passes these two values as they stand when it looks up the highest number
        /// already used.
        /// </summary>
        string TransType = "230007";
        string VSeries = "LS";
        string AccountNo = string.Empty;
        public bool IsGetAccountNoData;
        /// <summary>
        /// These grids and views are declared without instances. GIValidation reads gviewcharges,
        /// gviewgurantors, gviewdocument, gviewDepositDetails and gviewMortigageDetails, so they
        /// must be assigned before it runs.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridInstallments, griddocument, gridgurantors, gridcharges, gridDepositDetails, gridMortigageDetails;
        DevExpress.XtraGrid.Views.Grid.GridView gviewInstallments, gviewdocument, gviewgurantors, gviewcharges, gviewDepositDetails, gviewMortigageDetails;
        /// <summary>
        /// The member editor that GIValidation checks first. Its EditValue must be non-null before
        /// the string comparisons that follow can run.
        /// </summary>
        CustomSearchLookUpEditEdit lueMemberNo = new CustomSearchLookUpEditEdit();
        LookUpEdit lueAddressCategory = new LookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPaccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repExecutive = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repGVehicleName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLDMemberName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repOlLoanTypeCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repOrnamentName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPropertyName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repMnumber = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repOlAccountNoCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemCustomSearchLookUpEditEdit repLDMemberNo = new RepositoryItemCustomSearchLookUpEditEdit();
        GridColumn OLDate = new GridColumn(), OLAmount = new GridColumn(), OLEMIBalance = new GridColumn(), OLLICDate = new GridColumn();
        GridColumn DrawalNo = new GridColumn(), DrawalDate = new GridColumn(), DrawalAmount = new GridColumn(), DrawalComment = new GridColumn(), DrawalRowId = new GridColumn();
        List<GridColumn> objDrawal = new List<GridColumn>();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepDrawalNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepDrawalDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepDrawalAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepDrawalComment = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DataTable dtHireDetails = new DataTable();
        DataTable dtPaidHireDetails = new DataTable();
        /// <summary>
        /// These label lists and the control lists on the next line have no initializer. Each
        /// matching pair is passed to ListItemsValidation only while its tab is on
        /// tcOpeningDetails.
        /// </summary>
        List<LabelControl> lstOpening, lstOrnt, lstMortigageL, lstVehicleDetailsL, lstInsurnceDetailsL;
        List<Control> lstOpeningC, lstOrntC, lstMortigageC, lstVehicleDetailsC, lstInsurnceDetailsC;
        C13001_AccountStatusDetailsEntity LstSaveAccountStatusDetails = new C13001_AccountStatusDetailsEntity();
        C13001_AssignAccountToCustomerEntity LstSaveAssignAccountToCustomer = new C13001_AssignAccountToCustomerEntity();
        C13001_BoardDetailsEntity LstSaveBoardDetails = new C13001_BoardDetailsEntity();
        List<C10001_Comments_DetailsEntity> LstSaveComments = new List<C10001_Comments_DetailsEntity>();
        C13001_DailyFinanceDetailsEntity LstSaveDailyFinanceDetails = new C13001_DailyFinanceDetailsEntity();
        List<C13001_InsuranceDetailsEntity> LStSaveInsuranceDetails = new List<C13001_InsuranceDetailsEntity>();
        List<C13001_LienStatusDetailsEntity> LstSaveLienStatusDetails = new List<C13001_LienStatusDetailsEntity>();
        List<C13001_LoanAdditionalAccountsEntity> LstSaveLoanAdditionalAccounts = new List<C13001_LoanAdditionalAccountsEntity>();
        List<C13001_LoanAddLoanDetailsEntity> LstSaveLoanAddLoanDetails = new List<C13001_LoanAddLoanDetailsEntity>();
        List<SP13001_LoanDepositDetailsEntity> LstSaveLoanDepositDetails = new List<SP13001_LoanDepositDetailsEntity>();
        List<C13001_LoanDrawalDetailsEntity> LstSaveLoanDrawalDetails = new List<C13001_LoanDrawalDetailsEntity>();
        C13001_LoanEMIDetailsEntity LstSaveLoanEMIDetails = new C13001_LoanEMIDetailsEntity();
        C13001_InsuranceHeaderEntity LstSaveLoanInsuranceHeader = new C13001_InsuranceHeaderEntity();
        C13001_LoanInsuranceInfoEntity LstSaveLoanInsuranceInfo = new C13001_LoanInsuranceInfoEntity();
        List<C13001_LoanOrnamentDetailsEntity> LstSaveLoanOrnamentDetails = new List<C13001_LoanOrnamentDetailsEntity>();
        C13001_LoanOrnamentsSummeryDetailsEntity LstSaveLoanOrnamentsSummeryDetails = new C13001_LoanOrnamentsSummeryDetailsEntity();
        List<C13001_LoanOtherDetailsEntity> LstSaveLoanOtherDetails = new List<C13001_LoanOtherDetailsEntity>();
        List<C13001_LoanOtherLoanDetailsEntity> LstSaveLoanOtherLoanDetails = new List<C13001_LoanOtherLoanDetailsEntity>();
        List<C13001_LoanRescheduleDetailsEntity> LstSaveLoanRescheduleDetails = new List<C13001_LoanRescheduleDetailsEntity>();
        C13001_LoanSecurityDetailsEntity LstSaveLoanSecurityDetails = new C13001_LoanSecurityDetailsEntity();
        List<C13001_LoansPaidDetailsEntity> LstSaveLoansPaidDetails = new List<C13001_LoansPaidDetailsEntity>();
        C13001_LoanVehicleDetailsEntity LstSaveLoanVehicleDetails = new C13001_LoanVehicleDetailsEntity();
        List<C13001_Loan_MortigageDetailsEntity> LstSaveMortigageDetails = new List<C13001_Loan_MortigageDetailsEntity>();
        C10001_OrnamentImageEntity LstSaveOrnamentImage = new C10001_OrnamentImageEntity();
        List<C13001_PaidHireDetailsEntity> LstSavePaidHireDetails = new List<C13001_PaidHireDetailsEntity>();
        C13001_SupplierHireDetailsEntity LstSaveSupplierHireDetails = new C13001_SupplierHireDetailsEntity();
        string targetPhotoPath = string.Empty, targetSignaturePath = string.Empty, targetGuarantorPath = string.Empty, targetDocumentsPath = string.Empty;
        string targetInsurencePath = string.Empty, targetOrnamentPath = string.Empty, targetVehiclePath = string.Empty;
        bool DeclarationDateChange, MeetingDateChange, editChange, EnddateEdit, StartDateEdit, IsEMDa, IsOBEdit, LoanSanctionEdit, PenalInRateEdit;
        decimal InstPerAmount, InsurAmount, Lmount, LoanAmount, SanctionAmount;
        int NoOfMembers;

        /// <summary>
        /// Leaves AccountNo empty and IsGetAccountNoData false, their field defaults.
        /// </summary>
        public FrmLoans()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the given account number and flag after the designer controls are created.
        /// Nothing else is loaded here.
        /// </summary>
        public FrmLoans(string _AccountNo, bool _IsGetAccountNoData)
        {
            InitializeComponent();
            AccountNo = _AccountNo;
            IsGetAccountNoData = _IsGetAccountNoData;
        }
        #region Methods

        /// <summary>
        /// Validates the loan entry before save. Every failure shows a message and returns false at
        /// the first problem found, so later checks run only once earlier ones pass. Each tab's
        /// checks run only while that tab is present in tcOpeningDetails.
        /// </summary>
        bool GIValidation()
        {
            // Null and DBNull are tested before the string comparisons below, because calling
            // ToString on a null EditValue would throw.
            if (lueMemberNo.EditValue == System.DBNull.Value || lueMemberNo.EditValue == null)
            
            {
                XtraMessageBox.Show("Please Enter MemberNo", Text);
                lueMemberNo.Focus();
                return false;
            }
            // A member value that is empty, "-1", "0" or the "Select" placeholder counts as no
            // member chosen, the same as null or DBNull above.
            if (lueMemberNo.EditValue.ToString() == string.Empty || lueMemberNo.EditValue.ToString() == "-1" || lueMemberNo.EditValue.ToString() == "0" || lueMemberNo.EditValue.ToString() == "Select" || lueMemberNo.EditValue.ToString() == "SELECT")
            {
                XtraMessageBox.Show("Please Enter MemberNo ", Text);
                lueMemberNo.Focus();
                return false;
            }
            // No message is shown here. When the general list check fails, GIValidation just
            // returns false and the checks after it do not run.
            if (!objFC.ListItemsValidation(lstl, lstC, "Loans"))
                return false;
            // The penal rate is required only when a penal interest type is chosen. A type of
            // null, DBNull, "-1", "0" or empty means none is chosen, and then a blank or zero rate
            // is accepted.
            if (luePenalIntType.EditValue != System.DBNull.Value && luePenalIntType.EditValue != null && Convert.ToString(luePenalIntType.EditValue) != "-1" && Convert.ToString(luePenalIntType.EditValue) != "0" && Convert.ToString(luePenalIntType.EditValue) != string.Empty)
            {
                // Zero is caught only in the exact spellings listed here. A value such as "0.0" or
                // "00" gets past this test and is treated as a rate later.
                if (txtPenalIntRate.Text == System.DBNull.Value.ToString() || txtPenalIntRate.Text == null || txtPenalIntRate.Text.ToString() == string.Empty || txtPenalIntRate.Text.ToString() == "0" || txtPenalIntRate.Text.ToString() == "0.00" || txtPenalIntRate.Text.ToString() == "0.000" || txtPenalIntRate.Text.ToString() == "0.0000")
                {
                    XtraMessageBox.Show("Please Enter Penal Int Percentage", Text);
                    txtPenalIntRate.Focus();
                    return false;
                }
            }
            // Text that cannot be parsed becomes 0, so the 100 ceiling below never rejects it.
            // Only a parsed value above 100 fails, for example 100.5.
            decimal decPenalIntRate = 0;
            try
            {
                decPenalIntRate = Convert.ToDecimal(txtPenalIntRate.Text);
            }
            catch
            {
                decPenalIntRate = 0;
            }
            // The message caption is the penal-rate label's text rather than the form title.
            if (decPenalIntRate > 100)
            {
                XtraMessageBox.Show("Penal Int Rate should not Exceed More than 100", lblPenalIntRate.Text);
                return false;
            }
            // Everything in this block applies only while the opening-details tab is shown. The
            // loan type "6" total check and the vehicle-insurance date check inside it depend on
            // that tab too.
            if (tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
            {
                decimal decOtherLoanAmt = 0, decOpeningBalance = 0;
                // Rows whose "Amt" cannot be converted add nothing to the total instead of
                // stopping validation.
                for (int i = 0; i < gvOtherLoans.DataRowCount; i++)
                {
                    try
                    {
                        decOtherLoanAmt += Convert.ToDecimal(gvOtherLoans.GetRowCellValue(i, "Amt"));
                    }
                    catch
                    {
                        decOtherLoanAmt += 0;
                    }

                }
                try
                {
                    decOpeningBalance = Convert.ToDecimal(txtOpeningBalance.Text);
                }
                catch
                {
                    decOpeningBalance = 0;
                }

                // Opening details pass if either source has an amount: a positive other-loans
                // total or a positive opening balance. For example, opening balance 0 with other
                // loans of 5000 passes.
                if (decOtherLoanAmt <= 0 && decOpeningBalance <= 0)
                {
                    XtraMessageBox.Show("Please Enter Opening Amount", "OpeningDetails");
                    return false;
                }
                // For loan types "1" and "7", a received amount is required, except when
                // SubLoanType is 7. An unparsable entry counts as 0 and is rejected.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" || objC13001_AccountTypeDetailsEntitty.LoanType == "7")
                {
                    if (objC13001_AccountTypeDetailsEntitty.SubLoanType != 7)
                    {
                        decimal decReceivedAmount = 0;
                        try
                        {
                            decReceivedAmount = Convert.ToDecimal(txtReceivedAmount.Text);
                        }
                        catch
                        {
                            decReceivedAmount = 0;
                        }
                        if (decReceivedAmount == 0)
                        {
                            XtraMessageBox.Show("Please Enter Received Amount  " + lblReceivedAmount.Text);
                            return false;
                        }
                    }
                }
                // The opening-section fields are checked after the amount tests above, and the
                // other-loans grid after them. A failure in either returns false with no message
                // here.
                if (!objFC.ListItemsValidation(lstOpening, lstOpeningC, "Loans"))
                    return false;

                if (!objFC.GridValidation(gvOtherLoans, "Other Loan Details"))
                    return false;

                // For loan type "6", the other-loans total must equal the loan amount. The check
                // is skipped when either side is 0, so an empty grid or a blank loan amount does
                // not fail here.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "6")
                {
                    decimal decDetailsAmount = 0, decOpeningDetailsAmount = 0;
                    // This recomputes the same "Amt" total as the first loop, again counting a row
                    // that cannot be converted as 0.
                    for (int i = 0; i < gvOtherLoans.DataRowCount; i++)
                    {
                        try
                        {
                            decDetailsAmount += Convert.ToDecimal(gvOtherLoans.GetRowCellValue(i, "Amt"));
                        }
                        catch
                        {
                            decDetailsAmount += 0;
                        }

                    }
                    try
                    {
                        decOpeningDetailsAmount = Convert.ToDecimal(txtLoanAmount.Text);
                    }
                    catch
                    {
                        decOpeningDetailsAmount = 0;
                    }

                    if (decDetailsAmount > 0 && decOpeningDetailsAmount > 0 && decDetailsAmount != decOpeningDetailsAmount)
                    {
                        XtraMessageBox.Show("Loan Should be Equal to Opening Balance " + tbOpeningDetails.Text);
                        return false;
                    }
                    if (tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                    {
                        // Comparing with this text detects a date editor left empty, since an
                        // unset DateTime is DateTime.MinValue. The test relies on how the current
                        // culture formats dates, so a different date format would stop it from
                        // matching.
                        if (Convert.ToString(deEndDate.DateTime.Date) != "01-01-0001 12:00:00 AM")
                        {
                            // Only an end date earlier than the start date is rejected here. Equal
                            // dates pass this test and are handled by the insurance block further
                            // down.
                            if (deEndDate.DateTime.Date < deStartDate.DateTime.Date)
                            {
                                XtraMessageBox.Show("Please Enter valid " + lblEndDate.Text);
                                return false;
                            }
                        }
                    }
                }

            }
            if (tcOpeningDetails.TabPages.Contains(tbPropertyDetails))
            {
                // The mortgage-section fields are checked first, then the registration date
                // against the loan date, then the land grid gviewMSR.
                if (!objFC.ListItemsValidation(lstMortigageL, lstMortigageC, "Loans"))
                    return false;
                // DateValidation decides whether a date is earlier than or equal to the loan date.
                // The message here and in the board-details checks below is based on that.
                if (!DateValidation(deRegPresentionDate, deLoanDate))
                {
                    XtraMessageBox.Show("Reg.PresentionDate should be less then or Equal to Loan Date " + lblRegPresentionDate.Text);
                    return false;
                }
                if (!objFC.GridValidation(gviewMSR, "Land Details"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbOrnamentDetails))
            {
                if (!(objFC.ListItemsValidation(lstOrnt, lstOrntC, "Loans")))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbBoardDetails))
            {
                // Board details are checked in this order: the fields, then the meeting,
                // declaration and credit-limit dates, then the drawal grid. For example, a meeting
                // date one day after the loan date fails before the other two dates are looked at.
                if (!objFC.ListItemsValidation(lstDetails, lstDetailsC, "Loans"))
                    return false;
                if (!DateValidation(deMeetingDate, deLoanDate))
                {
                    XtraMessageBox.Show("Meeting Date should be less then or Equal to Loan Date " + lblMeetingDate.Text);
                    return false;
                }
                if (!DateValidation(deDeclarationDate, deLoanDate))
                {
                    XtraMessageBox.Show("Declaration Date should be less then or Equal to Loan Date " + lblDeclarationDate.Text);
                    return false;
                }
                if (!DateValidation(deCreditLimitDate, deLoanDate))
                {
                    XtraMessageBox.Show("CreditLimit Date should be less then or Equal to Loan Date  " + lblCreditLimitDate.Text);
                    return false;
                }
                if (!objFC.GridValidation(GVDrawal, "Drawal Details"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
            {
                if (!objFC.ListItemsValidation(lstInsurnceDetailsL, lstInsurnceDetailsC, "Loans"))
                    return false;
                // Insurance name and number go together. A chosen company requires a number, and a
                // number that is not blank requires a company. The number is rejected when it is
                // empty or one of the zero spellings.
                if (lueInsurenceName.EditValue != System.DBNull.Value && lueInsurenceName.EditValue != null && Convert.ToString(lueInsurenceName.EditValue) != "-1" && Convert.ToString(lueInsurenceName.EditValue) != string.Empty)
                {
                    // A null Text goes to the else branch below, which shows the same message, so
                    // both paths leave focus on the number box.
                    if (txtInsuranceNo.Text != null)
                    {
                        if (txtInsuranceNo.Text == System.DBNull.Value.ToString() || txtInsuranceNo.Text == null || txtInsuranceNo.Text.ToString() == string.Empty || txtInsuranceNo.Text.ToString() == "0" || txtInsuranceNo.Text.ToString() == "0.00" || txtInsuranceNo.Text.ToString() == "0.000" || txtInsuranceNo.Text.ToString() == "0.0000")
                        {

                            XtraMessageBox.Show("Please Enter Insurance No", lblInsuranceNo.Text);
                            txtInsuranceNo.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please Enter Insurance No", lblInsuranceNo.Text);
                        txtInsuranceNo.Focus();
                        return false;
                    }
                }
                // Whitespace-only numbers are trimmed and count as empty here. The check above
                // does not trim, so "  " passes it.
                if (txtInsuranceNo.Text != null && txtInsuranceNo.Text.ToString().Trim() != string.Empty)
                {
                    if (lueInsurenceName.EditValue != System.DBNull.Value && lueInsurenceName.EditValue != null)
                    {
                        if (lueInsurenceName.EditValue.ToString() == "-1" || lueInsurenceName.EditValue.ToString() == string.Empty)
                        {
                            XtraMessageBox.Show("Please Select Insurence Name", lblCompanyName.Text);
                            lueInsurenceName.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please Select Insurence Name", lblCompanyName.Text);
                        lueInsurenceName.Focus();
                        return false;

                    }
                }
                // When both a company and a number are given and both dates are set, the policy
                // dates must differ. The order of the dates is checked only in the loan type "6"
                // block above.
                if (lueInsurenceName.EditValue != System.DBNull.Value && lueInsurenceName.EditValue != null
                    && txtInsuranceNo.Text != null && Convert.ToString(lueInsurenceName.EditValue) != "-1"
                    && Convert.ToString(txtInsuranceNo.Text).Trim() != string.Empty)
                {
                    if (deStartDate.DateTime.Date.ToString() != "01-01-0001 12:00:00 AM" && deEndDate.DateTime.Date.ToString() != "01-01-0001 12:00:00 AM")
                    {
                        if (deStartDate.DateTime.Date == deEndDate.DateTime.Date)
                        {
                            XtraMessageBox.Show("Start Date And End Date Should Be Different", lblStartDate.Text);
                            deStartDate.Focus();
                            return false;
                        }
                    }
                }
            }
            if (tcOpeningDetails.TabPages.Contains(xtpVehicleDetails))
            {
                // Vehicle details have only the list check. No grid is validated for this tab.
                if (!(objFC.ListItemsValidation(lstVehicleDetailsL, lstVehicleDetailsC, "Loans")))
                    return false;
            }
            // Only these exact texts count as a missing loan amount. Any other text goes on to
            // Convert.ToDecimal further down, and that can throw instead of returning false.
            if (txtLoanAmount.Text == null || txtLoanAmount.Text == "" || txtLoanAmount.Text == string.Empty || txtLoanAmount.Text == "0" || txtLoanAmount.Text == "0.00" || txtLoanAmount.Text == "0.000")
            {
                XtraMessageBox.Show("Please Enter Loan Amount", Text);
                return false;
            }

            // For this sub-loan type, the result of CheckSanctionAmount alone decides whether
            // validation continues.
            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)LmSubLoanTypes.ChilfseelaMal)
            {
                if (!CheckSanctionAmount())
                    return false;
            }
            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)LmSubLoanTypes.HireVehicle)
            {
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                {
                    // The hire-vehicle limit check applies only to loan type "1" and uses the
                    // amount as typed.
                    if (!VerifyLoanAmountSave(Convert.ToDecimal(txtLoanAmount.Text)))
                        return false;
                }
            }
            // For loan types "1" and "2", the sub-loan type decides which collateral grid must
            // have at least one row: ornament, deposit or mortgage. The grids for the other
            // sub-loan types are not required.
            if ((objC13001_AccountTypeDetailsEntitty.LoanType == "1") || (objC13001_AccountTypeDetailsEntitty.LoanType == "2"))
            {
                if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)LmSubLoanTypes.Oranment)
                {
                    if (gviewOrnamentDetails.DataRowCount <= 0)
                    {
                        XtraMessageBox.Show("Please Enter Valid Data In  " + tbOrnamentDetails.Text + " Column " + tbCharges.Text);
                        gviewOrnamentDetails.Focus();
                        return false;
                    }

                }
                else if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)LmSubLoanTypes.Deposit)
                {
                    if (gviewDepositDetails.DataRowCount <= 0)
                    {
                        XtraMessageBox.Show("Please Enter Valid Data In  " + tbDepositDetails.Text + " Column " + tbCharges.Text);
                        gviewDepositDetails.Focus();
                        return false;
                    }
                }
                else if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)LmSubLoanTypes.Mortigage)
                {
                    if (gviewMortigageDetails.DataRowCount <= 0)
                    {
                        XtraMessageBox.Show("Please Enter Valid Data In  " + tbMortigageDetails.Text + " Column " + tbCharges.Text);
                        gviewMortigageDetails.Focus();
                        return false;
                    }
                }
            }
            // From here on, each present tab has its grid validated in a fixed order. These checks
            // run after the row-count checks above, so an empty required collateral grid is
            // reported by that earlier message first.
            if (tcOpeningDetails.TabPages.Contains(tbCharges))
            {
                if (!objFC.GridValidation(gviewcharges, "Charges"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(xtpTransfers))
            {
                if (!objFC.GridValidation(gvTransfers, "Transfers"))
                    return false;
            }

            if (tcOpeningDetails.TabPages.Contains(tpPayments))
            {
                if (!objFC.GridValidation(gViewReceipts, "Payments"))
                    return false;
            }

            if (tcOpeningDetails.TabPages.Contains(tbGurantors))
            {
                if (!objFC.GridValidation(gviewgurantors, "Gurantors"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbDocuments))
            {
                if (!objFC.GridValidation(gviewdocument, "Document"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbInsuranceDetails))
            {
                if (!objFC.GridValidation(gvInsuranceDetails, "Insurance Details"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbDepositDetails))
            {
                if (!objFC.GridValidation(gviewDepositDetails, "Deposit Details"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbOrnamentDetails))
            {
                if (!objFC.GridValidation(gviewOrnamentDetails, "Ornament Details"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
            {
                // Both grids on the paid-details tab are validated under the same "Paid Details"
                // caption.
                if (!objFC.GridValidation(GVPaidDetails, "Paid Details"))
                    return false;
                if (!objFC.GridValidation(GVAdditionalAccounts, "Paid Details"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbMortigageDetails))
            {
                if (!objFC.GridValidation(gviewMortigageDetails, "MortigageDetails"))
                    return false;
            }
            if (tcOpeningDetails.TabPages.Contains(tbOther))
            {
                if (!objFC.GridValidation(gvOtherDetails, "Others"))
                    return false;
            }
            // err builds the list of failing receipt rows. lstAccountTypeEnt stays empty when
            // gViewReceipts has no rows.
            string err = string.Empty;
            List<C13001_AccountTypeDetailsEntitty> lstAccountTypeEnt = new List<C13001_AccountTypeDetailsEntitty>();
            // The account-type list is fetched only on the first row, so the lookup runs once and
            // is skipped when there are no payment rows. Receipt rows whose account is a loan or
            // deposit type must carry an account number. Rows that are missing one are collected
            // as 1-based row numbers, for example "2,5,", and reported together.
            for (int i = 0; i < gViewReceipts.DataRowCount; i++)
            {
                if (i == 0)
                {
                    lstAccountTypeEnt = objMC.RetriveAccountTypeDetails();
                }
                // The row's "Acc" value, as a string, is matched against MasterId. A row whose
                // account matches no type, including an empty cell, is not checked further.
                if (lstAccountTypeEnt.Find(p => p.MasterId == Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc"))) != null)
                {
                    if (lstAccountTypeEnt.Find(p => p.MasterId == Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc"))).Loan || lstAccountTypeEnt.Find(p => p.MasterId == Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc"))).Deposit)
                    {
                        if (gViewReceipts.GetRowCellValue(i, "AccNo") == null || gViewReceipts.GetRowCellValue(i, "AccNo") == System.DBNull.Value || string.IsNullOrEmpty(Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo"))) || Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")) == "-1")
                            err += (i + 1) + ",";
                    }
                }
               
            }
            if (!string.IsNullOrEmpty(err))
            {
                // All failing rows are reported in one message that names the payments tab, for
                // example "Rows 2,5, in Payments".
                XtraMessageBox.Show("Account No are not valid in Rows  " + err + " in " + tpPayments.Text, lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Payments must balance only when feature flags 130002 and 130023 are both off and the
            // entry date equals the loan date. Find returns null for an id that is not in
            // lstFCDEnt, and reading Status on it would then throw.
            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
            {
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                {
                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                    {
                        decimal decPayment = 0;
                        decimal totalchargesammount = 0, totalamountsammount = 0, totaAddAmount = 0;
                        decimal totalloanLOanPlusAmount = 0, totalOldLoanLessAmount = 0;
                        // In the four totals below, cells that are null, DBNull or empty are
                        // skipped. Any other cell that is not numeric makes Convert.ToDecimal
                        // throw.
                        for (int i = 0; i < gviewcharges.DataRowCount; i++)
                        {
                            if (gviewcharges.GetRowCellValue(i, "charges") != System.DBNull.Value && gviewcharges.GetRowCellValue(i, "charges") != null && gviewcharges.GetRowCellValue(i, "charges").ToString() != string.Empty)
                            {
                                totalchargesammount += Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges"));
                            }
                        }
                        for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                        {
                            if (gViewReceipts.GetRowCellValue(i, "Amt") != System.DBNull.Value && gViewReceipts.GetRowCellValue(i, "Amt") != null && gViewReceipts.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                            {
                                totalamountsammount += Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"));
                            }
                        }
                        for (int i = 0; i < gvOtherDetails.DataRowCount; i++)
                        {
                            if (gvOtherDetails.GetRowCellValue(i, "AAmt") != System.DBNull.Value && gvOtherDetails.GetRowCellValue(i, "AAmt") != null && gvOtherDetails.GetRowCellValue(i, "AAmt").ToString() != string.Empty)
                            {
                                totaAddAmount += Convert.ToDecimal(gvOtherDetails.GetRowCellValue(i, "AAmt"));
                            }
                        }
                        for (int i = 0; i < GVOtherLoanDetails.DataRowCount; i++)
                        {
                            // An old-loan balance "B" counts toward the deduction only for rows
                            // whose "C" flag is true.
                            if (GVOtherLoanDetails.GetRowCellValue(i, "C") != System.DBNull.Value && GVOtherLoanDetails.GetRowCellValue(i, "C") != null && Convert.ToBoolean(GVOtherLoanDetails.GetRowCellValue(i, "C")) && GVOtherLoanDetails.GetRowCellValue(i, "B") != System.DBNull.Value && GVOtherLoanDetails.GetRowCellValue(i, "B") != null && GVOtherLoanDetails.GetRowCellValue(i, "B").ToString() != string.Empty)
                            {
                                totalOldLoanLessAmount += Convert.ToDecimal(GVOtherLoanDetails.GetRowCellValue(i, "B"));
                            }
                        }

                        // The balance check runs only when payments are entered, so a loan with no
                        // payment rows passes. Expected payment = loan + additional amounts + down
                        // payment − (charges + selected old-loan balances). For example, 100000 +
                        // 0 + 5000 − (1500 + 20000) = 83500. totalloanLOanPlusAmount stays 0 in
                        // this method.
                        decimal decDownPayment = string.IsNullOrWhiteSpace(txtDownPayment.Text) ? 0 : Convert.ToDecimal(txtDownPayment.Text);
                        // A zero or negative receipts total skips the comparison entirely, so
                        // GIValidation returns true from this section.
                        if (totalamountsammount > 0)
                        {
                            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)LmSubLoanTypes.HireVehicle)
                            {
                                if (objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                                {
                                    decimal decLoanAmount = 0;
                                    // For type "1" hire-vehicle loans, the hire amount from
                                    // GetHireLoanAmount is used. The typed loan amount is the
                                    // fallback when that amount is not positive.
                                    decLoanAmount = GetHireLoanAmount();
                                    if (decLoanAmount <= 0)
                                        decLoanAmount = Convert.ToDecimal(txtLoanAmount.Text);
                                    decPayment = decLoanAmount + totaAddAmount + decDownPayment - (totalchargesammount + totalOldLoanLessAmount + totalloanLOanPlusAmount);
                                    // Both sides are compared after rounding to two decimals, so a
                                    // difference below 0.005 on each value still matches.
                                    if (decPayment.ToString("0.00") != totalamountsammount.ToString("0.00"))
                                    {
                                        XtraMessageBox.Show("Payment Should be equal to Loan Amount", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                }
                                else
                                {
                                    // Hire-vehicle loans of any loan type other than "1" use the
                                    // typed loan amount directly, without GetHireLoanAmount.
                                    decPayment = Convert.ToDecimal(txtLoanAmount.Text) + totaAddAmount + decDownPayment - (totalchargesammount + totalOldLoanLessAmount + totalloanLOanPlusAmount);
                                    if (decPayment.ToString("0.00") != totalamountsammount.ToString("0.00"))
                                    {
                                        XtraMessageBox.Show("Payment Should be equal to Loan Amount", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // Every sub-loan type other than hire-vehicle uses the same
                                // formula with the typed loan amount.
                                decPayment = Convert.ToDecimal(txtLoanAmount.Text) + totaAddAmount + decDownPayment - (totalchargesammount + totalOldLoanLessAmount + totalloanLOanPlusAmount);
                                if (decPayment.ToString("0.00") != totalamountsammount.ToString("0.00"))
                                {
                                    XtraMessageBox.Show("Payment Should be equal to Loan Amount", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when every check that applies to the shown tabs and the account type
            // has passed.
            return true;
        }

        /// <summary>
        /// Sets ScrollNumber to the next receipt scroll number for the logged-in user. It returns
        /// false when the user has no enabled assignment or the result is not positive.
        /// </summary>
        bool GetScrollNumbers()
        {
            // The login user id is copied each time, so the field reflects the user at the moment
            // of the last call.
            LogInUserId = FrmLogin.LogInUserId;
            UserAssignNumberEntity uaEnt = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // A null assignment or one whose Authentication is false goes straight to the "not
            // assigned" message at the end.
            if (uaEnt != null && uaEnt.Authentication)
            {
                // Numbering continues from the last scroll used on the entry date. The first
                // scroll of that date starts at the user's assigned FromNo. For example, a last
                // scroll of 41 gives 42, and no scroll yet with FromNo 1 gives 1.
                int? lastScrollNumber = objTC.GettingScrollDetails(deDate.DateTime.Date);
                if (lastScrollNumber.HasValue == true)
                    ScrollNumber = Convert.ToInt32(lastScrollNumber) + 1;
                else
                    ScrollNumber = uaEnt.FromNo;

                // ScrollNumber1 is always one past ScrollNumber, for example 43 after 42. When
                // updating, a ScrollNumber1 that is already non-zero is kept rather than
                // reassigned.
                if (this.ScrollNumber > 0)
                {
                    if (this.IsUpdate)
                    {

                        if (this.ScrollNumber1 == 0)
                        {
                            this.ScrollNumber1 = ScrollNumber + 1;
                        }
                    }
                    else
                    {
                        this.ScrollNumber1 = ScrollNumber + 1;
                    }
                }
                // A number that is not positive comes only from a FromNo of 0 or less, or from a
                // stored last number below 0. The user is then asked to set up a form number.
                if (this.ScrollNumber <= 0)
                {

                    // On this path ScrollNumber1 is left as it was, because the block above runs
                    // only for a positive ScrollNumber.
                    MessageBox.Show("Please enter FormNumber for User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            // Reached when the assignment is missing or not enabled. ScrollNumber and
            // ScrollNumber1 keep their previous values.
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
            return false;
        }
        #endregion Methods


        private void GetVnumber()
        {
            // The next voucher number is one above the stored maximum. For example, a maximum of
            // 57 gives 58, and a result of 0 gives 1.
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }

        /// <summary>
        /// Returns a new list holding the tab pages in their current order. Adding to or removing
        /// from the returned list does not change tcOpeningDetails.
        /// </summary>
        private List<DevExpress.XtraTab.XtraTabPage> GetTabPagesControl()
        {
            List<DevExpress.XtraTab.XtraTabPage> lst = new List<DevExpress.XtraTab.XtraTabPage>();
            foreach (DevExpress.XtraTab.XtraTabPage ctrl in tcOpeningDetails.TabPages)
            {
                lst.Add(ctrl);
            }
            return lst;
        }

        /// <summary>
        /// Returns false only when the first date is later than the second; a date still at its
        /// default is skipped.
        /// </summary>
        public bool DateValidation(DevExpress.XtraEditors.DateEdit de1, DevExpress.XtraEditors.DateEdit deLDate)
        {
            // Only the date parts are compared, so times of day are ignored. An unset loan date is
            // not treated specially: any first date that is set is later than DateTime.MinValue
            // and fails.
            if (de1.DateTime.Date != DateTime.MinValue && de1.DateTime.Date > deLDate.DateTime.Date)
            {
                return false;
            }
            return true;
        }


        private void GVAdditionalAccounts_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction tells the grid to skip its default handling of an invalid row in the
            // additional-accounts grid, such as its error dialog, so no prompt appears from the
            // grid itself.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }


        /// <summary>
        /// Sets deLoanEndDate to the loan date plus the tenure in whole months. The tenure is read
        /// from txtTenure's text.
        /// </summary>
        public void GetLoanEndDate()
        {
            try
            {
                // AddMonths keeps the day of month where it can and otherwise moves to the last
                // day. For example, a 31 January loan date with a tenure of 1 gives 28 or 29
                // February, and a tenure of 12 gives the same day one year later.
                this.deLoanEndDate.DateTime = this.deLoanDate.DateTime.AddMonths(Convert.ToInt32(txtTenure.Text));
            }
            catch (Exception)
            {
                // Any failure falls back to the loan date itself, giving a zero-length term. This
                // covers text that is not an integer, a null txtTenure, or a result outside the
                // DateTime range.
                deLoanEndDate.DateTime = deLoanDate.DateTime;
            }
        }


        private void txtLoanSanction_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows control keys such as Backspace, digits, and a single '.'. A second '.' is
            // dropped because the box's whole text is checked. For example, typing '.' into "12.5"
            // is ignored, while "125" accepts it.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((System.Windows.Forms.Control)sender).Text.Contains(".")))
            {
                // Marking the key as handled stops the character from reaching the text box.
                e.Handled = true;
            }
        }


        private void txtOpeningBalance_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Applies the same rule as the sanction box: digits, control keys, and at most one
            // decimal point in the opening balance.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((System.Windows.Forms.Control)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }
    }
}

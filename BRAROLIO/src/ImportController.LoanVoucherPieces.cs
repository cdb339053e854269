/*
 * Builds the header, detail and attachment entities of a loan voucher from screen text, picture
 * editors and grids, and returns them for the caller to save together. Text passes through
 * blank-to-zero parsing, and pictures pass through PictureBytes. Grids are read either from the
 * bound DataTable or, for added loans, by row handle through the cell helpers shared with the
 * other ImportController parts. Several members are declared with new and hide inherited members
 * of the same signature, so the compile-time type used by the caller decides which one runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// The loan voucher's pieces, built for the one-package save of the loan screens.
    /// </summary>
    public partial class ImportController
    {
        /// <summary>
        /// Null or empty text gives 0. Anything else must parse as a decimal in the current
        /// culture, so whitespace or a stray letter throws FormatException.
        /// </summary>
        private static decimal TextDecimal(string text)
        {
            return string.IsNullOrEmpty(text) ? 0 : Convert.ToDecimal(text);
        }

        /// <summary>
        /// The picture re-encoded as JPEG, or an empty array when there is none, as
        /// SPMSRTransactionInsertImagesDetails stores images.
        /// </summary>
        private static byte[] PictureBytes(PictureEdit pe)
        {
            // The editor itself must be non-null. Because the stream is only written to when an
            // image exists, callers never receive null. JPEG is lossy, so the stored bytes are not
            // identical to the picture that was loaded.
            using (MemoryStream ms = new MemoryStream())
            {
                if (pe.Image != null)
                {
                    pe.Image.Save(ms, ImageFormat.Jpeg);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The loan's header: branch, customer, executive, remarks; the consider-charges flag
        /// ("T"/"F") takes the bill reference and the loan application number the party code.
        /// </summary>
        public C10001_GeneralInfoDetailsEntity InsertLoansGeneralInfoDetail(string TransId, DateTime date, string branch, string currency, decimal exchangeRate, string controlAccount,
            string executive, string billReference, string remarks, bool IsUpdate, string AppNo)
        {
            // The common header fields come from InsertGeneralInfoDetail; this overload only
            // replaces PartyCode afterwards, overwriting whatever that method put there.
            C10001_GeneralInfoDetailsEntity objEnt = InsertGeneralInfoDetail(TransId, date, branch, currency, exchangeRate, controlAccount, executive, billReference, remarks, IsUpdate);
            // A null application number becomes an empty party code rather than null.
            objEnt.PartyCode = AppNo ?? string.Empty;
            return objEnt;
        }

        public C13001_InsuranceHeaderEntity InsertLonInsuranceHeader(string TransId, string NoOfMembers, string InsuranceAmount, int CopyValue, string SanctionAmount)
        {
            C13001_InsuranceHeaderEntity objEnt = new C13001_InsuranceHeaderEntity();
            objEnt.TransId = TransId;
            // A blank member count gives 0; any other text must be a whole number or
            // Convert.ToInt32 throws.
            objEnt.NoOfMembers = string.IsNullOrEmpty(NoOfMembers) ? 0 : Convert.ToInt32(NoOfMembers);
            objEnt.InsuranceAmount = TextDecimal(InsuranceAmount);
            // CopyValue is narrowed to a byte, so it is only kept unchanged within 0 to 255.
            objEnt.CopyValue = (byte)CopyValue;
            objEnt.SanctionAmount = TextDecimal(SanctionAmount);
            return objEnt;
        }

        public C13001_LoanGeneralDetailsEntity InsertLoanGeneralDetail(string TransId, DateTime loanDate, string loanType, string memberNo, string accountNo, string eMIType, string loanAmount,
            string tenure, string intType, string intRate, string emi, string roundOffEmi, string director, DateTime EMIDate, string downPayment, string IRR,
            string OldAccountNo, string Season, string FarmType, string Purpose, string Security, decimal PenalIntRate, string PenalIntType, string OperativeType, string CoMemberName, bool IsUpdate)
        {
            C13001_LoanGeneralDetailsEntity loanEnt = new C13001_LoanGeneralDetailsEntity();
            loanEnt.TransId = TransId;
            loanEnt.LoanDate = loanDate;
            loanEnt.LoanType = loanType;
            loanEnt.MemberNo = memberNo;
            loanEnt.AccountNo = accountNo;
            loanEnt.EMIType = eMIType;
            // Amounts and counts arrive as screen text and are parsed here, with blank giving 0,
            // while InterestRate is stored as text unparsed.
            loanEnt.LoanAmount = TextDecimal(loanAmount);
            loanEnt.Tenure = string.IsNullOrEmpty(tenure) ? 0 : Convert.ToInt32(tenure);
            loanEnt.InterestType = intType;
            loanEnt.InterestRate = intRate;
            loanEnt.EMI = TextDecimal(emi);
            loanEnt.RoundOffEMI = TextDecimal(roundOffEmi);
            loanEnt.DownPayment = TextDecimal(downPayment);
            loanEnt.Director = director;
            loanEnt.EMIDate = EMIDate;
            loanEnt.IRR = TextDecimal(IRR);
            loanEnt.OldAccountNo = OldAccountNo;
            loanEnt.Season = Season;
            loanEnt.FarmType = FarmType;
            loanEnt.Purpose = Purpose;
            loanEnt.Security = Security;
            loanEnt.PenalIntRate = PenalIntRate;
            loanEnt.PenalIntType = PenalIntType;
            loanEnt.OperativeType = OperativeType;
            loanEnt.CoMemberName = CoMemberName;
            return loanEnt;
        }

        public C13001_LoanOpeningDetailsEntity InsertLoanOpeningDetail(string TransId, string openingBalance, string pendingInstallments, string principlePending,
            string intPendings, string paidPenalty, string openingPenalInterest, DateTime LICD, DateTime PenalLICD, bool IsUpdate)
        {
            C13001_LoanOpeningDetailsEntity oEnt = new C13001_LoanOpeningDetailsEntity();
            oEnt.TransId = TransId;
            // Blank pending installments give 0, and the balances below follow the same
            // blank-to-zero rule through TextDecimal.
            oEnt.PendingInstallments = string.IsNullOrEmpty(pendingInstallments) ? 0 : Convert.ToInt32(pendingInstallments);
            oEnt.OpeningBalance = TextDecimal(openingBalance);
            oEnt.PrinciplePending = TextDecimal(principlePending);
            oEnt.IntesestPending = TextDecimal(intPendings);
            oEnt.PaidPenalty = TextDecimal(paidPenalty);
            oEnt.OpeningPenalInterest = TextDecimal(openingPenalInterest);
            // Both last-calculation dates are stored as given; nothing checks them against each
            // other or against the loan date.
            oEnt.LastIntCalDate = LICD;
            oEnt.PenalLastIntCalDate = PenalLICD;
            return oEnt;
        }

        public C13001_BoardDetailsEntity InsertBoardDetail(string TransId, DateTime meatingDate, string details, string LoanApplicationNo, string DeclarationNo, decimal DeclarationAmount,
            DateTime DeclarationDate, string DrawalNo, string CreditLimitNo, DateTime CreditLimitDate, decimal CreditLimitAmount, bool IsUpdate)
        {
            // The board tab's amounts and dates arrive already typed, so nothing is parsed or
            // defaulted.
            C13001_BoardDetailsEntity _tMaster = new C13001_BoardDetailsEntity();
            _tMaster.TransId = TransId;
            _tMaster.MeetingDate = meatingDate;
            _tMaster.Details = details;
            _tMaster.LoanApplicationNo = LoanApplicationNo;
            _tMaster.DeclarationNo = DeclarationNo;
            _tMaster.DeclarationAmount = DeclarationAmount;
            _tMaster.DeclarationDate = DeclarationDate;
            _tMaster.DrawalNo = DrawalNo;
            _tMaster.CreditLimitNo = CreditLimitNo;
            _tMaster.CreditLimitDate = CreditLimitDate;
            _tMaster.CreditLimitAmount = CreditLimitAmount;
            return _tMaster;
        }

        /// <summary>
        /// The new modifier hides an inherited method of the same signature, so a call made through
        /// a base-type reference runs the inherited one instead.
        /// </summary>
        public new C13001_InterestCalculationHeaderDetailsEntity InsertIntCalHeaderDetails(string TransId, DateTime FromDate, DateTime ToDate, string AccountType, string FromAccountNo, string ToAccountNo, int NoOfMonths, bool Individual, bool IsUpdate)
        {
            C13001_InterestCalculationHeaderDetailsEntity _tMaster = new C13001_InterestCalculationHeaderDetailsEntity();
            _tMaster.TransId = TransId;
            _tMaster.AccountType = AccountType;
            _tMaster.FromAccountNo = FromAccountNo;
            _tMaster.ToAccountNo = ToAccountNo;
            _tMaster.FromDate = FromDate;
            _tMaster.ToDate = ToDate;
            // NoOfMonths and Individual are stored as given, and neither the date range nor the
            // account range is checked for order.
            _tMaster.NoOfMonths = NoOfMonths;
            _tMaster.Individual = Individual;
            return _tMaster;
        }

        public C13001_LoanInsuranceInfoEntity IorUInsuranceInfo(string TransId, string CompanyName, string InsuranceNumber, DateTime StartDate, DateTime EndDate, PictureEdit peImg1, PictureEdit peImg2, bool IsUpdate)
        {
            C13001_LoanInsuranceInfoEntity objEnt = new C13001_LoanInsuranceInfoEntity();
            objEnt.TransId = TransId;
            objEnt.CompanyName = CompanyName;
            objEnt.InsuranceNumber = InsuranceNumber;
            objEnt.StartDate = StartDate;
            objEnt.EndDate = EndDate;
            // A new GUID on every call and serial 0 make the insurance info a single row whose id
            // changes on each save.
            objEnt.RowId = Guid.NewGuid().ToString();
            objEnt.BodySerialNo = 0;
            // Both pictures are encoded on every call whether or not they changed, so an update
            // carries the full image bytes again.
            objEnt.Image1 = PictureBytes(peImg1);
            objEnt.Image2 = PictureBytes(peImg2);
            return objEnt;
        }

        public C13001_LoanVehicleDetailsEntity IorUTransactionLoanVehicleDetails(string TransId, string VehicleName, string Colour, string VehicleNo, string ChassisNo, string EngineNo,
            string Model, string Other, PictureEdit peVImg1, PictureEdit peVImg2, PictureEdit peVImg3, bool IsUpdate)
        {
            C13001_LoanVehicleDetailsEntity objEnt = new C13001_LoanVehicleDetailsEntity();
            objEnt.TransId = TransId;
            objEnt.VehicleName = VehicleName;
            objEnt.Colour = Colour;
            objEnt.VehicleNo = VehicleNo;
            objEnt.ChassisNo = ChassisNo;
            objEnt.EngineNo = EngineNo;
            objEnt.Model = Model;
            objEnt.Other = Other;
            // Each of the three vehicle pictures becomes a JPEG array, or an empty one when its
            // editor holds no image.
            objEnt.VImage1 = PictureBytes(peVImg1);
            objEnt.VImage2 = PictureBytes(peVImg2);
            objEnt.VImage3 = PictureBytes(peVImg3);
            return objEnt;
        }

        public C13001_LoanSecurityDetailsEntity IorUTransactionLoanSecurityDetails(string TransId, DateTime RegPresentionDate, string DocumentNo, string LANo, string RegOfficeNo,
            decimal AmountSanctioned, decimal StampDutyPaid, PictureEdit peCertificate)
        {
            C13001_LoanSecurityDetailsEntity objEnt = new C13001_LoanSecurityDetailsEntity();
            objEnt.TransId = TransId;
            objEnt.RegPresentionDate = RegPresentionDate;
            objEnt.DocumentNo = DocumentNo;
            objEnt.LANo = LANo;
            objEnt.RegOfficeNo = RegOfficeNo;
            objEnt.AmountSanctioned = AmountSanctioned;
            objEnt.StampDutyPaid = StampDutyPaid;
            // The certificate follows the same picture rule as the insurance and vehicle images.
            objEnt.Certificate = PictureBytes(peCertificate);
            return objEnt;
        }

        public new List<C13001_InsuranceDetailsEntity> InsertInsuranceDetails(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_InsuranceDetailsEntity> lstInsurance = new List<C13001_InsuranceDetailsEntity>();
            // The bound DataTable is read rather than the view, so every row is taken in table
            // order and none is skipped for blank values.
            DataTable tbl = (DataTable)grid.DataSource;
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                C13001_InsuranceDetailsEntity enIUD = new C13001_InsuranceDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.Name = RowText(tbl.Rows[i], "name");
                enIUD.FatherName = RowText(tbl.Rows[i], "fname");
                enIUD.NomineeName = RowText(tbl.Rows[i], "nominee");
                enIUD.Relation = RowText(tbl.Rows[i], "relation");
                // A database-null amount becomes zero; any other value must convert to decimal.
                enIUD.Amount = (tbl.Rows[i]["amt"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbl.Rows[i]["amt"]);
                lstInsurance.Add(enIUD);
            }
            return lstInsurance;
        }

        public new List<C13001_LoanOtherDetailsEntity> InsertOtherDetails(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_LoanOtherDetailsEntity> lstOtherDetails = new List<C13001_LoanOtherDetailsEntity>();
            DataTable tbls = (DataTable)grid.DataSource;
            // As with the insurance rows, every table row counts, and BodySerialNumber gives each
            // one its table index.
            for (int i = 0; i < tbls.Rows.Count; i++)
            {
                C13001_LoanOtherDetailsEntity enIUD = new C13001_LoanOtherDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.Account = RowText(tbls.Rows[i], "Account");
                enIUD.MemberNumber = RowText(tbls.Rows[i], "MNum");
                // A database-null executive is stored as "-1" rather than left blank.
                enIUD.Executive = (tbls.Rows[i]["E"] is DBNull) ? "-1" : Convert.ToString(tbls.Rows[i]["E"]);
                enIUD.Amount = (tbls.Rows[i]["amount"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbls.Rows[i]["amount"]);
                enIUD.AlreadyAdjusted = (tbls.Rows[i]["AlA"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbls.Rows[i]["AlA"]);
                enIUD.AdjustedAmount = (tbls.Rows[i]["AAmt"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbls.Rows[i]["AAmt"]);
                // A row without RowId gets a fresh GUID, while an existing one is kept.
                enIUD.RowId = (tbls.Rows[i]["RowId"] is DBNull) ? Guid.NewGuid().ToString() : Convert.ToString(tbls.Rows[i]["RowId"]);
                enIUD.BodySerialNumber = i;
                lstOtherDetails.Add(enIUD);
            }
            return lstOtherDetails;
        }

        public new List<C13001_CustomerPropertyDetailsEntity> InsertCustomerPropertyDetails(string MasterName, string MasterType, GridControl grid, bool IsUpdate)
        {
            // The two-argument overload builds the list from MasterType and the grid, and
            // MasterName is then stamped on every entry in place. The same list object is
            // returned.
            List<C13001_CustomerPropertyDetailsEntity> lst = InsertCustomerPropertyDetails(MasterType, grid);
            lst.ForEach(p => p.MasterName = MasterName);
            return lst;
        }

        public new List<C13001_LoanOtherLoanDetailsEntity> InsertLoanOtherDetails(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_LoanOtherLoanDetailsEntity> lstOtherLoans = new List<C13001_LoanOtherLoanDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Null numbers become 0 and a null closing status becomes false. RowId is taken as
                // read, with no GUID made for a new row, and BodySerialNo is the table index.
                lstOtherLoans.Add(new C13001_LoanOtherLoanDetailsEntity()
                {
                    TransId = TransId,
                    AccountNo = RowText(dt.Rows[i], "ANO"),
                    LoanType = RowText(dt.Rows[i], "LT"),
                    PrincipleBalance = dt.Rows[i]["PB"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["PB"]),
                    Intrest = dt.Rows[i]["I"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I"]),
                    Balance = dt.Rows[i]["B"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["B"]),
                    ClosingStatus = dt.Rows[i]["C"] is DBNull ? false : Convert.ToBoolean(dt.Rows[i]["C"]),
                    RowId = RowText(dt.Rows[i], "RowId"),
                    BodySerialNo = i
                });
            }
            return lstOtherLoans;
        }

        public new List<C13001_LienStatusDetailsEntity> InsertLienStatusDetails(string TransId, DateTime dtdate, string LoanNo, GridControl gridDeposit, bool IsUpdate)
        {
            List<C13001_LienStatusDetailsEntity> lstLienStatusDetails = new List<C13001_LienStatusDetailsEntity>();
            DataTable dtdeposit = (DataTable)gridDeposit.DataSource;
            // Rows come from the deposit grid's bound table, and LoanNo and dtdate are the same
            // for every lien produced.
            for (int j = 0; j < dtdeposit.Rows.Count; j++)
            {
                // Only deposits whose AAmount is above zero get a lien, so an amount of 500 adds
                // one while 0, null or DBNull does not. The null checks run first, so
                // Convert.ToDecimal never sees a database null.
                if (dtdeposit.Rows[j]["AAmount"] != DBNull.Value && dtdeposit.Rows[j]["AAmount"] != null && Convert.ToDecimal(dtdeposit.Rows[j]["AAmount"]) > 0)
                {
                    C13001_LienStatusDetailsEntity objEntity = new C13001_LienStatusDetailsEntity();
                    objEntity.TransId = TransId;
                    objEntity.DepositNO = RowText(dtdeposit.Rows[j], "DNo");
                    objEntity.RenewalDepositNO = "";
                    objEntity.LoanNO = LoanNo;
                    // Only the date part is kept, so any time of day in dtdate is dropped.
                    objEntity.Date = dtdate.Date;
                    // Each new lien starts open: it has no closing date, no closing transaction
                    // and no renewal deposit, and its Status is true.
                    objEntity.ClosingDate = null;
                    objEntity.ClosingTransId = "";
                    objEntity.Status = true;
                    lstLienStatusDetails.Add(objEntity);
                }
            }
            return lstLienStatusDetails;
        }

        /// <summary>
        /// The further amounts lent on the loan account (rows of the other-loans grid with an
        /// amount), dated D, interest from LICD when given.
        /// </summary>
        public List<C13001_LoanAddLoanDetailsEntity> InsertLoanAddLoanDetails(string LoanType, string IntType, string TransId, bool IsUpdate, string AccountNo, GridView gview)
        {
            List<C13001_LoanAddLoanDetailsEntity> lst = new List<C13001_LoanAddLoanDetailsEntity>();
            // Unlike the table-based builders in this part, the view is walked by row handle,
            // using CellDecimal and CellText.
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                // Rows with a blank, zero or negative Amt are skipped, since a blank Amt reads as
                // 0.
                if (CellDecimal(gview, i, "Amt") <= 0)
                    continue;
                C13001_LoanAddLoanDetailsEntity objEnt = new C13001_LoanAddLoanDetailsEntity();
                objEnt.TransId = TransId;
                objEnt.AccountNo = AccountNo;
                // D must hold a convertible date on every row with an amount; a value that is not
                // a date throws.
                objEnt.LoanDate = Convert.ToDateTime(gview.GetRowCellValue(i, "D"));
                objEnt.Amount = CellDecimal(gview, i, "Amt");
                objEnt.RowId = CellText(gview, i, "RowId") == string.Empty ? Guid.NewGuid().ToString() : CellText(gview, i, "RowId");
                // For example, a row with Amt 1000 and a blank LICD gets a LICDate equal to its D.
                objEnt.LICDate = CellText(gview, i, "LICD") == string.Empty ? objEnt.LoanDate : Convert.ToDateTime(gview.GetRowCellValue(i, "LICD"));
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// The hire supplier's account and amount (first row of the hire table).
        /// </summary>
        public C13001_SupplierHireDetailsEntity InsertSupplierHireDetailTable(string TransId, DataTable dtHire, bool IsUpdate)
        {
            // The entity is created before the row check, so the method never returns null. An
            // empty table yields an entity with only TransId set.
            C13001_SupplierHireDetailsEntity objEnt = new C13001_SupplierHireDetailsEntity();
            objEnt.TransId = TransId;
            if (dtHire.Rows.Count > 0)
            {
                objEnt.SupplierAccount = Convert.ToString(dtHire.Rows[0]["Account"]);
                // A database-null amount gives 0, and rows after the first are ignored.
                objEnt.Amount = dtHire.Rows[0]["Amount"] is DBNull ? 0 : Convert.ToDecimal(dtHire.Rows[0]["Amount"]);
            }
            return objEnt;
        }

        public List<C13001_PaidHireDetailsEntity> InsertPaidHireDetailsTable(string TransId, DataTable dtPaid, bool IsUpdate)
        {
            List<C13001_PaidHireDetailsEntity> lst = new List<C13001_PaidHireDetailsEntity>();
            for (int i = 0; i < dtPaid.Rows.Count; i++)
            {
                // A row needs both an Account and a non-null Amount; a row missing either is
                // dropped without error.
                if (RowText(dtPaid.Rows[i], "Account") == string.Empty || dtPaid.Rows[i]["Amount"] is DBNull)
                    continue;
                C13001_PaidHireDetailsEntity objEnt = new C13001_PaidHireDetailsEntity();
                // The RowId is a fresh GUID on every call, so paid-hire rows never keep an earlier
                // id.
                objEnt.RowId = Guid.NewGuid().ToString();
                objEnt.TransId = TransId;
                objEnt.Account = RowText(dtPaid.Rows[i], "Account");
                objEnt.Amount = Convert.ToDecimal(dtPaid.Rows[i]["Amount"]);
                // A missing date falls back to the current clock time at the moment of building,
                // not to the voucher date.
                objEnt.Date = dtPaid.Rows[i]["Date"] is DBNull ? DateTime.Now : Convert.ToDateTime(dtPaid.Rows[i]["Date"]);
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Drawals (DNO, D, DAmt, C, RowId) of the board details tab.
        /// </summary>
        public List<C13001_LoanDrawalDetailsEntity> InsertLoanDrawalDetails(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_LoanDrawalDetailsEntity> lst = new List<C13001_LoanDrawalDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows without a drawal amount are skipped. Below, an existing RowId is kept and
                // only a new row gets a GUID.
                if (dt.Rows[i]["DAmt"] is DBNull)
                    continue;
                C13001_LoanDrawalDetailsEntity objEnt = new C13001_LoanDrawalDetailsEntity();
                objEnt.RowId = RowText(dt.Rows[i], "RowId") == string.Empty ? Guid.NewGuid().ToString() : RowText(dt.Rows[i], "RowId");
                objEnt.TransId = TransId;
                objEnt.DrawalNo = RowText(dt.Rows[i], "DNO");
                // A missing drawal date becomes the current time, as it does for paid-hire rows.
                objEnt.DrawalDate = dt.Rows[i]["D"] is DBNull ? DateTime.Now : Convert.ToDateTime(dt.Rows[i]["D"]);
                objEnt.DrawalAmount = Convert.ToDecimal(dt.Rows[i]["DAmt"]);
                objEnt.Comment = RowText(dt.Rows[i], "C");
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// The loan application: approver, amount applied for and status first (none yet on
        /// entry), then the loan terms, as RetriveLoanApplicationDetails shows them.
        /// </summary>
        public C13001_LoanApplicationEntity InsertLoanApplicationDetails(string ApprovedBy, string ApplicationAmount, int ApplicationStatus, string LoanType, string MemberNo, string EMIType,
            string LoanAmount, string Tenure, string InterestType, string InterestRate, string EMI, string RoundOffEMI, string Director, DateTime EMIDate, string Purpose)
        {
            // Apart from parsing, this is a direct copy. ApplicationAmount, LoanAmount, EMI and
            // RoundOffEMI go through TextDecimal and Tenure through Convert.ToInt32, each blank
            // giving 0, while InterestRate stays text.
            C13001_LoanApplicationEntity objEnt = new C13001_LoanApplicationEntity();
            objEnt.ApprovedBy = ApprovedBy;
            objEnt.ApplicationAmount = TextDecimal(ApplicationAmount);
            objEnt.ApplicationStatus = ApplicationStatus;
            objEnt.LoanType = LoanType;
            objEnt.MemberNo = MemberNo;
            objEnt.EMIType = EMIType;
            objEnt.LoanAmount = TextDecimal(LoanAmount);
            objEnt.Tenure = string.IsNullOrEmpty(Tenure) ? 0 : Convert.ToInt32(Tenure);
            objEnt.InterestType = InterestType;
            objEnt.InterestRate = InterestRate;
            objEnt.EMI = TextDecimal(EMI);
            objEnt.RoundOffEMI = TextDecimal(RoundOffEMI);
            objEnt.Director = Director;
            objEnt.EMIDate = EMIDate;
            objEnt.Purpose = Purpose;
            return objEnt;
        }
    }
}

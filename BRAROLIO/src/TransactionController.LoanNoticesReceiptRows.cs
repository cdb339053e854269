using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// The account's customer and account type from its ledger (as GetCustomerNames reads
        /// them), up to the date when one is given; null for an account with no ledger yet.
        /// </summary>
        private DataRow GetAccountCustomer(string AccountNo, DateTime? dtDate)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 Customer,Account from [13001_AccountLedgerDetails] where AccountNo=@AccountNo and (@Date is null or Date<=@Date) order by Date",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@Date", (object)dtDate ?? DBNull.Value));
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// The imported receipt row's customer (C) and account type (AT) for its account number.
        /// </summary>
        public void GetCustomerNameAndAccountByAccNo(string AccountNo, int i, GridView gview)
        {
            DataRow dr = GetAccountCustomer(AccountNo, null);
            gview.SetRowCellValue(i, "C", dr == null ? "-1" : Convert.ToString(dr["Customer"]));
            gview.SetRowCellValue(i, "AT", dr == null ? "-1" : Convert.ToString(dr["Account"]));
        }

        /// <summary>
        /// The other-account row's customer (C) and account (AI) for its account number, as of
        /// the receipt date.
        /// </summary>
        public void GetCustomerNamesSRAndTSR(string AccountNo, DateTime dtDate, int i, GridView gview)
        {
            DataRow dr = GetAccountCustomer(AccountNo, dtDate.Date);
            gview.SetRowCellValue(i, "C", dr == null ? "-1" : Convert.ToString(dr["Customer"]));
            if (dr != null)
                gview.SetRowCellValue(i, "AI", Convert.ToString(dr["Account"]));
        }

        /// <summary>
        /// The designation (D) of the employee or director chosen in the attendance row, as
        /// RetriveDirectorDetails reads it.
        /// </summary>
        public void GetMeetingEmployeeDesignation(string MasterId, int i, GridControl grid, GridView gview)
        {
            C13001_DirectorDetailsEntity objct = objMC.GetDirectorDetailsById(MasterId);
            gview.SetRowCellValue(i, "D", objct == null ? (object)DBNull.Value : objct.Designation);
        }

        /// <summary>
        /// The loan of the account into the sanction screen: date, type, customer, EMI terms and
        /// the EMI round-offs.
        /// </summary>
        public void GetLoanGeneralDetail(string AccountNo, DateEdit deLoanDate, LookUpEdit lueLoanType, LookUpEdit lueMemberName, LookUpEdit lueEMIType, TextEdit txtLoanAmount, TextEdit txtTenure,
            LookUpEdit lueIntType, LookUpEdit lueIntRate, TextEdit txtEMI, TextEdit txtRoundOffEMI, DateEdit deEMIDate, TextEdit txtRoundOffPrinciple, TextEdit txtRoundOffIntrest)
        {
            DataTable dt = GetDataTableUsingParams("select l.LoanDate,l.LoanType,g.AccountId,l.EMIType,l.LoanAmount,l.Tenure,l.InterestType,l.InterestRate,l.EMI,l.RoundOffEMI,l.EMIDate,e.RoundOffPrinciple,e.RoundOffIntrest "
                + " from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId left join [13001_LoanEMIDetails] e on e.TransId=l.TransId where l.AccountNo=@AccountNo",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            deLoanDate.EditValue = dr["LoanDate"];
            SetByDisplay(lueLoanType, Convert.ToString(dr["LoanType"]));
            SetByDisplay(lueMemberName, Convert.ToString(dr["AccountId"]));
            SetByDisplay(lueEMIType, Convert.ToString(dr["EMIType"]));
            txtLoanAmount.Text = Convert.ToString(dr["LoanAmount"]);
            txtTenure.Text = Convert.ToString(dr["Tenure"]);
            SetByDisplay(lueIntType, Convert.ToString(dr["InterestType"]));
            SetByDisplay(lueIntRate, Convert.ToString(dr["InterestRate"]));
            txtEMI.Text = Convert.ToString(dr["EMI"]);
            txtRoundOffEMI.Text = Convert.ToString(dr["RoundOffEMI"]);
            deEMIDate.EditValue = dr["EMIDate"];
            txtRoundOffPrinciple.Text = Convert.ToString(dr["RoundOffPrinciple"]);
            txtRoundOffIntrest.Text = Convert.ToString(dr["RoundOffIntrest"]);
        }

        /// <summary>
        /// The notice row of the loan account as of the date: customer (C), loan amount (LAmt),
        /// start date (SDate), last interest date (LID, the loan date until interest is taken),
        /// last paid date (LPD), days since the last interest date (ADays) and the due date at
        /// the end of the tenure (DD).
        /// </summary>
        public void GetLoansDetailsForNotices(string AccountNo, DateTime dtDate, int i, GridView gview, GridControl grid)
        {
            DataTable dt = GetDataTableUsingParams("select g.AccountId,l.LoanAmount,l.LoanDate,dateadd(month,isnull(l.Tenure,0),l.LoanDate)[DueDate], "
                + " isnull((select max(lr.IntCalculateddate) from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g1 on g1.TransId=lr.TransId where lr.AccountNo=l.AccountNo and g1.Date<=@Date),l.LoanDate)[LID], "
                + " isnull((select max(g1.Date) from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g1 on g1.TransId=lr.TransId where lr.AccountNo=l.AccountNo and g1.Date<=@Date),l.LoanDate)[LPD] "
                + " from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId where l.AccountNo=@AccountNo",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@Date", dtDate.Date));
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            gview.SetRowCellValue(i, "C", Convert.ToString(dr["AccountId"]));
            gview.SetRowCellValue(i, "LAmt", dr["LoanAmount"]);
            gview.SetRowCellValue(i, "SDate", dr["LoanDate"]);
            gview.SetRowCellValue(i, "LID", dr["LID"]);
            gview.SetRowCellValue(i, "LPD", dr["LPD"]);
            gview.SetRowCellValue(i, "ADays", (dtDate.Date - Convert.ToDateTime(dr["LID"]).Date).Days);
            gview.SetRowCellValue(i, "DD", dr["DueDate"]);
        }

        /// <summary>
        /// The loan of the account for a receipt row on the date: its kind (AccountLoanType),
        /// EMI and interest type and tenure come back in the table; the row gets the loan date
        /// (LDt), amount (LAmt), EMI (EMIAmt), rate (IRate), end date (EDt, the last EMI date),
        /// the principal still due (BP), the last interest date (LICD) and the date (ICD).
        /// </summary>
        public DataTable GetLoantsDetailsForLoanReceipts(string AccountNo, DateTime dtDate, int i, GridView gview)
        {
            DataTable dt = GetDataTableUsingParams("select at.LoanType[AccountLoanType],l.EMIType,l.InterestType,isnull(l.Tenure,0)Tenure,l.LoanDate,isnull(l.LoanAmount,0)LoanAmount,isnull(l.EMI,0)EMI, "
                + " isnull(p.Percentage,0)IRate,dateadd(month,isnull(l.Tenure,0)-1,l.EMIDate)[EndDate], "
                + " isnull(l.LoanAmount,0)-isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g1 on g1.TransId=lr.TransId where lr.AccountNo=l.AccountNo and g1.Date<=@Date),0)[BP], "
                + " coalesce((select max(lr.IntCalculateddate) from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g1 on g1.TransId=lr.TransId where lr.AccountNo=l.AccountNo and g1.Date<=@Date),o.LastIntCalDate,l.LoanDate)[LICD] "
                + " from [13001_LoanGeneralDetails] l inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType left join [10001_PercentageDetails] p on p.MasterId=l.InterestRate "
                + " left join [13001_LoanOpeningDetails] o on o.TransId=l.TransId where l.AccountNo=@AccountNo",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@Date", dtDate.Date));
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                gview.SetRowCellValue(i, "LDt", dr["LoanDate"]);
                gview.SetRowCellValue(i, "LAmt", dr["LoanAmount"]);
                gview.SetRowCellValue(i, "EMIAmt", dr["EMI"]);
                gview.SetRowCellValue(i, "IRate", dr["IRate"]);
                gview.SetRowCellValue(i, "EDt", dr["EndDate"]);
                gview.SetRowCellValue(i, "BP", dr["BP"]);
                gview.SetRowCellValue(i, "LICD", dr["LICD"]);
                gview.SetRowCellValue(i, "ICD", dtDate.Date);
            }
            return dt;
        }
    }
}

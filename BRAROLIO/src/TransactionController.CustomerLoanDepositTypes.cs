using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// The account's customer and account type (from its ledger) into the two lookups, as
        /// GetNidhiCustomerNames fills them for Nidhi accounts.
        /// </summary>
        public void GetCustomerNames(string AccountNo, LookUpEdit lueCustomer, LookUpEdit lueAccountType)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 Customer,Account from [13001_AccountLedgerDetails] where AccountNo=@AccountNo order by Date",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
            if (dt.Rows.Count > 0)
            {
                lueCustomer.EditValue = lueCustomer.Properties.GetKeyValueByDisplayText(lueCustomer.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["Customer"])));
                lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["Account"])));
            }
        }

        /// <summary>
        /// The loan account's loan kind, sub kind and interest type (13001_AccountTypeDetails of
        /// its loan type); the values stay as they were for an unknown account.
        /// </summary>
        public void GetLoanType(string AccountNo, ref string LoanType, ref string LoanSubType, ref string InterestType)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 at.LoanType,at.SubLoanType,at.IntType from [13001_LoanGeneralDetails] l inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType where l.AccountNo=@AccountNo",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
            if (dt.Rows.Count > 0)
            {
                LoanType = Convert.ToString(dt.Rows[0]["LoanType"]);
                LoanSubType = Convert.ToString(dt.Rows[0]["SubLoanType"]);
                InterestType = Convert.ToString(dt.Rows[0]["IntType"]);
            }
        }

        /// <summary>
        /// The deposit account's number, deposit type, member number and member into the boxes.
        /// </summary>
        public void GetDepositTypeAndMemberNo(string AccountNo, TextEdit txtAccNo, TextEdit txtDepType, TextEdit txtMemNo, TextEdit txtMemName)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 a.AccountNo,g.AccountId,dd.MemberNo,dd.MemberName from [13001_DepositGeneralDetails] a inner join [10001_GeneralInfoDetails] g on g.TransId=a.TransId inner join [13001_DepositDetails] dd on dd.TransId=a.TransId where a.AccountNo=@AccountNo",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
            if (dt.Rows.Count > 0)
            {
                txtAccNo.Text = Convert.ToString(dt.Rows[0]["AccountNo"]);
                txtDepType.Text = Convert.ToString(dt.Rows[0]["AccountId"]);
                txtMemNo.Text = Convert.ToString(dt.Rows[0]["MemberNo"]);
                txtMemName.Text = Convert.ToString(dt.Rows[0]["MemberName"]);
            }
        }
    }
}

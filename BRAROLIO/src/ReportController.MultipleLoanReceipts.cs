/*
 * Builds a SQL query that lists loan receipts between two dates by joining transaction IDs,
 * general info and loan receipt details, optionally narrows it by branch and executive ID lists,
 * then runs it and returns the result as the only table in a new DataSet.
 */
using Entities;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Windows.Forms;
using System;
using System.Net.NetworkInformation;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Transactions;
using System.Net.Http;
using System.Net.Http.Headers;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Branch and LoanType are comma-separated ID lists placed straight into IN clauses, and
        /// "-1" means no filter.
        /// </summary>
        public DataSet RetriveMUltipleLoanReceiptsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs,
            string LoanType, bool SLoanType)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($" select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(b.Branch) Branch ");
            sb.AppendLine($"        ,dbo.getNamebyId(b.AccountId)[Village],dbo.getnamebyid(b.executive)[Director],              ");
            sb.AppendLine($" 		dbo.getnamebyId(c.AccountNo)[Account No]			 												");
            sb.AppendLine($" 		,Convert(nvarchar(100),dbo.getnamebyId(c.MembershipNo))+' - '+convert(nvarchar(100), 		");
            sb.AppendLine($" 		dbo.GetNameById(c.MemberName))[Member No]															  		");
            sb.AppendLine($" 		,dbo.GetNameById(c.AccountType)[Loan Type],Balanceprinciple,								");
            // Nulls count as zero here, so a null BalanceInterest with a CurrentIntrest of 150
            // gives a Total Pending Intrest of 150.
            sb.AppendLine($" 		c.BalanceInterest as [Pending Interest],c.CurrentIntrest,Isnull(c.BalanceInterest,0)+Isnull(c.CurrentIntrest,0)[Total Pending Intrest] ");
            sb.AppendLine($" 		,LastIntCalculateddate, ");
            sb.AppendLine($" 		c.CurrentIntrest,c.Amount[Received Amount]		 ");
            sb.AppendLine($" 		,c.AdjustedPrincipal[Adjusted Principal] ");
            sb.AppendLine($" 		,c.AdjustedInterest[Adjusted Interest],c.AdjustedAddInterest[Adjusted Penal Interest] 	 ");
            // Only a Close value of 1 shows 'Close'; any other value, including null, shows an
            // empty string.
            sb.AppendLine($" 		,case when [Close]=1 then 'Close' else '' end [Close]	  ");
            sb.AppendLine($" from [10001_TransIDDetails] a 	  ");
            sb.AppendLine($" inner JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId 	 ");
            sb.AppendLine($" inner JOIN [dbo].[13001_LoanReceiptDetails] c on b.TransId=c.TransId   ");
            // Both dates become MM-dd-yyyy literals, and BETWEEN includes both end dates.
            sb.AppendLine($" where b.Date between '{FromDate.ToString("MM-dd-yyyy")}' and '{Todate.ToString("MM-dd-yyyy")}'");
            if (Branch != "-1")
            {
                sb.AppendLine($"and b.branch in ({Branch})");
            }
            // This filter applies only when SLoanType is false. It matches the LoanType IDs
            // against b.executive, and the isnull check also drops rows with no executive.
            if (!SLoanType && LoanType != "-1")
            {
                sb.AppendLine($" and isnull(b.executive,'-1')<>'-1' and  b.executive in ({LoanType})");
            }
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            ds.Tables.Add(dt);
            return ds;
        }
    }
}

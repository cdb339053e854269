/*
 * Builds and runs three vehicle-loan reports (seized, NOC and release entries) as T-SQL text. Each
 * report joins the loan's own transaction rows (b, td) with a second entry's rows (gvd, gtd). The
 * date range, the optional branch list and the ordering all apply to that second entry. The single
 * table returned by objTC.GetDataTableUsingQry is wrapped in a new DataSet. FormatBranchInList is
 * the shared helper that turns the caller's comma-separated branch string into a quoted IN list.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Retrive SeizedDetails Report
        /// </summary>
        public DataSet RetriveSeizedDetailsReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            // Every call returns a fresh DataSet that holds exactly one table.
            DataSet ds = new DataSet();
            StringBuilder StrSql = new StringBuilder();
            // Vnumber is converted to nvarchar so that + joins text instead of adding numbers;
            // series "SZ" with number 15 gives VNo "SZ 15".
            StrSql.AppendLine(" select gtd.Vseries+' '+Convert(nvarchar(50),gtd.Vnumber)[VNo],dbo.GetNamebyId(gvd.Branch)[Branch],  ");
            StrSql.AppendLine(" dbo.GetNamebyId(b.AccountId) [Customer],dbo.GetNamebyId(sd.AccountNo)[AccountNo],dbo.GetNamebyId(a.LoanType)[LoanType] ");
            StrSql.AppendLine(" ,dbo.GetNamebyId(vd.VehicleName)[VehicleName],dbo.GetNamebyId(vd.Colour)[Colour],vd.ChassisNo ");
            StrSql.AppendLine(" ,vd.EngineNo,vd.Model,vd.Other,sd.SeizeDate,isnull(sd.RatePerDay,0)[RatePerDay]  ");
            StrSql.AppendLine(" ,dbo.GetNamebyId(sd.SeizeAccount)[SeizeAccount],sd.VehicleValue,sd.Comment ");
            StrSql.AppendLine(" from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [10001_TransIDDetails] td on td.TransId=a.Transid ");
            // The left join keeps loans that have no vehicle row, and their vehicle columns come
            // back null. The inner join keeps only loans with a seizure row, and a loan seized
            // twice yields two rows.
            StrSql.AppendLine(" left join [13001_LoanVehicleDetails] vd on vd.TransId=b.TransId  inner join [13001_SeizedDetails] sd on sd.AccountNo=a.AccountNo ");
            StrSql.AppendLine(" inner join [10001_GeneralInfoDetails] gvd on gvd.Transid=sd.Transid inner join [10001_TransIDDetails] gtd on gtd.TransId=gvd.Transid ");
            // Only the date part of each bound is sent, in MM-dd-yyyy form, and BETWEEN includes
            // both ends.
            StrSql.AppendLine(" where td.TransType='230007' and gvd.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
            // The branch filter is skipped when IsBranch is true, when Branch is empty or when
            // Branch is "-1"; otherwise it restricts the entry's branch, not the loan's.
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                StrSql.AppendLine("and gvd.Branch in (" + FormatBranchInList(Branch) + ")");
            }
            // Ordering is by number alone, so entries from different series with the same number
            // appear next to each other.
            StrSql.AppendLine(" order by gtd.vnumber ");

            DataTable data = objTC.GetDataTableUsingQry(StrSql.ToString());
            ds.Tables.Add(data);

            return ds;
        }

        /// <summary>
        /// Splits on commas, trims each part, strips one pair of surrounding quotes, doubles any
        /// quote left inside, then re-quotes. For example, "A, 'B',C'D" becomes 'A','B','C''D'. A
        /// lone "'" is too short to strip and becomes ''''.
        /// </summary>
        private static string FormatBranchInList(string branches)
        {
            return string.Join(",", branches.Split(',')
                .Select(v => v.Trim())
                .Select(v => v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'") ? v.Substring(1, v.Length - 2) : v)
                .Select(v => "'" + v.Replace("'", "''") + "'"));
        }

        /// <summary>
        /// Retrive NOC Details
        /// </summary>
        public DataSet RetriveNOCDetailsReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            DataSet ds = new DataSet();
            StringBuilder StrSql = new StringBuilder();
            // Unlike the other two reports, the entry is linked through gvd.Executive matching the
            // loan's AccountNo rather than through a details table. The account column is also
            // read from the loan itself.
            StrSql.AppendLine("select gtd.Vseries+' '+Convert(nvarchar(50),gtd.Vnumber)[VNo],dbo.GetNamebyId(gvd.Branch)[Branch], ");
            StrSql.AppendLine("dbo.GetNamebyId(b.AccountId) [Customer],dbo.GetNamebyId(a.AccountNo)[AccountNo],dbo.GetNamebyId(a.LoanType)[LoanType] ");
            StrSql.AppendLine(",dbo.GetNamebyId(vd.VehicleName)[VehicleName],dbo.GetNamebyId(vd.Colour)[Colour],vd.ChassisNo ");
            StrSql.AppendLine(",vd.EngineNo,vd.Model,vd.Other  from [13001_LoanGeneralDetails] a  inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            StrSql.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=a.Transid  left join [13001_LoanVehicleDetails] vd on vd.TransId=b.TransId");
            StrSql.AppendLine("inner join [10001_GeneralInfoDetails] gvd on gvd.Executive=a.AccountNo  inner join [10001_TransIDDetails] gtd on gtd.TransId=gvd.Transid ");
            // Two type codes are checked: one for the loan's transaction and one for the entry's,
            // so only entries of that second type are listed.
            StrSql.AppendLine(" where td.TransType='230007'  and gtd.TransType='230031' and gvd.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                StrSql.AppendLine("and gvd.Branch in (" + FormatBranchInList(Branch) + ")");
            }
            StrSql.AppendLine(" order by gtd.vnumber ");

            DataTable data = objTC.GetDataTableUsingQry(StrSql.ToString());
            ds.Tables.Add(data);

            return ds;
        }

        /// <summary>
        /// Retrive ReleaseDetails Report
        /// </summary>
        public DataSet RetriveReleaseDetailsReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            DataSet ds = new DataSet();
            StringBuilder StrSql = new StringBuilder();
            // AgstNo exposes the entry's BillReference column.
            StrSql.AppendLine(" select gtd.Vseries+' '+Convert(nvarchar(50),gtd.Vnumber)[VNo],dbo.GetNamebyId(gvd.Branch)[Branch],gvd.BillReference[AgstNo],  ");
            // Only a Type of '1' reads Release; any other value, including null, reads Sold.
            StrSql.AppendLine(" dbo.GetNamebyId(b.AccountId) [Customer],dbo.GetNamebyId(sd.AccountNo)[AccountNo],dbo.GetNamebyId(a.LoanType)[LoanType],case when sd.[Type]='1' then 'Release' else 'Sold' end [Type] ");
            StrSql.AppendLine(" ,dbo.GetNamebyId(vd.VehicleName)[VehicleName],dbo.GetNamebyId(vd.Colour)[Colour],vd.ChassisNo ");
            StrSql.AppendLine(" ,vd.EngineNo,vd.Model,vd.Other,sd.SeizeDate,sd.ReleaseDate,isnull(sd.RatePerDay,0)[RatePerDay]  ");
            StrSql.AppendLine(" ,dbo.GetNamebyId(sd.ReleaseAccount)[ReleaseAccount],sd.NoofDays,sd.Amount,sd.Comment ");
            StrSql.AppendLine(" from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [10001_TransIDDetails] td on td.TransId=a.Transid ");
            // ReleaseDetails reuses the alias sd, so the join and filter shape match the seized
            // report.
            StrSql.AppendLine(" left join [13001_LoanVehicleDetails] vd on vd.TransId=b.TransId  inner join [13001_ReleaseDetails] sd on sd.AccountNo=a.AccountNo ");
            StrSql.AppendLine(" inner join [10001_GeneralInfoDetails] gvd on gvd.Transid=sd.Transid inner join [10001_TransIDDetails] gtd on gtd.TransId=gvd.Transid ");
            StrSql.AppendLine(" where td.TransType='230007' and gvd.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                StrSql.AppendLine("and gvd.Branch in (" + FormatBranchInList(Branch) + ")");
            }
            StrSql.AppendLine(" order by gtd.vnumber ");
         
            // The query text is sent as built, with no parameters.
            DataTable data = objTC.GetDataTableUsingQry(StrSql.ToString());
            ds.Tables.Add(data);

            return ds;
        }

    }
}

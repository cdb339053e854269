using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// The database's functions and stored procedures, one group a piece file (ConnectionDetails.Functions.cs and the *Procedures.cs files),
        /// functions first. Each CREATE runs through sp_executesql, so the whole text is one batch; DropFunction and
        /// DropStoredProcedures drop each of them first on a release upgrade.
        /// </summary>
        public static string CreateStoredProcedures()
        {
            StringBuilder script = new StringBuilder();
            script.AppendLine(CreateFunctions());
            script.AppendLine(CreateGeneralProcedures());
            script.AppendLine(CreateMasterProcedures());
            script.AppendLine(CreateMemberDepositProcedures());
            script.AppendLine(CreateAccountProcedures());
            script.AppendLine(CreateLoanReportProcedures());
            return script.ToString();
        }
    }
}

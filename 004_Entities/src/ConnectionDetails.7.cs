using System;

namespace Entities
{
    public partial class ConnectionDetails
    {
        // The table, stored-procedure and login-default scripts are not in this program yet: they come with
        // the database issue. Nothing calls UnitOfWork.CreateTables, CreateStoredProcedures or
        // CreateLoginDefualtValues yet (the company-creation screen is missing), so these say so loudly.
        public static string CreateTables()
        {
            throw new NotSupportedException("The table script is not part of this build yet.");
        }

        public static string CreateStoredProcedures()
        {
            throw new NotSupportedException("The stored-procedure script is not part of this build yet.");
        }

        public static string CreateLoginDefualtValues(string CompanyId)
        {
            throw new NotSupportedException("The login default-values script is not part of this build yet.");
        }
    }
}

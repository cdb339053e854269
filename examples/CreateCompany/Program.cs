using System;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using DataModel.UnitOfWork;
using Entities;
using Services;

namespace CreateCompany
{
    /// <summary>
    /// Sets a company's database up on a SQL Server through the services' setup calls, in the order in
    /// which CHMD_sp_CheckModifyLoginDetails runs the scripts, and records the company in the database
    /// whose CompanyDetails the login lists (the DataBaseName setting).
    /// </summary>
    static class Program
    {
        const string Usage = "CreateCompany <database> <company name> <financial year from yyyy-MM-dd> <to yyyy-MM-dd> [--server NAME]";

        static int Main(string[] args)
        {
            string Server = ConfigurationManager.AppSettings["ServerName"] ?? "localhost";
            string ListDataBase = ConfigurationManager.AppSettings["DataBaseName"] ?? "WEBAPIDB";
            var positional = args.ToList();
            int at = positional.IndexOf("--server");
            if (at >= 0 && at + 1 < positional.Count)
            {
                Server = positional[at + 1];
                positional.RemoveRange(at, 2);
            }
            DateTime dtFromDate, dtToDate;
            if (positional.Count != 4 || positional[0].Trim() == string.Empty || positional[1].Trim() == string.Empty
                || !DateTime.TryParseExact(positional[2], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtFromDate)
                || !DateTime.TryParseExact(positional[3], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtToDate)
                || dtToDate <= dtFromDate)
            {
                Console.Error.WriteLine("Usage: " + Usage);
                return 2;
            }
            string DBName = positional[0].Trim();
            string CompanyName = positional[1].Trim();

            // The server must answer before any setup step runs.
            try
            {
                using (SqlConnection con = new SqlConnection(SqlConnectionString(Server, "master")))
                    con.Open();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Can't connect to the server " + Server + ": " + ex.GetBaseException().Message);
                return 1;
            }

            string step = "reading the companies";
            try
            {
                // Every step runs on a connection to master: CreateDataBase before the database exists,
                // and each later step prefixes Use [database] itself.
                GeneralServices objMaster = new GeneralServices(EntityConnectionString(Server, "master"));
                bool listExists = objMaster.GetAllCompanyNames().Any(p => string.Equals(p.Name, ListDataBase, StringComparison.OrdinalIgnoreCase));
                string CompanyId = "1";
                if (listExists)
                {
                    UseDataBase(Server, ListDataBase);
                    var lstCompanies = new CompanyDetailService().GetAllCompanyDetail();
                    if (lstCompanies != null)
                    {
                        if (lstCompanies.Any(p => string.Equals(p.DBName, DBName, StringComparison.OrdinalIgnoreCase)))
                        {
                            Console.Error.WriteLine("The company database " + DBName + " is listed already.");
                            return 1;
                        }
                        // The next number: company ids are numbers (the scripts write them to int columns).
                        int n;
                        CompanyId = (lstCompanies.Select(p => int.TryParse(p.CompanyId, out n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
                    }
                }
                string FinancialYear = dtFromDate.Year + "-" + dtToDate.Year;

                step = "CreateDataBase"; objMaster.CreateDataBase(DBName);
                step = "DropFunctions"; objMaster.DropFunctions(DBName);
                step = "CreateTables"; objMaster.CreateTables(DBName);
                step = "DropStoredProcedures"; objMaster.DropStoredProcedures(DBName);
                step = "DropUserDefinedTypes"; objMaster.DropUserDefinedTypes(DBName);
                step = "CreateUserDefinedTypes"; objMaster.CreateUserDefinedTypes(DBName);
                step = "CreateStoredProcedures"; objMaster.CreateStoredProcedures(DBName);
                // The company, its financial year and modules, and CHMD_sp_CheckModifyLoginDetails; the
                // short name is the database name (chosen).
                step = "CreateDefualtValues"; objMaster.CreateDefualtValues(CompanyId, CompanyName, DBName, DBName, CompanyName, FinancialYear, dtFromDate, dtToDate);
                step = "CreateLoginDefualtValues"; objMaster.CreateLoginDefualtValues(DBName, CompanyId);

                // The release that set it up, so that the first login finds it current.
                step = "recording the release";
                UseDataBase(Server, DBName);
                new ReleaseDetailService().CreateReleaseDetail(new ReleaseDetailEntity { ReleaseNumber = ConnectionDetails.ReleaseNumber });

                // CreateDefualtValues has listed it already when it is itself the database the login reads.
                if (!string.Equals(DBName, ListDataBase, StringComparison.OrdinalIgnoreCase))
                {
                    step = "recording the company in " + ListDataBase;
                    if (!listExists)
                    {
                        objMaster.CreateDataBase(ListDataBase);
                        objMaster.CreateTables(ListDataBase);
                    }
                    UseDataBase(Server, ListDataBase);
                    new CompanyDetailService().CreateCompanyDetail(new CompanyDetailEntity { CompanyId = CompanyId, CompanyName = CompanyName, DBName = DBName, ShortName = DBName, DisplayName = CompanyName, FromDate = dtFromDate, ToDate = dtToDate });
                }
                Console.WriteLine("Company " + CompanyId + " (" + CompanyName + ") set up in database " + DBName + " on " + Server + "; first user " + ConnectionDetails.FirstUserName + ".");
                return 0;
            }
            catch (Exception ex)
            {
                if (ex.GetBaseException() is SqlException && ((SqlException)ex.GetBaseException()).Class >= 20)
                    Console.Error.WriteLine("Can't connect to the server " + Server + ": " + ex.GetBaseException().Message);
                else
                    Console.Error.WriteLine("Setup failed at " + step + ": " + ex.GetBaseException().Message);
                return 1;
            }
        }

        static string SqlConnectionString(string Server, string DataBase)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = Server;
            sb.InitialCatalog = DataBase;
            sb.IntegratedSecurity = true;
            sb.MultipleActiveResultSets = true;
            sb.ConnectTimeout = 15;
            return sb.ConnectionString;
        }

        // The entity connection string as FrmLogin builds it.
        static string EntityConnectionString(string Server, string DataBase)
        {
            EntityConnectionStringBuilder eb = new EntityConnectionStringBuilder();
            eb.Metadata = "res://*/";
            eb.Provider = "System.Data.SqlClient";
            eb.ProviderConnectionString = SqlConnectionString(Server, DataBase);
            return eb.ConnectionString;
        }

        // The shared unit of work that CompanyDetailService and ReleaseDetailService use, on this database.
        static void UseDataBase(string Server, string DataBase)
        {
            if (UnitOfWorkOBJ._unitOfWork != null)
                new CreateUOFWOBJ().DisposeUnitofWorkObject();
            ConnectionDetails.ConnectionString = EntityConnectionString(Server, DataBase);
            new CreateUOFWOBJ().CreateUnitofWorkObject();
        }
    }
}

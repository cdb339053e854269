/*
 * Runs report stored procedures and returns their results. Most public methods build a list of
 * SqlParameter objects from their arguments, name a procedure, and pass both to the shared unit of
 * work's ExecWithStoreProcedure, which returns a DataSet. Two methods instead run typed queries
 * through repositories and map the rows to entity types with AutoMapper. Each Insert method shares
 * its procedure and leading parameters with a Retrive method, and the Action argument is passed
 * through to the procedure. The Insert methods can also add table-valued parameters, and they turn
 * a two-table result into a single status string. RetriveReportData picks its procedure from the
 * report code through GetReportSPNames.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Services
{
    public class ReportDataServices : IReportDataServices
    {
        private readonly UnitOfWork _unitOfWork;

        public ReportDataServices()
        {
            // Takes the unit of work from the static UnitOfWorkOBJ._unitOfWork field instead of
            // creating one, so every service that reads that field uses the same instance.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// The six filter arguments go to SqlQuery by position, so their order here must match the
        /// order the repository expects.
        /// </summary>
        public IEnumerable<sp_GetOBDetails_ResultEntity> Getsp_GetOBDetails_Result(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Account, bool SAccounts)
        {
            var sourcelist = _unitOfWork.sp_GetOBDetails_ResultRepository.SqlQuery<sp_GetOBDetails_ResultEntity>(FromDate, Todate, Branch, SBranchs, Account, SAccounts);
            // An empty result returns null rather than an empty list, so callers must check for
            // null before enumerating.
            if (sourcelist.Any())
            {
                // A new MapperConfiguration is built on every call. ReverseMap also registers the
                // entity-to-data-model direction, but only the data-model-to-entity direction is
                // used here.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.sp_GetOBDetails_Result, Entities.sp_GetOBDetails_ResultEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                // AutoMapper matches members by name, so a property renamed on only one of the two
                // types is left unset without any error.
                return mapper.Map<List<DataModel.sp_GetOBDetails_Result>, List<Entities.sp_GetOBDetails_ResultEntity>>(sourcelist);
            }
            return null;
        }

        /// <summary>
        /// The twenty-two arguments are passed to SqlQuery by position in the order shown, with
        /// each filter value followed by its flag. Reordering the signature without reordering the
        /// call would silently swap filters.
        /// </summary>
        public IEnumerable<sp_GetReceiptsDetails_ResultEntity> Getsp_ReceiptsDetails_Result(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string currency, bool sCurrency, string Account, bool SAccounts, string executive, bool sExecutive, string division, bool sDivision, string department, bool sDepart, string project, bool sProject, string profitCenter, bool sPC, string costCenter, bool sCC, string paymentMode, string paymentType)
        {
            var sourcelist = _unitOfWork.sp_GetReceiptsDetails_ResultRepository.
                SqlQuery<sp_GetReceiptsDetails_ResultEntity>(FromDate, Todate,
                Branch, SBranchs, currency, sCurrency, Account, SAccounts, executive,
                sExecutive, division, sDivision, department, sDepart, project, sProject,
                profitCenter, sPC, costCenter, sCC, paymentMode, paymentType);
            // As with the opening-balance query, no rows means a null return.
            if (sourcelist.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.sp_GetReceiptsDetails_Result, Entities.sp_GetReceiptsDetails_ResultEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.sp_GetReceiptsDetails_Result>, List<Entities.sp_GetReceiptsDetails_ResultEntity>>(sourcelist);
            }
            return null;
        }

        public DataSet RetriveReportLoadData(string MasterNames, string UserId, string Date, string ReportName, string SumModuleId)
        {
            string strspname = "sp_GetReportLoad";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@MasterIds", MasterNames));
            _spparams.Add(new SqlParameter("@UserId", UserId));
            _spparams.Add(new SqlParameter("@Date", Date));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@SubModuleId", SumModuleId));
            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }

        /// <summary>
        /// Sends the three string arguments to sp_GetReportTypeLoad and returns whatever result
        /// sets it produces.
        /// </summary>
        public DataSet RetriveReportTypeLoadData(string ReportType, string UserId, string ReportName)
        {
            string strspname = "sp_GetReportTypeLoad";
            var _spparams = new List<object>();
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@UserId", UserId));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }


        /// <summary>
        /// Chooses the procedure from the report code and type. For example, ReportName "332006"
        /// with ReportType "EMI Renewal Report" runs sp_GetDuesListRenewalReport, while "332006"
        /// with any other type goes through GetReportSPNames and runs sp_GetDuesListReport.
        /// </summary>
        public DataSet RetriveReportData(ReportDataEntity objRDE)
        {
            string SPname = "";
            if (objRDE.ReportName == "332006")
            {
                if (objRDE.ReportType == "EMI Renewal Report")
                {
                    SPname = "sp_GetDuesListRenewalReport";
                }
                else
                {
                    SPname = GetReportSPNames(objRDE.ReportName);
                }
            }
            else
            {
                SPname = GetReportSPNames(objRDE.ReportName);
            }

            var _spparams = new List<object>();

            // A null ReportType is replaced with an empty string before it is sent. The dates and
            // the ten Option values are passed unchanged.
            _spparams.Add(new SqlParameter("@ReportType", (objRDE.ReportType == null ? "" : objRDE.ReportType)));
            _spparams.Add(new SqlParameter("@FromDate", objRDE.FromDate));
            _spparams.Add(new SqlParameter("@ToDate", objRDE.ToDate));
            _spparams.Add(new SqlParameter("@Option1", objRDE.Option1));
            _spparams.Add(new SqlParameter("@Option2", objRDE.Option2));
            _spparams.Add(new SqlParameter("@Option3", objRDE.Option3));
            _spparams.Add(new SqlParameter("@Option4", objRDE.Option4));
            _spparams.Add(new SqlParameter("@Option5", objRDE.Option5));
            _spparams.Add(new SqlParameter("@Option6", objRDE.Option6));
            _spparams.Add(new SqlParameter("@Option7", objRDE.Option7));
            _spparams.Add(new SqlParameter("@Option8", objRDE.Option8));
            _spparams.Add(new SqlParameter("@Option9", objRDE.Option9));
            _spparams.Add(new SqlParameter("@Option10", objRDE.Option10));

            // All thirteen parameters are sent whichever procedure was chosen, so every procedure
            // reachable from GetReportSPNames has to accept this same parameter set.
            return _unitOfWork.ExecWithStoreProcedure(SPname, _spparams.ToArray());
        }

        /// <summary>
        /// Maps a report code to its procedure name. A code not listed in the switch falls through
        /// and returns the empty string the method started with.
        /// </summary>
        private string GetReportSPNames(string ReportName)
        {
            string SPname = "";
            switch (ReportName)
            {
                case "313001":
                    SPname = "sp_GetOpeningBlanceReport";
                    break;
                case "332006":
                    SPname = "sp_GetDuesListReport";
                    break;
                case "332024":
                    SPname = "SP_GetNPAReport";
                    break;
            }
            return SPname;
        }

        /// <summary>
        /// Sends the action, report identifiers and column name to IURD_SP_AddFormulaColumns. When
        /// a details object is given, it is converted by UnitOfWork.ToDataTable and sent as a
        /// table-valued parameter.
        /// </summary>
        public string InsertAddFormulaReportData(string Action, string ReportName, string ReportType, string ColumnName, C10001_ReportAddFormulaColumnDetailsEntity objReportAddFormulaColumnDetails)
        {
            string strspname = "IURD_SP_AddFormulaColumns";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@ColumnName", ColumnName));
          
            // When the details object is null, the @TempReportAddFormulaColumnDetails parameter is
            // left out of the call entirely.
            if (objReportAddFormulaColumnDetails != null)
            {
                var tableParameter = new SqlParameter();
                tableParameter.ParameterName = "@TempReportAddFormulaColumnDetails";
                tableParameter.Value = UnitOfWork.ToDataTable(objReportAddFormulaColumnDetails);
                // Structured marks the DataTable as a table-valued parameter, so the procedure
                // receives it as a table.
                tableParameter.SqlDbType = SqlDbType.Structured;
                _spparams.Add(tableParameter);
            }
            var result = _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());

            // The procedure's status is read from the first cell of table 1. Only the exact text
            // "Success" makes the method return the first cell of table 0. Any other status, or a
            // result with no tables, returns "Faild".
            if (result.Tables.Count > 0)
            {
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            return "Faild";
        }
        /// <summary>
        /// Calls the same procedure as InsertAddFormulaReportData without the table parameter and
        /// returns the raw DataSet. The Action value is passed through unchanged.
        /// </summary>
        public DataSet RetriveAddFormulaReportData(string Action, string ReportName, string ReportType, string ColumnName)
        {
            string strspname = "IURD_SP_AddFormulaColumns";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@ColumnName", ColumnName));

            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }


        public string InsertReportTypeData(string Action, string ReportName, string ReportType,string UserId, C10001_ReportTypeDetailsEntity objReportTypeDetails)
        {
            string strspname = "IURD_SP_ReportTypeDetails";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@UserId", UserId));

            if (objReportTypeDetails != null)
            {
                var tableParameter = new SqlParameter();
                tableParameter.ParameterName = "@TempReportTypeDetails";
                tableParameter.Value = UnitOfWork.ToDataTable(objReportTypeDetails);
                tableParameter.SqlDbType = SqlDbType.Structured;
                _spparams.Add(tableParameter);
            }
            var result = _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());

            // The status in table 1 and the value in table 0 are read the same way as in the other
            // Insert methods.
            if (result.Tables.Count > 0)
            {
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            return "Faild";
        }
        /// <summary>
        /// Read counterpart of InsertReportTypeData. It sends the same four scalar parameters to
        /// the same procedure and returns all result sets unchanged.
        /// </summary>
        public DataSet RetriveReportTypeData(string Action, string ReportName,  string ReportType,string UserId)
        {
            string strspname = "IURD_SP_ReportTypeDetails";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@UserId", UserId)); 

            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }

        /// <summary>
        /// Each of the four lists is converted independently and sent as its own table-valued
        /// parameter. A null list leaves out only its own parameter, so any combination of the four
        /// can be sent in one call.
        /// </summary>
        public string InsertReportConfigurationDetails(string Action, string ReportName, string ReportType, string UserId, List<ComponentRenameDetailEntity> objComponentRenameDetails, List<ComponentHideStatusDetailEntity> objComponentHideStatusDetails, List<ReportPrintOptionDetailEntity> objReportPrintOptionDetails, List<TranslateTextDetailsEntity> objTranslateTextDetails)
        {
            string strspname = "IURD_SP_ReportConfigurationDetails";
            var _spparams = new List<object>();
            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@UserId", UserId));  
            if (objComponentRenameDetails != null)
            { 
                var tableParameter = new SqlParameter();
                tableParameter.ParameterName = "@TempComponentRenameDetails";
                tableParameter.Value = UnitOfWork.ToDataTable(objComponentRenameDetails);
                tableParameter.SqlDbType = SqlDbType.Structured;
                _spparams.Add(tableParameter);
            }
            if (objComponentHideStatusDetails != null)
            {
                var tableParameter = new SqlParameter();
                tableParameter.ParameterName = "@TempComponentHideStatusDetails";
                tableParameter.Value = UnitOfWork.ToDataTable(objComponentHideStatusDetails);
                tableParameter.SqlDbType = SqlDbType.Structured;
                _spparams.Add(tableParameter);
            }

            if (objReportPrintOptionDetails != null)
            {
                var tableParameter = new SqlParameter();
                tableParameter.ParameterName = "@TempReportPrintOptionDetails";
                tableParameter.Value = UnitOfWork.ToDataTable(objReportPrintOptionDetails);
                tableParameter.SqlDbType = SqlDbType.Structured;
                _spparams.Add(tableParameter);
            }
            if (objTranslateTextDetails != null)
            {
                var tableParameter = new SqlParameter();
                tableParameter.ParameterName = "@TempTranslateTextDetails";
                tableParameter.Value = UnitOfWork.ToDataTable(objTranslateTextDetails);
                tableParameter.SqlDbType = SqlDbType.Structured;
                _spparams.Add(tableParameter);
            }
            var result = _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());

            // The status is taken from the first cell of table 1. "Success" returns the first cell
            // of table 0; anything else, or a result with no tables, returns "Faild".
            if (result.Tables.Count > 0)
            {
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            return "Faild";
        }

        /// <summary>
        /// Uses the same procedure and scalar parameters as InsertReportConfigurationDetails,
        /// without the table parameters, and returns the raw DataSet.
        /// </summary>
        public DataSet RetriveReportConfigurationDetails(string Action, string ReportName, string ReportType, string UserId)
        {
            string strspname = "IURD_SP_ReportConfigurationDetails";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@UserId", UserId));
            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }

 


        public string InsertPassBookData(string Action, string AccountNo, int PrintLint, string CompanyId)
        {
            string strspname = "IURD_SP_PassBookPrint";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@AccountNo", AccountNo));
            _spparams.Add(new SqlParameter("@PrintLint", PrintLint));
            _spparams.Add(new SqlParameter("@CompanyId", CompanyId));

            var result = _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());

            if (result.Tables.Count > 0)
            {
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            return "Faild";
        }
        /// <summary>
        /// Uses the same procedure and the same four parameters as InsertPassBookData, but returns
        /// the DataSet without interpreting it.
        /// </summary>
        public DataSet RetrivePassBookPrintData(string Action, string AccountNo, int PrintLint, string CompanyId)
        {
            string strspname = "IURD_SP_PassBookPrint";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@AccountNo", AccountNo)); 
            _spparams.Add(new SqlParameter("@PrintLint", PrintLint));
            _spparams.Add(new SqlParameter("@CompanyId", CompanyId));

            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }
      


        /// <summary>
        /// Sends fourteen layout settings plus Action to IURD_SP_PassBookPrintSettings. The integer
        /// parameters are typed from their CLR values, and their SQL names match the C# argument
        /// names one for one.
        /// </summary>
        public string InsertPassBookSettingsData(string Action, string FormatType, int SetDefault, int DateLength, int ParticularsLength, int DebitLength, int CreditLength, int BalanceLength, int MidBreakLength, int bottomBreakLength, int UseHeader, int DoNotUseHeader, int DoNotUseHeaderLength, int PageWidth, int PageHeight)
        {
            string strspname = "IURD_SP_PassBookPrintSettings";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@FormatType", FormatType));
            _spparams.Add(new SqlParameter("@SetDefault", SetDefault));
            _spparams.Add(new SqlParameter("@DateLength", DateLength));
            _spparams.Add(new SqlParameter("@ParticularsLength", ParticularsLength));
            _spparams.Add(new SqlParameter("@DebitLength", DebitLength));
            _spparams.Add(new SqlParameter("@CreditLength", CreditLength));
            _spparams.Add(new SqlParameter("@BalanceLength", BalanceLength));
            _spparams.Add(new SqlParameter("@MidBreakLength", MidBreakLength));
            _spparams.Add(new SqlParameter("@bottomBreakLength", bottomBreakLength));
            _spparams.Add(new SqlParameter("@UseHeader", UseHeader));
            _spparams.Add(new SqlParameter("@DoNotUseHeader", DoNotUseHeader));
            _spparams.Add(new SqlParameter("@DoNotUseHeaderLength", DoNotUseHeaderLength));
            _spparams.Add(new SqlParameter("@PageWidth", PageWidth));
            _spparams.Add(new SqlParameter("@PageHeight", PageHeight));

            var result = _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());

            if (result.Tables.Count > 0)
            {
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            return "Faild";
        }
        /// <summary>
        /// Takes the same fifteen arguments as InsertPassBookSettingsData and sends them to the
        /// same procedure, so a read call must also supply every layout value.
        /// </summary>
        public DataSet RetrivePassBookSettingsData(string Action, string FormatType, int SetDefault, int DateLength, int ParticularsLength, int DebitLength, int CreditLength, int BalanceLength, int MidBreakLength, int bottomBreakLength, int UseHeader, int DoNotUseHeader, int DoNotUseHeaderLength, int PageWidth, int PageHeight)
        {
            string strspname = "IURD_SP_PassBookPrintSettings";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@FormatType", FormatType));
            _spparams.Add(new SqlParameter("@SetDefault", SetDefault));
            _spparams.Add(new SqlParameter("@DateLength", DateLength));
            _spparams.Add(new SqlParameter("@ParticularsLength", ParticularsLength));
            _spparams.Add(new SqlParameter("@DebitLength", DebitLength));
            _spparams.Add(new SqlParameter("@CreditLength", CreditLength));
            _spparams.Add(new SqlParameter("@BalanceLength", BalanceLength));
            _spparams.Add(new SqlParameter("@MidBreakLength", MidBreakLength));
            _spparams.Add(new SqlParameter("@bottomBreakLength", bottomBreakLength));
            _spparams.Add(new SqlParameter("@UseHeader", UseHeader));
            _spparams.Add(new SqlParameter("@DoNotUseHeader", DoNotUseHeader));
            _spparams.Add(new SqlParameter("@DoNotUseHeaderLength", DoNotUseHeaderLength));
            _spparams.Add(new SqlParameter("@PageWidth", PageWidth));
            _spparams.Add(new SqlParameter("@PageHeight", PageHeight));

            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }

        /// <summary>
        /// Both dates are sent as strings, so parsing them into date values is left to
        /// Get_SP_CustomerSheetReport.
        /// </summary>
        public DataSet RetriveCustomerSheetReport(string Action, string AccountNo, string Date, string FromDate)
        {
            string strspname = "Get_SP_CustomerSheetReport";

            var _spparams = new List<object>();

            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@AccountNo", AccountNo));
            _spparams.Add(new SqlParameter("@Date", Date));
            _spparams.Add(new SqlParameter("@FromDate", FromDate));
         
            return _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());
        }



        public string InsertReportFontSettingDetails(string Action, string ReportName, string ReportType, string FontName, decimal FontSize)
        {
            string strspname = "IURD_SP_ReportFontSettingDetails";
            var _spparams = new List<object>();
            _spparams.Add(new SqlParameter("@Action", Action));
            _spparams.Add(new SqlParameter("@ReportName", ReportName));
            _spparams.Add(new SqlParameter("@ReportType", ReportType));
            _spparams.Add(new SqlParameter("@FontName", FontName));
            _spparams.Add(new SqlParameter("@FontSize", FontSize));
            var result = _unitOfWork.ExecWithStoreProcedure(strspname, _spparams.ToArray());

            if (result.Tables.Count > 0)
            {
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(result.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            return "Faild";
        }

    }
}

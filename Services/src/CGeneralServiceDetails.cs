/*
 * Wraps a group of stored procedures behind IGeneralServiceDetails. Each method builds a list of
 * SqlParameter objects from its arguments. Entity lists, when they hold items, are turned by
 * UnitOfWork.ToDataTable into table-valued parameters. The array then goes to
 * ExecWithStoreProcedure on the unit of work taken at construction, which is the only state the
 * class keeps. Most methods return that DataSet unchanged for the caller to read. A few reduce it
 * to a string: either a message from the procedure, "Success", or the literal "Faild". Several
 * methods send GeneralHeaderEntity properties under different parameter names, so callers must
 * fill the header fields each mapping reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DataModel.UnitOfWork;
using Entities;


namespace Services
{
    /// <summary>
    /// Holds no data between calls apart from the unit of work, so each call stands alone and its
    /// result depends only on its arguments and on the procedure it runs. Pairs of methods such as
    /// the insert and retrieve calls share one procedure and differ only in the Action value and in
    /// the table parameters they send.
    /// </summary>
    public class CGeneralServiceDetails : IGeneralServiceDetails
    {
        /// <summary>
        /// Every call in the class runs through this object; it is assigned once in the constructor
        /// and never replaced.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Takes no arguments and reads the unit of work from the static UnitOfWorkOBJ._unitOfWork
        /// field, so an instance uses whatever object that field holds when the instance is
        /// created.
        /// </summary>
        public CGeneralServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Runs IURD_SP_DeleteLedgerTable for one transaction type and turns the result into a
        /// string. The procedure's first table carries the value returned on success, and its
        /// second table carries the status.
        /// </summary>
        public string DeleteLedgerTable(string TransType)
        {
            string storedProcedureName = "IURD_SP_DeleteLedgerTable";
            var SqlPrms = new List<object>();

            // Only TransType comes from the caller; every other scalar parameter is fixed. This
            // lets the procedure receive the same parameter set as the other TransType-based
            // lookups below.
            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", ""));
            // SqlDbType is an enum, so this resolves to the SqlParameter(string, SqlDbType)
            // constructor: @VNumber is typed as bigint and is given no Value, unlike the
            // string-valued parameters around it.
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            // A DataSet with no tables gives "Faild" without any row being read. Any other count
            // goes on to index the tables directly.
            if (ds.Tables.Count > 0)
            {
                // Reads the status from the second table, so whenever the procedure returns any
                // table it must return at least two, each with at least one row, or the indexing
                // throws. The comparison is exact and case-sensitive: "success" or a DBNull cell,
                // which Convert.ToString turns into an empty string, both lead to "Faild".
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // On success the caller gets the first cell of the first table, not the word
                    // "Success". For example, with table 0 holding 57 and table 1 holding
                    // "Success", the method returns "57".
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    // Callers detect failure by comparing against this exact literal, so the
                    // spelling must match wherever the result is checked.
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Calls Sp_GetMemberNoData with the same fixed parameter layout as DeleteLedgerTable,
        /// where only TransType varies. It returns the DataSet as produced; the tables it holds are
        /// left for the caller to read.
        /// </summary>
        public DataSet GetMemberNoData(string TransType)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "Sp_GetMemberNoData";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", ""));
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            // The DataSet created a few lines earlier is replaced here, so the caller always
            // receives the object that ExecWithStoreProcedure returned.
            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }
        
        /// <summary>
        /// Same parameter layout and pass-through return as GetMemberNoData, aimed at
        /// Sp_GetMemberNoGridBalanceNew.
        /// </summary>
        public DataSet GetMemberNoGridBalance(string TransType)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "Sp_GetMemberNoGridBalanceNew";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", ""));
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        public DataSet GetMemberNamebasedonMemberNo(string TransType)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "Sp_GetMemberNamebasedonMemberNo";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", ""));
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        public DataSet GetAccountDetailsData(string TransType, string VSeries)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "Sp_GetAccountDetailsData";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", VSeries));
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        public DataSet GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(string TransType)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "Sp_GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", ""));
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        /// <summary>
        /// Same fixed layout as the other TransType lookups, run against Sp_GetMilkData; the result
        /// is returned without inspection.
        /// </summary>
        public DataSet GetMilkData(string TransType)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "Sp_GetMilkData";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", ""));
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        /// <summary>
        /// Runs Sp_LoadAccountNos with the shared TransType-only layout and hands back the DataSet
        /// untouched.
        /// </summary>
        public DataSet LoadAccountNos(string TransType)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "Sp_LoadAccountNos";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", ""));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@VSeries", ""));
            SqlPrms.Add(new SqlParameter("@VNumber", System.Data.SqlDbType.BigInt));
            SqlPrms.Add(new SqlParameter("@CompanyId", ""));
            SqlPrms.Add(new SqlParameter("@UpdateCommment", ""));
            SqlPrms.Add(new SqlParameter("@UserId", ""));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        public DataSet LoadMenuDetails(string RoleId,string ModuleIds)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "sp_GetMenuDetails";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@RoleId", RoleId));
            SqlPrms.Add(new SqlParameter("@ModuleIds", ModuleIds));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        /// <summary>
        /// All four inputs, including the date, are sent as strings. Any date parsing or format
        /// checking therefore happens inside sp_GetLoadDashBordDetails, not here.
        /// </summary>
        public DataSet LoadDashBoardDetails(string RoleID, string UserId, string Date, string Type)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "sp_GetLoadDashBordDetails";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@RoleID", RoleID));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));
            SqlPrms.Add(new SqlParameter("@Date", Date));
            SqlPrms.Add(new SqlParameter("@Type", Type));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        /// <summary>
        /// Sends role, user and date strings to sp_GetLoadMainMenuData and returns the DataSet as
        /// produced.
        /// </summary>
        public DataSet LoadMainMenuData(string RoleId, string UserId, string Date)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "sp_GetLoadMainMenuData";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("RoleId", RoleId));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));
            SqlPrms.Add(new SqlParameter("@Date", Date));


            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        /// <summary>
        /// Uses the same procedure as the insert and get calls below, told apart only by Action.
        /// Unlike DeleteLedgerTable, the status is read from the first table. On success the method
        /// returns the literal "Success" rather than any value from the result.
        /// </summary>
        public string UpdateFeatureConfigarationDetails(string Action)
        {
            string storedProcedureName = "IURD_SP_FeatureConfigarationDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Needs at least one row in the first table whenever any table comes back; an
                // empty first table makes Rows[0] throw rather than return "Faild".
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
                {
                    return "Success";
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Sends a caller-built DataTable as a table-valued parameter instead of converting
        /// entities. dtImportData must not be null, because its row count is read before anything
        /// else.
        /// </summary>
        public string InsertFeatureConfigarationDetails(DataTable dtImportData, string Action)
        {
            string storedProcedureName = "IURD_SP_FeatureConfigarationDetails";
            var SqlPrms = new List<object>();

            SqlPrms.Add(new SqlParameter("@Action", Action));

            // A table with zero rows is left off, so the procedure then gets only @Action and must
            // handle the missing table parameter itself.
            if (dtImportData.Rows.Count > 0)
            {

                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempFeatureConfigarationDetails";
                objSqlParameter.Value = dtImportData;
                // Structured marks the value as a table-valued parameter, so the DataTable's
                // columns must line up with the table type that the procedure declares for
                // @TempFeatureConfigarationDetails.
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            // The result is reduced the same way as in UpdateFeatureConfigarationDetails: the
            // status is read from the first table's first cell, and the method returns either
            // "Success" or "Faild".
            if (ds.Tables.Count > 0)
            {
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
                {
                    return "Success";
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        public DataSet GetFeatureConfigarationDetails(string Action)
        {
            DataSet dataSet = new DataSet();
            string storedProcedureName = "IURD_SP_FeatureConfigarationDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));

            dataSet = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            var count = dataSet.Tables.Count;
            return dataSet;
        }

        /// <summary>
        /// Sends the three scalar values plus up to five table-valued parameters, one for each
        /// non-empty list. A list that is null or empty is simply left out, so callers can send any
        /// subset. The result is reduced as in DeleteLedgerTable: status from the second table,
        /// returned value from the first.
        /// </summary>
        public string InsertFormConfigurationDetails(string Action, string TransType, string UserId, List<Entities.ComponentRenameDetailEntity> objComponentRenameDetails, List<Entities.ComponentHideStatusDetailEntity> objComponentHideStatusDetails, List<Entities.ComponentReadOnlyStatusDetailsEntity> objComponentReadOnlyStatusDetails, List<Entities.ComponentRequiredFieldStatusDetailsEntity> objComponentRequiredFieldStatusDetails, List<Entities.TranslateTextDetailsEntity> objTranslateTextDetails)
        {
            string storedProcedureName = "IURD_SP_FromConfigurationDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));

            // Each of the five blocks follows the same guard, so for example passing only two
            // populated lists sends five parameters in total: three scalars and two tables.
            if (objComponentRenameDetails != null && objComponentRenameDetails.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempComponentRenameDetails";
                // UnitOfWork.ToDataTable builds the table from the entity list, so the entity's
                // properties must match the columns of the procedure's table type for this
                // parameter.
                objSqlParameter.Value = UnitOfWork.ToDataTable(objComponentRenameDetails);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objComponentHideStatusDetails != null && objComponentHideStatusDetails.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempComponentHideStatusDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objComponentHideStatusDetails);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objComponentReadOnlyStatusDetails != null && objComponentReadOnlyStatusDetails.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempComponentReadOnlyStatusDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objComponentReadOnlyStatusDetails);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objComponentRequiredFieldStatusDetails != null && objComponentRequiredFieldStatusDetails.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempComponentRequiredFieldStatusDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objComponentRequiredFieldStatusDetails);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objTranslateTextDetails != null && objTranslateTextDetails.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempTranslateTextDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objTranslateTextDetails);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            if (ds.Tables.Count > 0)
            {
                // As in DeleteLedgerTable, a non-empty result must contain a second table with a
                // row, and only the exact text "Success" there counts as success.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Calls the same procedure as InsertFormConfigurationDetails with only the three scalars
        /// and no table parameters, and returns the DataSet as produced; Action decides what it
        /// reads.
        /// </summary>
        public DataSet RetriveFormConfigurationDetails(string Action, string TransType, string UserId)
        {
            string storedProcedureName = "IURD_SP_FromConfigurationDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));

            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public string InsertSMSTransactionDetails(string Action, string TransType, string UserId, string MessageType, List<Entities.C10001_SMSTransactionDetailsEntity> objSMSTransactionDetails)
        {
            string storedProcedureName = "IURD_SP_SMSTransactionDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));
            SqlPrms.Add(new SqlParameter("@MessageType", MessageType));

            // An empty or null list leaves the table parameter off, so the procedure is called
            // with the four scalars only.
            if (objSMSTransactionDetails != null && objSMSTransactionDetails.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempSMSTransactionDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objSMSTransactionDetails);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Uses the same two-table rule as DeleteLedgerTable: with the status "Success",
                // the first cell of the first table is returned as the result string.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Sends the same four scalars as the insert call and returns the DataSet untouched,
        /// without reading any status.
        /// </summary>
        public DataSet RetriveSMSTransactionDetails(string Action, string TransType, string UserId, string MessageType)
        {
            string storedProcedureName = "IURD_SP_SMSTransactionDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));
            SqlPrms.Add(new SqlParameter("@TransType", TransType));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));
            SqlPrms.Add(new SqlParameter("@MessageType", MessageType));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public string InsertSMSReportsDetails(string Action, string ReportName, string ReportType, string UserId, string MessageType, List<Entities.C10001_SMSReportsDetailsEntity> objSMSReportsDetails)
        {
            string storedProcedureName = "IURD_SP_SMSReportsDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));
            SqlPrms.Add(new SqlParameter("@ReportName", ReportName));
            SqlPrms.Add(new SqlParameter("@ReportType", ReportType));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));
            SqlPrms.Add(new SqlParameter("@MessageType", MessageType));

            // The table parameter goes only when the list holds at least one item; otherwise the
            // procedure sees five scalar parameters.
            if (objSMSReportsDetails != null && objSMSReportsDetails.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempSMSReportsDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objSMSReportsDetails);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Success again means exactly "Success" in the second table's first cell, and the
                // caller then gets the first table's first cell.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Retrieve counterpart of InsertSMSReportsDetails. It sends the same five scalars and no
        /// table, and returns the DataSet as produced.
        /// </summary>
        public DataSet RetriveSMSReportsDetails(string Action, string ReportName, string ReportType, string UserId, string MessageType)
        {
            string storedProcedureName = "IURD_SP_SMSReportsDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", Action));
            SqlPrms.Add(new SqlParameter("@ReportName", ReportName));
            SqlPrms.Add(new SqlParameter("@ReportType", ReportType));
            SqlPrms.Add(new SqlParameter("@UserId", UserId));
            SqlPrms.Add(new SqlParameter("@MessageType", MessageType));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends eight caller strings unchanged to CHMD_sp_CheckModifyLoginDetails and returns its
        /// DataSet. No value is checked or trimmed here, so the procedure sees exactly what the
        /// caller passed.
        /// </summary>
        public DataSet CheckModifyLoginDetails(string ReleaseNo, string DropFunctions, string CreateTables, string DropStoredProcedures, string DropUserDefinedTypes, string CreateUserDefinedTypes, string CreateStoredProcedures, string CreateLoginDefualtValues)
        {
            string storedProcedureName = "CHMD_sp_CheckModifyLoginDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@ReleaseNo", ReleaseNo));
            SqlPrms.Add(new SqlParameter("@DropFunctions", DropFunctions));
            SqlPrms.Add(new SqlParameter("@CreateTables", CreateTables));
            SqlPrms.Add(new SqlParameter("@DropStoredProcedures", DropStoredProcedures));
            SqlPrms.Add(new SqlParameter("@DropUserDefinedTypes", DropUserDefinedTypes));
            SqlPrms.Add(new SqlParameter("@CreateUserDefinedTypes", CreateUserDefinedTypes));
            SqlPrms.Add(new SqlParameter("@CreateStoredProcedures", CreateStoredProcedures));
            SqlPrms.Add(new SqlParameter("@CreateLoginDefualtValues", CreateLoginDefualtValues));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public DataSet CreateLoginDetails(string DropFunctions, string CreateTables, string DropStoredProcedures, string DropUserDefinedTypes, string CreateUserDefinedTypes, string CreateStoredProcedures, string CreateDefualtValues)
        {
            string storedProcedureName = "CHMD_sp_CreateLoginDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@DropFunctions", DropFunctions));
            SqlPrms.Add(new SqlParameter("@CreateTables", CreateTables));
            SqlPrms.Add(new SqlParameter("@DropStoredProcedures", DropStoredProcedures));
            SqlPrms.Add(new SqlParameter("@DropUserDefinedTypes", DropUserDefinedTypes));
            SqlPrms.Add(new SqlParameter("@CreateUserDefinedTypes", CreateUserDefinedTypes));
            SqlPrms.Add(new SqlParameter("@CreateStoredProcedures", CreateStoredProcedures));
            SqlPrms.Add(new SqlParameter("@CreateDefualtValues", CreateDefualtValues));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Copies seven properties of the entity into parameters one for one. objCLUDE must not be
        /// null, because every property is read before the call.
        /// </summary>
        public DataSet CheckLoginDetails(CheckLoginUserDetailsEntity objCLUDE)
        {
            string storedProcedureName = "CHMD_sp_CheckLoginDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objCLUDE.Action));
            SqlPrms.Add(new SqlParameter("@CompanyId", objCLUDE.CompanyId));
            SqlPrms.Add(new SqlParameter("@UserName", objCLUDE.UserName));
            SqlPrms.Add(new SqlParameter("@Password", objCLUDE.Password));
            SqlPrms.Add(new SqlParameter("@UserId", objCLUDE.UserId));
            SqlPrms.Add(new SqlParameter("@MId", objCLUDE.MId));
              SqlPrms.Add(new SqlParameter("@Date", objCLUDE.Date));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Reads only CompanyId from the entity; the other properties of
        /// CheckLoginUserDetailsEntity are ignored by this call.
        /// </summary>
        public DataSet GetMainMenuDetails(CheckLoginUserDetailsEntity objCLUDE)
        {
            string storedProcedureName = "Get_sp_MainMenuDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@CompanyId", objCLUDE.CompanyId));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Takes no scalar parameters at all. When the list is null or empty, the procedure is
        /// therefore called with an empty parameter array.
        /// </summary>
        public string IorUExportToCloudDetails(List<Entities.C13001_ExportToCloudDetailsEntity> objECDE)
        {
            string storedProcedureName = "IURD_SP_13001_ExportToCloudDetails";
            var SqlPrms = new List<object>();

            if (objECDE != null && objECDE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@Temp13001_ExportToCloudDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objECDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
            if (ds.Tables.Count > 0)
            {
                // Reduces the result as in DeleteLedgerTable: the second table holds the status
                // and the first table holds the value returned on success.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Sends six scalars from the role header and up to three table-valued parameters for
        /// modules, rights and alerts. Each table is sent only when its list has items. The DataSet
        /// is returned as produced.
        /// </summary>
        public DataSet IorUUserRoleDetails(UserRoleDetailsEntity objURDE, List<UseRoleModuleDetailEntity> objURMSE, List<UseRoleRightDetailEntity> objURRDE, List<UserRoleAlertDetailEntity> objURADE)
        {
            string storedProcedureName = "IURD_SP_UserRoles";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objURDE.Action));
            SqlPrms.Add(new SqlParameter("@CompanyId", objURDE.CompanyId));
            SqlPrms.Add(new SqlParameter("@RoleName", objURDE.RoleName));
            SqlPrms.Add(new SqlParameter("@RoleId", objURDE.RoleId));
            SqlPrms.Add(new SqlParameter("@CanDate", objURDE.CanDate));
            SqlPrms.Add(new SqlParameter("@ModuleList", objURDE.ModuleList));

            // The guards are independent, so for example sending only rights leaves the module and
            // alert tables out and the procedure must cope with their absence.
            if (objURMSE != null && objURMSE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@UseRoleModuleDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objURMSE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objURRDE != null && objURRDE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@UseRoleRightDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objURRDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objURADE != null && objURADE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@UserRoleAlertDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objURADE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Overload that calls the same procedure with only the six header scalars, for actions
        /// that need no module, right or alert rows.
        /// </summary>
        public DataSet IorUUserRoleDetails(UserRoleDetailsEntity objURDE)
        {
            string storedProcedureName = "IURD_SP_UserRoles";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objURDE.Action));
            SqlPrms.Add(new SqlParameter("@CompanyId", objURDE.CompanyId));
            SqlPrms.Add(new SqlParameter("@RoleName", objURDE.RoleName));
            SqlPrms.Add(new SqlParameter("@RoleId", objURDE.RoleId));
            SqlPrms.Add(new SqlParameter("@CanDate", objURDE.CanDate));
            SqlPrms.Add(new SqlParameter("@ModuleList", objURDE.ModuleList));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Mirrors the role overload for users: five scalars from the header and up to three
        /// optional tables, for assigned roles, numbers and active status.
        /// </summary>
        public DataSet IorUUsersDetails(UserDetailsEntity objURDE, List<USerAssignRoleDetailEntity> objURMSE, List<UserAssignNumberEntity> objURRDE, List<USerAssignActiveStatusDetailEntity> objURADE)
        {
            string storedProcedureName = "IURD_SP_UserDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objURDE.Action));
            SqlPrms.Add(new SqlParameter("@CompanyId", objURDE.CompanyId));
            SqlPrms.Add(new SqlParameter("@UserName", objURDE.UserName));
            SqlPrms.Add(new SqlParameter("@UserId", objURDE.UserId));
            SqlPrms.Add(new SqlParameter("@Password", objURDE.Password));

            if (objURMSE != null && objURMSE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@USerAssignRoleDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objURMSE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            // The UserAssignNumberEntity list becomes @UserAssignNumbers; the local names copied
            // from the role method do not describe the content here.
            if (objURRDE != null && objURRDE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@UserAssignNumbers";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objURRDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objURADE != null && objURADE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@USerAssignActiveStatusDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objURADE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Overload that sends just the five user scalars to IURD_SP_UserDetails and no table
        /// parameters.
        /// </summary>
        public DataSet IorUUsersDetails(UserDetailsEntity objURDE)
        {
            string storedProcedureName = "IURD_SP_UserDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objURDE.Action));
            SqlPrms.Add(new SqlParameter("@CompanyId", objURDE.CompanyId));
            SqlPrms.Add(new SqlParameter("@UserName", objURDE.UserName));
            SqlPrms.Add(new SqlParameter("@UserId", objURDE.UserId));
            SqlPrms.Add(new SqlParameter("@Password", objURDE.Password));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends the action, two header values and the optional rename rows, and returns the
        /// DataSet unchanged.
        /// </summary>
        public DataSet IorUMenuRenameDetails(GeneralHeaderEntity objGH, List<C10001_MenuRenameDetailsEntity> objMRD)
        {
            string storedProcedureName = "IURD_MenuRenameDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));
            // The header's UserId is sent as @RoleId and PostAccount as @ModuleIds, so callers
            // must put the role and module values into those two properties.
            SqlPrms.Add(new SqlParameter("@RoleId", objGH.UserId));
            SqlPrms.Add(new SqlParameter("@ModuleIds", objGH.PostAccount));            

            if (objMRD != null && objMRD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@MenuRenameDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objMRD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
           
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends the action and the financial year, plus up to two table parameters for series
        /// details and multi-series rows, each only when its list has items.
        /// </summary>
        public DataSet IorUVoucherSeriesConfigurations(GeneralHeaderEntity objGH, List<VoucherSeriesDetailEntity> objVSD, List<MultiVoucherSeryEntity> objMVSD )
        {
            string storedProcedureName = "IURD_VoucherSeriesConfigurations";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            // The financial year travels in the header's CompanyId property, so that property must
            // hold the year, not a company, for this call.
            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.CompanyId));

            if (objVSD != null && objVSD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@VoucherSeriesDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objVSD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objMVSD != null && objMVSD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@MultiVoucherSeries";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objMVSD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public DataSet IorUFinacialYearDetails(GeneralHeaderEntity objGH, List<FinancialYearDetailEntity> objFYD)
        {
            string storedProcedureName = "IURD_FinacialYearDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@FinancialYearDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends nine scalars from the header and up to four table parameters: general info, ledger
        /// lines, PL transfer rows and a transaction summary. The general info and summary are
        /// single entities, not lists.
        /// </summary>
        public DataSet IorUPLTransferDetails(GeneralHeaderEntity objGH, C10001_GeneralInfoDetailsEntity objGIDE, List<C10001_LedgerDetailsEntity> objLDE, List<C10001_PLTransferDetailsEntity> objPLTDE, TransSummeryDetailEntity objTSDE)
        {
            string storedProcedureName = "IURD_SP_PLTransferDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));
            SqlPrms.Add(new SqlParameter("@VSeries", objGH.VSeries));
            SqlPrms.Add(new SqlParameter("@VNumber", objGH.VNumber));
            SqlPrms.Add(new SqlParameter("@TransType", objGH.TransType));
            SqlPrms.Add(new SqlParameter("@UserId", objGH.UserId));
            // Header properties are reused for unrelated values: OldAccountNo carries the from
            // date, PostAccount the to date, Name the branches and UpdateCommment the financial
            // year.
            SqlPrms.Add(new SqlParameter("@FromDate", objGH.OldAccountNo));
            SqlPrms.Add(new SqlParameter("@ToDate", objGH.PostAccount));
            SqlPrms.Add(new SqlParameter("@Branches", objGH.Name));
            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.UpdateCommment));

            // A single entity is sent only when it exists and has a TransId. ToDataTable is called
            // here with one object, so it yields a table built from that one entity.
            if (objGIDE != null && objGIDE.TransId != null)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@GeneralInfoDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objGIDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objLDE != null && objLDE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@LedgerDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objLDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objPLTDE != null && objPLTDE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@PLTransferDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objPLTDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            // The summary is guarded the same way, by a non-null TransId; a summary without one is
            // dropped, not sent.
            if (objTSDE != null && objTSDE.TransId != null)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TransSummeryDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objTSDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Only the action is sent; whatever vouchers are verified is decided entirely inside
        /// IURD_SP_VerifyVouchers.
        /// </summary>
        public DataSet IorUVerifyVouchers(GeneralHeaderEntity objGH)
        {
            string storedProcedureName = "IURD_SP_VerifyVouchers";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Same layout as IorUPLTransferDetails without the date range, branch, financial year and
        /// transfer rows. It sends five scalars and up to three optional tables.
        /// </summary>
        public DataSet IorUPLOpeningBalance(GeneralHeaderEntity objGH, C10001_GeneralInfoDetailsEntity objGIDE, List<C10001_LedgerDetailsEntity> objLDE, TransSummeryDetailEntity objTSDE)
        {
            string storedProcedureName = "IURD_SP_PLOpeningBalance";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));
            SqlPrms.Add(new SqlParameter("@VSeries", objGH.VSeries));
            SqlPrms.Add(new SqlParameter("@VNumber", objGH.VNumber));
            SqlPrms.Add(new SqlParameter("@TransType", objGH.TransType));
            SqlPrms.Add(new SqlParameter("@UserId", objGH.UserId));
            // The general info goes only when it is present and its TransId is set, exactly as in
            // the PL transfer call.
            if (objGIDE != null && objGIDE.TransId != null)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@GeneralInfoDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objGIDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objLDE != null && objLDE.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@LedgerDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objLDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            if (objTSDE != null && objTSDE.TransId != null)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TransSummeryDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objTSDE);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }

            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends two scalars and returns the DataSet unchanged.
        /// </summary>
        public DataSet IorUSMSAPIConfiguration(GeneralHeaderEntity objGH)
        {
            string storedProcedureName = "IURD_SP_SMSAPIConfiguration";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));
            // The API value travels in the header's UpdateCommment property.
            SqlPrms.Add(new SqlParameter("@API", objGH.UpdateCommment));
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends the action, an alert id and, when present, the alert rows under the same parameter
        /// name as the user role call.
        /// </summary>
        public DataSet IorUAlerts(GeneralHeaderEntity objGH, List<UserRoleAlertDetailEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_Alerts";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            // The alert id is read from the header's VSeries property.
            SqlPrms.Add(new SqlParameter("@AlertId", objGH.VSeries));
                
            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@UserRoleAlertDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public DataSet IorUConfigarationLanguageValues(GeneralHeaderEntity objGH, List<TranslateTextDetailsEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_ConfigarationLanguageValues";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            // VSeries carries the module ids and PostAccount carries the master type for this
            // procedure.
            SqlPrms.Add(new SqlParameter("@ModuleIds", objGH.VSeries));

            SqlPrms.Add(new SqlParameter("@MasterType", objGH.PostAccount));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TranslateTextDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends the action, financial year and branch, plus the optional opening rows, and returns
        /// the DataSet unchanged.
        /// </summary>
        public DataSet IorUAssetsOpeningDetails(GeneralHeaderEntity objGH, List<C13001_AssetsOpeningDetailsEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_AssetsOpeningDetails";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            // Like the provision calls below, the financial year comes from VSeries and the branch
            // from UpdateCommment.
            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.VSeries));

            SqlPrms.Add(new SqlParameter("@Branch", objGH.UpdateCommment));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempAssetsOpeningDetails";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public DataSet IorUNPAProvisionsDetails(GeneralHeaderEntity objGH, List<C13001_NPAProvisionsEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_NPAProvisions";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.VSeries));

            SqlPrms.Add(new SqlParameter("@Branch", objGH.UpdateCommment));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempNPAProvisions";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Same three-scalar layout as the NPA call, with debtor provision rows as the optional
        /// table.
        /// </summary>
        public DataSet IorUDebtorProvisionsDetails(GeneralHeaderEntity objGH, List<C13001_DebtorProvisionsEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_DebtorProvisions";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.VSeries));

            SqlPrms.Add(new SqlParameter("@Branch", objGH.UpdateCommment));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempDebtorProvisions";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Adds a fourth scalar to the financial-year and branch layout.
        /// </summary>
        public DataSet IorUInterestReceivableProvisionDetails(GeneralHeaderEntity objGH, List<C13001_InterestReceivableProvisionEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_InterestReceivableProvision";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.VSeries));

            SqlPrms.Add(new SqlParameter("@Branch", objGH.UpdateCommment));

            // The loan type is read from the header's PostAccount property.
            SqlPrms.Add(new SqlParameter("@LoanType", objGH.PostAccount));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempInterestReceivableProvision";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public DataSet IorUInterestPayableProvisionDetails(GeneralHeaderEntity objGH, List<C13001_InterestPayableProvisionEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_InterestPayableProvision";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.VSeries));

            SqlPrms.Add(new SqlParameter("@Branch", objGH.UpdateCommment));

            // PostAccount here holds the account type, so the same header property means different
            // things across these provision calls.
            SqlPrms.Add(new SqlParameter("@AccountType", objGH.PostAccount));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempInterestPayableProvision";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        /// <summary>
        /// Sends the action, financial year from VSeries and branch from UpdateCommment, plus the
        /// optional risk rows.
        /// </summary>
        public DataSet IorUWeightedAssetsRisk(GeneralHeaderEntity objGH, List<C13001_WeightedAssetsRiskEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_WeightedAssetsRisk";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            SqlPrms.Add(new SqlParameter("@FinancialYear", objGH.VSeries));

            SqlPrms.Add(new SqlParameter("@Branch", objGH.UpdateCommment));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempWeightedAssetsRisk";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }

        public DataSet IorUFMAssignDefaults(GeneralHeaderEntity objGH, List<FMAssignDefaultsEntity> objFYD)
        {
            string storedProcedureName = "IURD_SP_FMAssignDefaults";
            var SqlPrms = new List<object>();
            SqlPrms.Add(new SqlParameter("@Action", objGH.Action));

            if (objFYD != null && objFYD.Count > 0)
            {
                SqlParameter objSqlParameter = new SqlParameter();
                objSqlParameter.ParameterName = "@TempAssignDefaults";
                objSqlParameter.Value = UnitOfWork.ToDataTable(objFYD);
                objSqlParameter.SqlDbType = System.Data.SqlDbType.Structured;
                SqlPrms.Add(objSqlParameter);
            }
            return _unitOfWork.ExecWithStoreProcedure(storedProcedureName, SqlPrms.ToArray());
        }
    }
}

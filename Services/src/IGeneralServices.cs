/*
 * Declares low-level database operations: listing companies, creating a database and running each
 * schema step against a named database, seeding default values, deleting rows and running raw
 * query strings. Each schema step takes the database name and returns an int, so a caller runs and
 * checks the steps one by one.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;
using System.Transactions;

namespace Services
{
    public interface IGeneralServices
    {
        IEnumerable<MaterInfoEntity> GetAllCompanyNames();
        int CreateDataBase(string DBName);
        int CreateTables(string DBName);
        int CreateStoredProcedures(string DBName);
        int DropStoredProcedures(string DBName);
        int DropFunctions(string DBName);
        int CreateUserDefinedTypes(string DBName);
        int DropUserDefinedTypes(string DBName);
        int CreateLoginDefualtValues(string DBName, string CompanyId);
        int CreateUpdateModuleBaseValues(string DBName, string CompanyId);
        int CreateDefualtValues(string CompanyId, string CompanyName, string DBName, string ShortName, string DisplayName, string FinancialYear, DateTime dtFromDate, DateTime dtToDate);
        /// <summary>
        /// Both DeleteTablesValues overloads and the GetData methods take a complete query as text
        /// rather than separate parameters. The TransId overload adds one extra value next to the
        /// query.
        /// </summary>
        int DeleteTablesValues(string Qry, string TransId);
        int DeleteTablesValues(string Qry);

        /// <summary>
        /// Unlike the query methods, this returns typed result entities and takes the bill date as
        /// a DateTime.
        /// </summary>
        IEnumerable<sp_GetBillPendingDetails_ResultEntity> Getsp_GetBillPendingDetails_Result(string Branch, string Account, DateTime BillDate, string BillType);
        System.Data.DataTable GetDataTableUsingQry(string Qry);
        System.Data.DataSet GetDataSetUsingQry(string Qry);
    }
}

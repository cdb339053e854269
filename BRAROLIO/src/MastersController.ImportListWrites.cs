/*
 * Writes whole lists of import rows through one generic routine that learns the target table's
 * columns at run time. InsertRows reads the table's non-identity columns and keeps the properties
 * of T that match one of them. It then builds a single INSERT with numbered parameters and runs it
 * once per row. The typed wrappers only fix the table name, and the single-entity ones wrap their
 * entity in a one-element array. The milk opening-litres writer clears old rows before calling
 * InsertRows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// The import screen's writes: each row of a list goes into its table, every property of the
    /// entity that the table has as a column (other than an identity; an underscore of the property's name standing for
    /// a space of the column's) taking its value as a parameter.
    /// </summary>
    public partial class MastersController
    {
        private bool InsertRows<T>(string Table, IEnumerable<T> Rows)
        {
            // object_id accepts the bracketed names the wrappers pass, such as
            // [10001_AccountLimitDetails]. Identity columns are left out so the database fills
            // them.
            DataTable dtColumns = GetDataTableUsingParams("select name from sys.columns where object_id=object_id(@Table) and is_identity=0", new SqlParameter("@Table", Table));
            // The set ignores case, so a property named MasterID still matches a column named
            // MasterId.
            HashSet<string> columns = new HashSet<string>(dtColumns.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["name"])), StringComparer.OrdinalIgnoreCase);
            // A property matches by its own name or with its underscores read as spaces, so
            // Accounts_Payable matches a column named Accounts_Payable or Accounts Payable.
            // Properties with no matching column are skipped.
            var props = typeof(T).GetProperties().Where(p => columns.Contains(p.Name) || columns.Contains(p.Name.Replace('_', ' '))).ToList();
            // When both forms exist, the exact name wins over the spaced form. The column list and
            // @c0, @c1… are both generated from props in the same order, which is what pairs each
            // value with its column. Table is joined into the SQL text, so it comes only from the
            // fixed names in the wrappers below.
            string qry = "insert into " + Table + "(" + string.Join(",", props.Select(p => "[" + (columns.Contains(p.Name) ? p.Name : p.Name.Replace('_', ' ')) + "]")) + ") values(" + string.Join(",", props.Select((p, i) => "@c" + i)) + ")";
            foreach (T row in Rows)
            {
                // A null property is sent as DBNull, so its column gets NULL. Each row is inserted
                // by a separate statement.
                ExecuteUsingParams(qry, props.Select((p, i) => new SqlParameter("@c" + i, p.GetValue(row, null) ?? DBNull.Value)).ToArray());
            }
            // Returns true whatever ExecuteUsingParams returned; a failure shows up only as an
            // exception.
            return true;
        }

        /// <summary>
        /// The single-entity writes wrap their entity in a one-element array so they can reuse
        /// InsertRows.
        /// </summary>
        public bool InsertMasterCodeDetails(MasterCodeDetailEntity objEnt, bool IsImport) { return InsertRows("MasterCodeDetails", new[] { objEnt }); }
        public bool InsertMasterGeneralInfo(MasterGeneralDetailEntity objEnt, bool IsImport) { return InsertRows("MasterGeneralDetails", new[] { objEnt }); }
        public bool InsertBankDetails(MasterInfoDetailEntity objEnt, bool IsImport) { return InsertRows("MasterInfoDetails", new[] { objEnt }); }
        public bool InsertAccountLimitDetails(List<C10001_AccountLimitDetailsEntity> lst, bool IsImport) { return InsertRows("[10001_AccountLimitDetails]", lst); }
        public bool InsertAccountRegistrationInfoDetails(List<C10001_AccountRegInfoDetailsEntity> lst, bool IsImport) { return InsertRows("[10001_AccountRegInfoDetails]", lst); }
        public bool InsertAccounttypeDetails(List<C13001_AccountTypeDetailsEntitty> lst, bool IsImport) { return InsertRows("[13001_AccountTypeDetails]", lst); }
        public bool InsertAlternateUOMDetail(List<C12001_AlternateUOMDetailsEntity> lst, bool IsImport) { return InsertRows("[12001_AlternateUOMDetails]", lst); }
        public bool InsertAssignTaxesDetail(List<C10001_AssignTaxesEntities> lst, bool IsImport) { return InsertRows("[10001_AssignTaxes]", lst); }
        public bool InsertCategoryAccountDetail(List<C10001_CategoryAcctDetailsEntity> lst, bool IsImport) { return InsertRows("[10001_CategoryAcctDetails]", lst); }
        public bool InsertExchangeDetails(List<C10001_ExchangeRateDetailsEntity> lst, bool IsImport) { return InsertRows("[10001_ExchangeRateDetails]", lst); }
        public bool InsertHSNTaxsDetail(List<C10001_HSNTaxDetailsEntities> lst, bool IsImport) { return InsertRows("[10001_HSNTaxDetails]", lst); }
        public bool InsertMasterMRPDetail(List<C12001_MasterMRPDetailsEntity> lst, bool IsImport) { return InsertRows("[12001_MasterMRPDetails]", lst); }
        public bool InsertMasterTaxPostDetails(List<C10001_TaxPostAccountsEntities> lst, bool IsImport) { return InsertRows("[10001_TaxPostAccounts]", lst); }
        public bool InsertMemberSeriesDetails(List<C13001_MemberSeriesDetailsEntity> lst, bool IsImport) { return InsertRows("[13001_MemberSeriesDetails]", lst); }
        /// <summary>
        /// The purchase and sales writes both go to [12001_PriceDetails] by the same path.
        /// </summary>
        public bool InsertPricePurchaseDetails(List<C12001_PriceDetailsEntity> lst, bool IsImport) { return InsertRows("[12001_PriceDetails]", lst); }
        public bool InsertPriceSalesDetails(List<C12001_PriceDetailsEntity> lst, bool IsImport) { return InsertRows("[12001_PriceDetails]", lst); }
        public bool InsertProductOrderDetails(List<C12001_ProductOrderDetailsEntity> lst, bool IsImport) { return InsertRows("[12001_ProductOrderDetails]", lst); }
        public bool InsertSeriesDetails(List<C13001_AccountSeriesDetailsEntity> lst, bool IsImport) { return InsertRows("[13001_AccountSeriesDetails]", lst); }

        /// <summary>
        /// Uses the builder, then replaces its placeholder MasterId with the real one. Nothing is
        /// written here.
        /// </summary>
        public C10001_MilkOpeningLitersEntity InsertMilkOpeningLitersDetails1(string MasterId, DateTime OpeningDate, decimal OpeningLiters, string MasterType)
        {
            C10001_MilkOpeningLitersEntity objEnt = InsertMilkOpeningLitersDetails(OpeningDate, OpeningLiters, MasterType);
            objEnt.MasterId = MasterId;
            return objEnt;
        }

        /// <summary>
        /// Replaces each master's opening litres with the row given.
        /// </summary>
        public bool IorUMilkOpeningLiters(List<C10001_MilkOpeningLitersEntity> lst)
        {
            // All deletes run before any insert. A master listed twice is deleted twice and then
            // gets both rows, so it ends with two. An empty list deletes nothing and still returns
            // true.
            foreach (C10001_MilkOpeningLitersEntity objEnt in lst)
            {
                ExecuteUsingParams("delete from [10001_MilkOpeningLiters] where MasterId=@MasterId", new SqlParameter("@MasterId", objEnt.MasterId));
            }
            return InsertRows("[10001_MilkOpeningLiters]", lst);
        }
    }
}

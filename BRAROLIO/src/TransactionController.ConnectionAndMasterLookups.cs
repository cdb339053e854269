/*
 * Holds the data-access helpers of the transaction controller. Master lookups are filled and
 * general info is read and built by handing the work to CommonController and
 * NidhiOpeningBalnceController. SqlConnectionString picks the SQL connection out of the login's
 * connection string. GetDataTableUsingParams runs every parameterised query in the partial class
 * on that connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Master LookUpEdits
        /// <summary>
        /// Both list overloads fill the editor through loadMasterLookUpEditsWhere; the SelectValue
        /// overload then selects the row whose display text matches SelectValue.
        /// </summary>
        public void loadMasterLookUpEdits(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType)
        {
            loadMasterLookUpEditsWhere(lstMDEnt, MasterType, lueMaster, transType);
        }
        public void loadMasterLookUpEdits(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            loadMasterLookUpEditsWhere(lstMDEnt, MasterType, lueMaster, transType);
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }
        /// <summary>
        /// The DataTable overloads fill the editor through CommonController instead of the
        /// in-memory master list.
        /// </summary>
        public void loadMasterLookUpEdits(DataTable dt, int MasterType, LookUpEdit lueMaster, string transType)
        {
            new CommonController().loadMasterLookUpEdits(dt, MasterType, lueMaster, transType);
        }
        public void loadMasterLookUpEdits(DataTable dt, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            new CommonController().loadMasterLookUpEdits(dt, MasterType, lueMaster, transType);
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }
        #endregion

        #region General Info
        public C10001_GeneralInfoDetailsEntity InsertGeneralInfoDetail(String TransId, DateTime date, String branch, String currency, decimal exchangeRate, String controlAccount, String executive, String billReference, String remarks, bool IsUpdate)
        {
            return new NidhiOpeningBalnceController().InsertGeneralInfoDetail(TransId, date, branch, currency, exchangeRate, controlAccount, executive, billReference, remarks, IsUpdate);
        }
        public bool RetriveTransactionGeneralInfo(String TransId, DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, LookUpEdit accountId, LookUpEdit executive, TextEdit billReference, MemoEdit remarks, bool IsUpdate)
        {
            return new NidhiOpeningBalnceController().RetriveTransactionGeneralInfo(TransId, dt, date, branch, currency, exchangeRate, accountId, executive, billReference, remarks, IsUpdate);
        }
        #endregion

        /// <summary>
        /// The company database's SQL connection string: the provider part of the entity
        /// connection string that the login sets.
        /// </summary>
        public static string SqlConnectionString()
        {
            // A string that contains "provider connection string", compared without regard to
            // case, is treated as an Entity Framework connection string and its inner SQL string
            // is extracted; any other value, null included, is returned unchanged.
            string cs = ConnectionDetails.ConnectionString;
            return cs != null && cs.IndexOf("provider connection string", StringComparison.OrdinalIgnoreCase) >= 0
                ? new System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder(cs).ProviderConnectionString : cs;
        }

        /// <summary>
        /// Runs a query whose values travel as SqlParameters, on the company connection.
        /// </summary>
        public DataTable GetDataTableUsingParams(string Qry, params SqlParameter[] Params)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(SqlConnectionString()))
            using (SqlDataAdapter da = new SqlDataAdapter(Qry, con))
            {
                // The timeout is in seconds, so a long query may run for up to 3000 seconds before
                // failing.
                da.SelectCommand.CommandTimeout = 3000;
                // A SqlParameter can belong to only one collection, so each call needs freshly
                // created parameters.
                da.SelectCommand.Parameters.AddRange(Params);
                // Fill opens and closes the connection itself, and the using blocks dispose the
                // adapter and the connection even when the query throws.
                da.Fill(dt);
            }
            return dt;
        }
    }
}

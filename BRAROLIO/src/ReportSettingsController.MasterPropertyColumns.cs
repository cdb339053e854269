using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Entities;
using Services;
using TestWebApi;

namespace BRAROLIO
{
    public partial class ReportSettingsController
    {
        /// <summary>
        /// Adds the master properties set up for the report (10001_ReportAddMasterProperties) as columns of
        /// its data: for each row, the property (PropertyName, a column of the master table MasterName, or of
        /// MasterDetails when IsMaster) of the master whose id stands in the report's column ColumnName.
        /// </summary>
        public DataSet GetDSByAddPropColumn(string ReportName, string ReportType, DataTable dt)
        {
            DataTable table = dt.Copy();
            foreach (C10001_ReportAddMasterPropertiesEntitty objProp in ConnectionController.Get<C10001_ReportAddMasterPropertiesServices>().GetReportAddMasterPropertiesDetails(ReportName, ReportType) ?? Enumerable.Empty<C10001_ReportAddMasterPropertiesEntitty>())
            {
                if (table.Columns.Contains(objProp.PropertyName) || !table.Columns.Contains(objProp.ColumnName))
                    continue;
                string Qry = objProp.IsMaster
                    ? "select top 1 [" + objProp.PropertyName.Replace("]", "]]") + "] from MasterDetails where NodeID=@Id"
                    : "select top 1 [" + objProp.PropertyName.Replace("]", "]]") + "] from [" + objProp.MasterName.Replace("]", "]]") + "] where MasterName=@Id";
                table.Columns.Add(objProp.PropertyName);
                foreach (DataRow dr in table.Rows)
                {
                    DataTable dtValue = GetDataTableUsingParams(Qry, new SqlParameter("@Id", Convert.ToString(dr[objProp.ColumnName])));
                    dr[objProp.PropertyName] = dtValue.Rows.Count > 0 ? dtValue.Rows[0][0] : DBNull.Value;
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }
    }
}

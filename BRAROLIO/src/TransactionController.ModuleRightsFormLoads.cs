using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Module rights
        /// <summary>
        /// Stores the ticked modules (column S) of the grid as the module sequence, in grid order.
        /// </summary>
        public bool InsertModuleNameDetails(GridView gvType, bool IsUpdate)
        {
            ExecuteUsingParams("delete from HideModuleDetails");
            for (int i = 0; i < gvType.DataRowCount; i++)
            {
                if (Convert.ToBoolean(gvType.GetRowCellValue(i, "S")))
                {
                    ExecuteUsingParams("insert into HideModuleDetails(ModuleName) values(@ModuleName)",
                        new SqlParameter("@ModuleName", Convert.ToString(gvType.GetRowCellValue(i, "MId"))));
                }
            }
            return true;
        }

        public bool InsertModuleSubModuleDetail(int SubModuleId, bool IsUpdate)
        {
            ExecuteUsingParams("delete from ModuleSubModuleDetails");
            ExecuteUsingParams("insert into ModuleSubModuleDetails(SubModuleId) values(@SubModuleId)", new SqlParameter("@SubModuleId", SubModuleId));
            return true;
        }

        public void RetriveModuleSubModuleDetail(LookUpEdit lueSubModule)
        {
            DataTable dt = objTC.GetDataTableUsingQry("select SubModuleId from ModuleSubModuleDetails");
            if (dt.Rows.Count > 0)
            {
                lueSubModule.EditValue = lueSubModule.Properties.GetKeyValueByDisplayText(lueSubModule.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["SubModuleId"])));
            }
        }
        #endregion

        #region Form loads
        public DataSet GetFormLeaseOut(JObject data)
        {
            return new APILeaseOutController().GetFormLeaseOut(data);
        }

        public DataSet GetFormLoadInventoryDetails(JObject data)
        {
            return new APIInventoryDetailsController().GetFormLoadInventoryDetails(data);
        }

        public DataSet GetFormLoadSharesClosing(JObject data)
        {
            return new APISharesClosingController().GetFormLoadSharesClosing(data);
        }

        public DataSet GetFormLoadComissionpaymentInfo(JObject data)
        {
            return new APIComissionPaymentsController().GetFormLoadComissionpaymentInfo(data);
        }

        public DataSet GetFormLoadAccountClosing(JObject data)
        {
            return new APIAccountClosingDetailsController().GetFormLoadAccountClosing(data);
        }

        /// <summary>
        /// Feature configuration of one module (Action is the module id, e.g. "102").
        /// </summary>
        public DataSet GetFeatureConfigarationDetails(string Action)
        {
            GeneralHeaderEntity GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity.Action = Action;
            GeneralEntity.UserId = FrmLogin.LogInUserId;
            GeneralEntity.CompanyId = FrmLogin.CompanyId;
            JObject data = new JObject();
            data.Add(new JProperty("Header", JsonConvert.SerializeObject(GeneralEntity)));
            return objGeneralSevice.GetFeatureConfigarationDetails(data);
        }

        /// <summary>
        /// Account numbers of a member (Sp_LoadAccountNos); the member number travels in the
        /// header's TransType as in GetMemberNoData.
        /// </summary>
        public DataSet LoadAccountNos(string MemberNo)
        {
            GeneralHeaderEntity GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity.Action = "";
            GeneralEntity.UserId = FrmLogin.LogInUserId;
            GeneralEntity.TransType = MemberNo;
            GeneralEntity.VSeries = "";
            GeneralEntity.VNumber = 0;
            GeneralEntity.CompanyId = FrmLogin.CompanyId;
            GeneralEntity.UpdateCommment = "";
            JObject data = new JObject();
            data.Add(new JProperty("Header", JsonConvert.SerializeObject(GeneralEntity)));
            return objGeneralSevice.LoadAccountNos(data);
        }
        #endregion

        #region Customers and members
        /// <summary>
        /// Name of the holder of the account opened on or before the date, or an empty string.
        /// </summary>
        public string GetCustomerNames(string AccountNo, DateTime dtDate)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 dbo.GetNameById(g.AccountId) from [13001_AccountStatusDetails] ac inner join [10001_GeneralInfoDetails] g on g.TransId=ac.TransId where ac.AccountNo=@AccountNo and g.Date<=@Date order by g.Date",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@Date", dtDate.Date));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
        }

        /// <summary>
        /// Writes the account holder's name (column Name) into row RowHandle for the account number.
        /// </summary>
        public void GetMemberNamesForPC(string AccountNo, int RowHandle, GridView gview, DateTime dtDate)
        {
            gview.SetRowCellValue(RowHandle, "Name", GetCustomerNames(AccountNo, dtDate));
        }

        /// <summary>
        /// 1 when the member number does not start with the series set (13001_AccountSeriesDetails,
        /// latest WEF on or before the date) for the category and branch; 0 when it does or when
        /// no series is set.
        /// </summary>
        public int VerifyMemberSeries(string MemberNo, DateTime dtDate, string Category, string Branch)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 Series from [13001_AccountSeriesDetails] where MasterId=@Branch and [Account Type]=@Category and WEF<=@Date order by WEF desc",
                new SqlParameter("@Branch", Branch ?? string.Empty), new SqlParameter("@Category", Category ?? string.Empty), new SqlParameter("@Date", dtDate.Date));
            if (dt.Rows.Count == 0)
                return 0;
            string series = Convert.ToString(dt.Rows[0]["Series"]);
            return (MemberNo ?? string.Empty).StartsWith(series) ? 0 : 1;
        }
        #endregion
    }
}

/*
 * Small import-screen helpers. They cover an account-type insert, list and delete calls passed
 * through to objMC, a read of a branch's machine configuration, and the fixed choices for an HSN
 * tax row's type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class MastersController
    {
        /// <summary>
        /// NodeId and MasterType are both bound as text.
        /// </summary>
        public bool InsertMasterAccountType(int NodeId, string AccountType, int MasterType)
        {
            return ExecuteUsingParams("insert into MasterAccountType(MasterName,AccountType,MasterType) values(@MasterName,@AccountType,@MasterType)",
                new SqlParameter("@MasterName", Convert.ToString(NodeId)), new SqlParameter("@AccountType", AccountType ?? string.Empty), new SqlParameter("@MasterType", Convert.ToString(MasterType))) > 0;
        }

        public List<MasterGeneralDetailEntity> GetAllGeneralInfoDetalis()
        {
            var lst = objMC.GetAllMasterGeneralDetail();
            // A null result becomes an empty list, so callers can iterate without a check.
            return lst == null ? new List<MasterGeneralDetailEntity>() : lst.ToList();
        }

        public bool DeleteMasterdetails(int NodeId)
        {
            // Returns true whatever the delete did.
            objMC.DeleteTablesValues("delete from dbo.MasterDetails where NodeID = {0} ", Convert.ToString(NodeId));
            return true;
        }

        /// <summary>
        /// The branch's paths for the import format (13001_MachineConfigDetails).
        /// </summary>
        public C13001_MachineConfigDetailsEntity RetriveMachineConfigDetails(string Branch, string FormatType)
        {
            DataTable dt = GetDataTableUsingParams("select * from [13001_MachineConfigDetails] where Branch=@Branch and FormatType=@FormatType",
                new SqlParameter("@Branch", Branch ?? string.Empty), new SqlParameter("@FormatType", FormatType ?? string.Empty));
            List<C13001_MachineConfigDetailsEntity> lst = GeneralController.DataTableToList<C13001_MachineConfigDetailsEntity>(dt);
            // Only the first matching row is used; when there is none, an empty entity is
            // returned, never null.
            return lst.Count > 0 ? lst[0] : new C13001_MachineConfigDetailsEntity();
        }

        /// <summary>
        /// How an HSN/SAC tax row applies, as the import reads it: 1 by slab, 2 by value.
        /// </summary>
        public void LoadSlab(RepositoryItemLookUpEdit lueMaster)
        {
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>();
            // The ids are strings, matching the Type values described on InsertHSNTaxesDetail.
            lst.Add(new MaterInfoEntity { Id = "1", Name = "Slab" });
            lst.Add(new MaterInfoEntity { Id = "2", Name = "Value" });
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "Id";
            lueMaster.DataSource = lst;
            lueMaster.PopulateColumns();
            // Only Name shows in the drop-down, and "Select" appears while no value is chosen.
            lueMaster.Columns["Id"].Visible = false;
            lueMaster.NullText = "Select";
        }
    }
}

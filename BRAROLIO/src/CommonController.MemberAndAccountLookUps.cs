/*
 * Binds DevExpress lookup editors to member, deposit, asset and account tables. The master lookup
 * builds a JSON header from its arguments, fetches masters through LoadMastersbasedonTypes and
 * overwrites the shared objGeneralHeaderEntity and dsDbData fields. The other loaders bind a table
 * that the caller has already loaded. Several of them insert a "Select" row with Id "-1" at the
 * top of the caller's own table, so calling one twice on the same table adds two such rows.
 */
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class CommonController
    {
        /// <summary>
        /// Masters of the account types (LoadMastersbasedonTypes) in a grid lookup, as
        /// loadMasterBasedonTypeLookUpEdits fills a lookup.
        /// </summary>
        public void loadMastersBasedOnTypesMasterRepositoryItemLookUpEdit(string Type, int MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = MasterType.ToString();
            objGeneralHeaderEntity.TransType = transType;
            objGeneralHeaderEntity.PostAccount = Type;
            JObject inputJsonObj = new JObject();
            // The header entity goes in as a serialized JSON string under "Header", not as a
            // nested JSON object.
            inputJsonObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = LoadMastersbasedonTypes(inputJsonObj);
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            // Only the first table of the result is bound, and it must hold Name and NodeID
            // columns, because Columns["NodeID"] is dereferenced after PopulateColumns.
            lueMaster.DataSource = dsDbData.Tables[0];
            lueMaster.PopulateColumns();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.NullText = "Select";
        }

        #region Member and account numbers of the form load
        public void LoadCustomSearchLookUpMumberNumbersonly(DataTable dt, CustomSearchLookUpEditEdit cmb, string SelectValue)
        {
            // Binding is left to LoadMumberNumbersForCustom, and this method only sets the
            // selection afterwards.
            LoadMumberNumbersForCustom(cmb, dt);
            cmb.EditValue = SelectValue;
        }

        public void LoadCustomSearchLookUpMumberNumbersonlyAS(DataTable dt, SearchLookUpEdit cmb, string SelectValue)
        {
            // The table needs Id, CustomerNo and Name columns. The placeholder row is inserted at
            // index 0 of the caller's table, so it is listed first.
            DataRow newRow = dt.NewRow();
            newRow["Id"] = "-1";
            newRow["CustomerNo"] = "Select";
            newRow["Name"] = "Select";
            dt.Rows.InsertAt(newRow, 0);
            cmb.Properties.DisplayMember = "CustomerNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            // "*" lets the find panel search every column, so a member can be found by name as
            // well as by number.
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            // EditValue is matched against the Id column, so SelectValue must be an Id, and "-1"
            // selects the placeholder.
            cmb.EditValue = SelectValue;
        }

        public void LoadCustomSearchLookUpMumberNumbersonlyAS(DataTable dt, LookUpEdit cmb, string SelectValue)
        {
            DataRow newRow = dt.NewRow();
            newRow["Id"] = "-1";
            newRow["CustomerNo"] = "Select";
            newRow["Name"] = "Select";
            dt.Rows.InsertAt(newRow, 0);
            cmb.Properties.DisplayMember = "CustomerNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateColumns();
            // ForceInitialize applies the new data source and columns before the Id column is
            // hidden and before the display-text lookups below.
            cmb.Properties.ForceInitialize();
            cmb.Properties.Columns["Id"].Visible = false;
            // SelectValue is turned into its display text and then back into a key, so EditValue
            // takes the key value as the bound table holds it rather than the raw string.
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText(cmb.Properties.GetDisplayText(SelectValue));
        }

        /// <summary>
        /// Deposit accounts of the form load (Id, AccountNo, Name) with a Select row first.
        /// </summary>
        public void LoadCustomSearchLookUpDepositNumbersonly(DataTable dt, CustomSearchLookUpEditEdit cmb, string SelectValue)
        {
            DataRow newRow = dt.NewRow();
            newRow["Id"] = "-1";
            newRow["AccountNo"] = "Select";
            newRow["Name"] = "Select";
            // This uses the same placeholder insertion as the member loaders, with AccountNo as
            // the display column.
            dt.Rows.InsertAt(newRow, 0);
            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.EditValue = SelectValue;
        }

        /// <summary>
        /// Asset names of the form load (Id, Name) in a grid search lookup.
        /// </summary>
        public void LoadRepositoryItemSearchLookUpEditAssetName(DataTable dtt, RepositoryItemSearchLookUpEdit cmb)
        {
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "Id";
            cmb.DataSource = dtt;
            cmb.View.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            cmb.View.OptionsFind.FindFilterColumns = "*";
            // NullText shows while nothing is chosen, because these grid loaders add no
            // placeholder row.
            cmb.NullText = "SELECT";
        }

        public void LoadRepositoryItemLookUpEditAllAccountNosGrid(DataTable dtt, RepositoryItemLookUpEdit cmb)
        {
            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dtt;
            cmb.PopulateColumns();
            cmb.Columns["Id"].Visible = false;
            // No "Select" row is added here, and AccountNo and Id must be columns of dtt.
            cmb.NullText = "SELECT";
        }
        #endregion
    }
}

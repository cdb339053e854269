/*
 * Lets the user compute depreciation up to a chosen date for every in-stock serial number of an
 * asset category, then save, reload or delete the result as a voucher. Load fills the lookups and
 * calls Clear, which binds an empty typed DataTable to the grid; Calculate, GetViewData and
 * SaveInfo all read and rewrite that same bound table. Calculate queries the stock ledger and
 * earlier depreciations and adds one row per serial number. SaveInfo groups those rows per asset
 * and posts the header, general, asset and serial parts as one JSON object. GetViewData refills
 * the grid from a stored voucher and sets IsUpdate, which switches Save to update mode and enables
 * Delete; Clear resets it.
 */
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Depreciation (250008): depreciates every serial number of an asset category's assets by a
    /// yearly percentage, saved and loaded through the lease-out service's depreciation calls
    /// (IURD_SP_DepreciationDetails).
    /// </summary>
    public partial class FrmDepreciation : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        /// <summary>
        /// Passed to every lookup, date-lock, rights, voucher-series and header call.
        /// </summary>
        private string TransType = "250008";
        /// <summary>
        /// Starts as the default series; a new save replaces it with the series returned for the
        /// branch and date, and View replaces it with the typed series. HeaderObject reads it, so
        /// it must be current before any header is built.
        /// </summary>
        private string VSeries = "DPR";
        /// <summary>
        /// Empty until a new save generates a Guid or View loads the stored one; update and delete
        /// reuse it.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// True only after a successful View; Clear sets it back to false.
        /// </summary>
        private bool IsUpdate = false;

        public FrmDepreciation()
        {
            InitializeComponent();
        }

        private void FrmDepreciation_Load(object sender, EventArgs e)
        {
            // The lookups are filled before Clear runs, because Clear sets the category's
            // EditValue.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterType.AssetCategory, lueAssetCateory, TransType);
            objTC.HideMasterLookUpEditColumns(lueAssetCateory);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1203, repAsset, TransType);
            Clear();
        }

        private void Clear()
        {
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            txtDepreciationPercentage.Text = string.Empty;
            // -1 is the same "nothing chosen" value that Value() returns, so Calculate and
            // SaveInfo refuse to run until a category is picked.
            lueAssetCateory.EditValue = -1;
            // The column names match the grid columns' FieldNames. Calculate, SaveInfo and
            // GetViewData cast DataSource back to this table, so Clear must run before any of
            // them, as Load ensures.
            DataTable dt = new DataTable();
            dt.Columns.Add("AN");
            dt.Columns.Add("SNo");
            dt.Columns.Add("PD", typeof(DateTime));
            dt.Columns.Add("LD", typeof(DateTime));
            dt.Columns.Add("Value", typeof(decimal));
            dt.Columns.Add("DP", typeof(decimal));
            dt.Columns.Add("RO", typeof(decimal));
            dt.Columns.Add("ND", typeof(decimal));
            dt.Columns.Add("RowId");
            gridDepreciation.DataSource = dt;
        }

        private static string Value(LookUpEdit lue)
        {
            // A null or empty EditValue maps to "-1", so one string comparison covers an
            // unselected lookup; an EditValue of 7 gives "7".
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        private decimal Percentage()
        {
            decimal value;
            // Text that does not parse, such as "" or "abc", gives 0, which Calculate treats as a
            // missing percentage.
            return decimal.TryParse(txtDepreciationPercentage.Text, out value) ? value : 0;
        }

        /// <summary>
        /// Serial numbers of the category's assets still held on the date, with their purchase
        /// date, their value net of earlier depreciations and their last depreciation date. The
        /// yearly percentage runs from the later of purchase and last depreciation to the date;
        /// the net amount is rounded to the rupee.
        /// </summary>
        private void Calculate()
        {
            if (Value(lueAssetCateory) == "-1" || Percentage() <= 0)
            {
                XtraMessageBox.Show("Select the Asset Category and enter the Depreciation %", this.Text);
                return;
            }
            // Groups the ledger by asset and batch (the serial number) up to the date and keeps
            // only groups whose received quantity exceeds their issued quantity. Each group also
            // gets the sum of its earlier net depreciations and its latest earlier depreciation
            // date.
            DataTable dtAssets = objTC.GetDataTableUsingParams(" select st.ProductId,st.ProductBatch,min(st.Date) PurchaseDate,sum(isnull(st.ReceivedValue,0))-sum(isnull(st.IssuedValue,0)) Value, " +
                " (select isnull(sum(d.NetDepreciation),0) from [13001_DepreciationSerislNoDetails] d where d.AssetName=st.ProductId and d.SerialNo=st.ProductBatch) Depreciated, " +
                " (select max(g.DepriciationDate) from [13001_DepreciationSerislNoDetails] d inner join [13001_DepreciationGeneralDetails] g on d.TransId=g.TransId where d.AssetName=st.ProductId and d.SerialNo=st.ProductBatch) LastDepriciation " +
                " from [12001_AssetStockLedgerDetails] st inner join [10001_AssignMasterDetails] am on am.MasterId=st.ProductId " +
                " where am.AssignMaster=@AssetCategory and st.Date<=@Date group by st.ProductId,st.ProductBatch " +
                " having sum(isnull(st.ReceivedQty,0))-sum(isnull(st.IssuedQty,0))>0 ",
                new SqlParameter("@AssetCategory", Value(lueAssetCateory)), new SqlParameter("@Date", dateEdit.DateTime.Date));
            DataTable dt = (DataTable)gridDepreciation.DataSource;
            // Rows are cleared from the bound table itself, so each Calculate replaces the
            // previous result instead of appending to it.
            dt.Rows.Clear();
            foreach (DataRow dr in dtAssets.Rows)
            {
                DateTime PurchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);
                // With no earlier depreciation the period starts at the purchase date; otherwise
                // it starts at the last depreciation date.
                DateTime FromDate = dr["LastDepriciation"] == DBNull.Value ? PurchaseDate : Convert.ToDateTime(dr["LastDepriciation"]);
                decimal NetValue = Convert.ToDecimal(dr["Value"]) - Convert.ToDecimal(dr["Depreciated"]);
                int Days = (dateEdit.DateTime.Date - FromDate.Date).Days;
                // Serial numbers already written down to zero, or already depreciated up to or
                // past the date, are skipped and never reach the grid or the saved voucher.
                if (NetValue <= 0 || Days <= 0)
                    continue;
                // For a net value of 12345 at 15% over 100 days: 12345×15/100 = 1851.75, ×100 =
                // 185175, /365 ≈ 507.3288, which rounds to 507.33.
                decimal Depreciation = Math.Round(NetValue * Percentage() / 100 * Days / 365, 2);
                DataRow row = dt.NewRow();
                row["AN"] = Convert.ToString(dr["ProductId"]);
                row["SNo"] = Convert.ToString(dr["ProductBatch"]);
                row["PD"] = PurchaseDate;
                if (dr["LastDepriciation"] != DBNull.Value)
                    row["LD"] = dr["LastDepriciation"];
                row["Value"] = NetValue;
                row["DP"] = Depreciation;
                // Math.Round with no mode rounds midpoints to even, so 507.33 gives ND 507 and RO
                // 507 − 507.33 = −0.33, while 2.50 gives ND 2 and RO −0.50.
                row["ND"] = Math.Round(Depreciation, 0);
                row["RO"] = Math.Round(Depreciation, 0) - Depreciation;
                // Each computed row gets a fresh Guid; SaveInfo keeps only the Guid of each
                // asset's first row.
                row["RowId"] = Guid.NewGuid().ToString();
                dt.Rows.Add(row);
            }
            gridDepreciation.DataSource = dt;
        }

        private JObject HeaderObject(string Action, int VNumber, string Comment)
        {
            // Builds a new header entity on each call and stamps it with the current VSeries
            // field, user and company.
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = Action;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = VNumber;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            JObject jObject = new JObject();
            // The header is stored as a JSON string value rather than a nested object; SaveInfo
            // adds its other parts the same way.
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return jObject;
        }

        private bool SaveInfo()
        {
            DataTable dt = (DataTable)gridDepreciation.DataSource;
            if (Value(lueBranch) == "-1" || Value(lueAssetCateory) == "-1" || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Select the Branch and the Asset Category, and calculate the depreciation", this.Text);
                return false;
            }
            // A false date-lock result ends the save before the confirmation prompt.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string comment = string.Empty;
            // An update asks for a comment and keeps the loaded TransId. A new voucher gets a new
            // TransId and the series returned for the branch and date, or "DPR" when none comes
            // back.
            if (IsUpdate)
            {
                FrmUpdateComment frmC = new FrmUpdateComment();
                frmC.ShowDialog();
                if (!frmC.Status)
                    return false;
                comment = frmC.Comment;
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "DPR" : data;
                txtVSeries.Text = VSeries;
            }
            // The action and VNumber follow IsUpdate: "103" with the shown number for an update,
            // or "101" with 0 for a new voucher, whose number comes back as Result. This call must
            // follow the series step because HeaderObject reads VSeries.
            JObject jObject = HeaderObject(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, objTC.GetAssetCategoryAccount(Value(lueAssetCateory)), "-1", "", "", IsUpdate);
            C13001_DepreciationGeneralDetailsEntity objDepreciationGeneral = objTC.InsertDepreciationGeneralDetails(dateEdit.DateTime.Date, Value(lueAssetCateory), Percentage());
            objDepreciationGeneral.TransId = TransId;
            // One line per asset with its serial numbers' total, and one line per serial number.
            List<C13001_DepreciationDetailsEntity> lstDepreciation = new List<C13001_DepreciationDetailsEntity>();
            List<C13001_DepreciationSerislNoDetailsEntity> lstSerialNos = new List<C13001_DepreciationSerislNoDetailsEntity>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // The first row of an asset creates its asset line, taking LastDepriciation from
                // LD (or PD when LD is empty), its RowId, and its zero-based position as
                // BodySerialNo. Later rows of the same asset only add their ND, so two serials
                // with ND 507 and 120 give one asset line of 627.
                C13001_DepreciationDetailsEntity objAsset = lstDepreciation.Find(p => p.AssetName == Convert.ToString(dr["AN"]));
                if (objAsset == null)
                {
                    objAsset = new C13001_DepreciationDetailsEntity();
                    objAsset.TransId = TransId;
                    objAsset.AssetName = Convert.ToString(dr["AN"]);
                    objAsset.LastDepriciation = dr["LD"] == DBNull.Value ? Convert.ToDateTime(dr["PD"]) : Convert.ToDateTime(dr["LD"]);
                    objAsset.RowId = Convert.ToString(dr["RowId"]);
                    objAsset.BodySerialNo = lstDepreciation.Count;
                    lstDepreciation.Add(objAsset);
                }
                objAsset.Depreciation += Convert.ToDecimal(dr["ND"]);
                C13001_DepreciationSerislNoDetailsEntity objSerial = new C13001_DepreciationSerislNoDetailsEntity();
                objSerial.TransId = TransId;
                objSerial.AssetName = objAsset.AssetName;
                objSerial.SerialNo = Convert.ToString(dr["SNo"]);
                // Each serial line carries its asset line's RowId and its own grid index as
                // RIndex.
                objSerial.RowId = objAsset.RowId;
                objSerial.RIndex = i;
                objSerial.Value = Convert.ToDecimal(dr["Value"]);
                objSerial.Depreciation = Convert.ToDecimal(dr["DP"]);
                objSerial.Roundoff = Convert.ToDecimal(dr["RO"]);
                objSerial.NetDepreciation = Convert.ToDecimal(dr["ND"]);
                objSerial.PurchaseDate = Convert.ToDateTime(dr["PD"]);
                lstSerialNos.Add(objSerial);
            }
            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objGeneralInfo));
            jObject.Add("DepreciationGeneralDetails", JsonConvert.SerializeObject(objDepreciationGeneral));
            jObject.Add("DepreciationDetails", JsonConvert.SerializeObject(lstDepreciation));
            jObject.Add("DepreciationSerislNoDetails", JsonConvert.SerializeObject(lstSerialNos));
            // Only the exact string "Faild" is treated as failure; any other result is shown as
            // the new voucher number.
            string Result = objTC.InsertDepreciation(jObject);
            if (Result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
            return true;
        }

        /// <summary>
        /// The first table of the loaded voucher that has the given columns.
        /// </summary>
        private static DataTable Table(DataSet ds, params string[] Columns)
        {
            // Tables are matched by their columns, not by position. A table missing any of the
            // columns is skipped, and with no match an empty table is returned, so callers see
            // zero rows rather than null.
            foreach (DataTable dt in ds.Tables)
            {
                if (Array.TrueForAll(Columns, c => dt.Columns.Contains(c)))
                    return dt;
            }
            return new DataTable();
        }

        private void GetViewData()
        {
            int VNumber;
            // A non-numeric voucher number leaves the form unchanged and shows no message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            // This is read before HeaderObject, because the header carries VSeries.
            VSeries = txtVSeries.Text;
            DataSet ds = objTC.RetriveDepreciationData(HeaderObject("102", VNumber, ""));
            DataTable dtGeneral = Table(ds, "TransId", "Branch", "Currency");
            if (dtGeneral.Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dtGeneral)[0];
            TransId = objGeneralInfo.TransId;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            objTC.RetriveDepreciationGeneralDetails(Table(ds, "AssetCategory", "DepreciationPercentage"), lueAssetCateory, txtDepreciationPercentage, dateEdit);
            DataTable dt = (DataTable)gridDepreciation.DataSource;
            dt.Rows.Clear();
            // Loaded rows leave LD empty, so saving them again records PD as the asset line's
            // LastDepriciation.
            foreach (C13001_DepreciationSerislNoDetailsEntity objSerial in GeneralController.DataTableToList<C13001_DepreciationSerislNoDetailsEntity>(Table(ds, "SerialNo", "NetDepreciation")))
            {
                DataRow row = dt.NewRow();
                row["AN"] = objSerial.AssetName;
                row["SNo"] = objSerial.SerialNo;
                row["PD"] = objSerial.PurchaseDate;
                row["Value"] = objSerial.Value;
                row["DP"] = objSerial.Depreciation;
                row["RO"] = objSerial.Roundoff;
                row["ND"] = objSerial.NetDepreciation;
                row["RowId"] = objSerial.RowId;
                dt.Rows.Add(row);
            }
            gridDepreciation.DataSource = dt;
            // This is set only after the grid holds the voucher, so Save then updates that voucher
            // and Delete becomes possible.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Only a voucher loaded through View can be deleted.
            if (!IsUpdate)
                return;
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            if (XtraMessageBox.Show("Do you want to delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The delete is sent through the same retrieval call with action "104" and the shown
            // number; the form is then cleared.
            objTC.RetriveDepreciationData(HeaderObject("104", Convert.ToInt32(txtVNumber.Text), ""));
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form is cleared only on success, so a cancelled or failed save keeps the grid
            // and inputs.
            if (SaveInfo())
                Clear();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteInfo();
        }
    }
}

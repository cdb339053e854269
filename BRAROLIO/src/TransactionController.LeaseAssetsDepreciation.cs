/*
 * Fills DevExpress editors and grids for the locker access, lease-out, lease-in and depreciation
 * screens, and answers lookups by building SQL text and reading the DataTable that
 * objTC.GetDataTableUsingQry returns. Saving and loading lease and depreciation records goes
 * through a new APILeaseOutController on each call, which takes a JObject and returns a string or
 * DataSet. The Retrive* methods then copy the loaded tables into controls. The grid loaders share
 * one sequence: clear the DataTable already bound to the grid, add one blank row per entity,
 * rebind, then write cells by row index. Most lookup helpers catch exceptions and return 0, an
 * empty string, an empty table or false.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using TestWebApi;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
#endregion

namespace BRAROLIO
{
    public partial class TransactionController
    {

        #region Get Locker Access Details
        /// <summary>
        /// Clears both pictures, loads the locker allotment for the account with the member's
        /// images and the access-rights nominee, and shows only the first row. Type "2" selects the
        /// nominee's name, photo and signature, and any other value, null included, selects the
        /// member's. When no row comes back, the pictures stay cleared but txtName keeps its old
        /// text.
        /// </summary>
        public void GetLockerAccessByAccountNo(int AccountNo, string Type, DevExpress.XtraEditors.TextEdit txtName, DevExpress.XtraEditors.PictureEdit PeCustomer, DevExpress.XtraEditors.PictureEdit PeSig)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The images are cleared before the query so that an account with no row does not keep
            // the previous account's pictures.
            PeSig.Image = null;
            PeCustomer.Image = null;
            sb.AppendLine(" select a.AccountNo,dbo.GetNamebyId(a.MemberName)[MemberName] ,MemberNo,LockerType,LockerNo ");
            sb.AppendLine(" ,im.Image1[CustPhoto],im.Image2[CustSig] ");
            sb.AppendLine(" ,lasr.Name[Nominee Name],lasr.Photo[Nominee Photo],lasr.[Signature][Nominee Signature]  ");
            sb.AppendLine(" from [13001_LockerAllotmentDetails] a   ");
            sb.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t ");
            sb.AppendLine(" left join  [10001_Images] im on im.MasterName=a.MemberName ");
            // This left join can return several rows for one account, but only row 0 is read
            // below.
            sb.AppendLine(" left join [13001_LockerAllotmentAccessRights] lasr on lasr.TransId=a.TransId ");
            // AccountNo is an int, so the text added to the query is only its digits and an
            // optional minus sign.
            sb.AppendLine(" where  a.AccountNo=" + AccountNo.ToString() + "  ");
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());

            if (dt.Rows.Count > 0)
            {
                if (Type == "2")
                {
                    // A DataRow gives DBNull rather than null for an empty field.
                    // Convert.ToString(DBNull.Value) returns "", so an empty nominee name still
                    // ends up as an empty string.
                    txtName.Text = dt.Rows[0]["Nominee Name"] == null ? "" : Convert.ToString(dt.Rows[0]["Nominee Name"]);
                    try
                    {
                        // When the column is DBNull, this cast throws InvalidCastException. Bytes
                        // that cannot be decoded as an image make Image.FromStream throw. In both
                        // cases the catch leaves the picture empty.
                        byte[] arrImage = (byte[])dt.Rows[0]["Nominee Photo"];
                        if (arrImage != null && arrImage.Length != 0)
                        {
                            System.IO.MemoryStream mStream = new System.IO.MemoryStream(arrImage);
                            PeCustomer.Image = Image.FromStream(mStream);
                        }
                        else
                        {
                            PeCustomer.Image = null;
                        }
                    }
                    catch
                    {
                        PeCustomer.Image = null;
                    }
                    try
                    {
                        byte[] arrImage = (byte[])dt.Rows[0]["Nominee Signature"];
                        if (arrImage != null && arrImage.Length != 0)
                        {
                            System.IO.MemoryStream mStream = new System.IO.MemoryStream(arrImage);
                            PeSig.Image = Image.FromStream(mStream);
                        }
                        else
                        {
                            PeSig.Image = null;
                        }
                    }
                    catch
                    {
                        PeSig.Image = null;
                    }
                }
                else
                {
                    // Default branch, taken for every Type value other than "2": it shows the
                    // member's own name, photo and signature.
                    txtName.Text = dt.Rows[0]["MemberName"] == null ? "" : Convert.ToString(dt.Rows[0]["MemberName"]);
                    try
                    {
                        byte[] arrImage = (byte[])dt.Rows[0]["CustPhoto"];
                        if (arrImage != null && arrImage.Length != 0)
                        {
                            System.IO.MemoryStream mStream = new System.IO.MemoryStream(arrImage);
                            PeCustomer.Image = Image.FromStream(mStream);
                        }
                        else
                        {
                            PeCustomer.Image = null;
                        }
                    }
                    catch
                    {
                        PeCustomer.Image = null;
                    }
                    try
                    {
                        byte[] arrImage = (byte[])dt.Rows[0]["CustSig"];
                        if (arrImage != null && arrImage.Length != 0)
                        {
                            System.IO.MemoryStream mStream = new System.IO.MemoryStream(arrImage);
                            PeSig.Image = Image.FromStream(mStream);
                        }
                        else
                        {
                            PeSig.Image = null;
                        }
                    }
                    catch
                    {
                        PeSig.Image = null;
                    }
                }
            }
        }



        /// <summary>
        /// Inserts a "Select" placeholder row with Id "-1" at index 0 of the caller's own table,
        /// then binds the table to the search lookup. The table must already have the Id,
        /// MemberShip No and Name columns. Each call inserts one more placeholder into the same
        /// table.
        /// </summary>
        public void LoadMumberNumbersForCustomLockers(DataTable dt, CustomSearchLookUpEditEdit cmb, string Value, bool IsRefresh)
        {
            DataRow row = dt.NewRow();
            row["Id"] = "-1";
            row["MemberShip No"] = "Select";
            row["Name"] = "Select";
            dt.Rows.InsertAt(row, 0);
            cmb.Properties.DisplayMember = "MemberShip No";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            // The view's columns are generated from the new data source here. Without this step,
            // the Columns["Id"] lookup on the next line would find no column to hide.
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            // "*" lets the find panel search every column, not only the displayed one.
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            // On refresh the caller's previous key is selected again; otherwise the "-1"
            // placeholder is selected.
            if (IsRefresh)
            {
                cmb.EditValue = Value;
            }
            else { cmb.EditValue = "-1"; }

        }
        #endregion

        /// <summary>
        /// Looks up the voucher series and number of the loan record for this account that carries
        /// TransType '230007', using the first row only. When no row matches, both ref values are
        /// left as the caller passed them. Any exception sets them to "" and 0.
        /// </summary>
        public void GetAccountNoVseriesAndVnumber(string AccountNo, ref string Vseries, ref int Vnumber)
        {

            try
            {

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select VSeries,VNumber from [13001_LoanGeneralDetails] ld ");
                sb.AppendLine("inner join [10001_TransIDDetails] td on td.TransId=ld.TransId where AccountNo='" + EscapeSqlValue(AccountNo) + "' and TransType='230007' ");
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    // A DBNull field becomes "" for the series and 0 for the number.
                    Vseries = dt.Rows[0]["VSeries"] == DBNull.Value || dt.Rows[0]["VSeries"] == null ? "" : Convert.ToString(dt.Rows[0]["VSeries"]);
                    Vnumber = dt.Rows[0]["VNumber"] == DBNull.Value || dt.Rows[0]["VNumber"] == null ? 0 : Convert.ToInt32(dt.Rows[0]["VNumber"]);

                }


            }
            catch
            {
                Vseries = "";
                Vnumber = 0;
            }


        }

        #region Get MaxNodeId

        /// <summary>
        /// Returns the next free NodeId for a master type: the highest existing NodeId plus one, or
        /// 1 when the type has no rows because of isnull(...,0)+1. For example, NodeIds 1, 4 and 7
        /// give 8. It returns 0 when MasterType is not an integer or when the query or conversion
        /// fails.
        /// </summary>
        public int GetMaxNodeId(string MasterType)
        {

            try
            {
                long masterTypeValue;
                // Only a value that parses as an integer reaches the query, so input like "12a"
                // returns 0 at once. The parsed long is written back with the invariant culture.
                if (!long.TryParse(MasterType, NumberStyles.Integer, CultureInfo.InvariantCulture, out masterTypeValue))
                {
                    return 0;
                }
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" Select (isnull(Max(NodeId),0)+1) from [MasterDetails] where MasterType=" + masterTypeValue.ToString(CultureInfo.InvariantCulture) + "");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    // If the result does not fit in an int, Convert.ToInt32 throws, the catch
                    // swallows it, and the method returns 0.
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        #endregion

        #region LeaseOut

        /// <summary>
        /// Passes the JObject unchanged to a new APILeaseOutController and returns its string
        /// result. No state is kept in this class.
        /// </summary>
        public string InsertLeaseOutDetails(JObject data)
        {
            APILeaseOutController objLeaseOutController = new APILeaseOutController();
            return objLeaseOutController.insertData(data);

        }
        /// <summary>
        /// Loads lease-out data through a new APILeaseOutController and returns the DataSet it
        /// produces.
        /// </summary>
        public DataSet GetLeaseOutDetails(JObject data)
        {
            APILeaseOutController objLeaseOutController = new APILeaseOutController();
            return objLeaseOutController.RetriveData(data);


        }
        #endregion
        #region LeaseIn

        /// <summary>
        /// Lease-in save goes through the same controller type as lease-out, using its
        /// InsertLeaseInData.
        /// </summary>
        public string InsertLeaseInData(JObject data)
        {
            return new APILeaseOutController().InsertLeaseInData(data);

        }

        /// <summary>
        /// Returns the lease-in DataSet from a new APILeaseOutController.
        /// </summary>
        public DataSet RetriveLeaseInData(JObject data)
        {
            return new APILeaseOutController().RetriveLeaseInData(data);

        }
        #endregion

        #region LeaseOut
        /// <summary>
        /// Builds an in-memory lease-out header entity with an empty TransId from the given values.
        /// No database work happens here.
        /// </summary>
        public Entities.C13001_LeaseOutDetailsEntity InsertLeaseOutDetails(string Customer, string LeaseType, string RentType, string AssetCateory, int Tenure, decimal AdvanceAmount)
        {
            return new Entities.C13001_LeaseOutDetailsEntity
            {
                TransId = "",
                Customer = Customer,
                LeaseType = LeaseType,
                RentType = RentType,
                AssetCateory = AssetCateory,
                Tenure = Tenure,
                AdvanceAmount = AdvanceAmount,
            };
        }



        /// <summary>
        /// Maps dt to lease-out entities and fills the header controls from the first one. When dt
        /// is empty the controls are left unchanged. The method returns true in every case that
        /// does not throw. A Customer value that is not numeric makes Convert.ToInt32 throw out of
        /// the method.
        /// </summary>
        public bool RetriveLeaseOutDetails(DataTable dt, CustomSearchLookUpEditEdit ClueCustomer, LookUpEdit lueLeaseType, LookUpEdit lueRentType, LookUpEdit lueAssetCateory, TextEdit txtTenure, TextEdit txtAdvanceAmount)
        {

            List<Entities.C13001_LeaseOutDetailsEntity> lstGeneral = new List<Entities.C13001_LeaseOutDetailsEntity>();
            lstGeneral = GeneralController.DataTableToList<Entities.C13001_LeaseOutDetailsEntity>(dt);
            if (lstGeneral.Count > 0)
            {
                ClueCustomer.EditValue = Convert.ToInt32(lstGeneral[0].Customer);
                // Round trip: the stored value is turned into its display text, and that text is
                // turned back into the editor's key. EditValue therefore becomes the key whose
                // display text matches the stored value.
                lueLeaseType.EditValue = lueLeaseType.Properties.GetKeyValueByDisplayText(lueLeaseType.Properties.GetDisplayText(lstGeneral[0].LeaseType));
                lueRentType.EditValue = lueRentType.Properties.GetKeyValueByDisplayText(lueRentType.Properties.GetDisplayText(lstGeneral[0].RentType));
                lueAssetCateory.EditValue = lueAssetCateory.Properties.GetKeyValueByDisplayText(lueAssetCateory.Properties.GetDisplayText(lstGeneral[0].AssetCateory));
                txtTenure.Text = Convert.ToString(lstGeneral[0].Tenure);
                txtAdvanceAmount.Text = Convert.ToString(lstGeneral[0].AdvanceAmount);


            }
            return true;
        }
        /// <summary>
        /// Reloads the lease-out asset grid from dtt. The grid's DataSource must already be a
        /// DataTable whose columns include AN, Qty, R, G and RowId. Any other DataSource type fails
        /// the cast, and a null one fails at Rows.
        /// </summary>
        public bool RetriveLeaseOutAssetDetails(DataTable dtt, GridView gview, GridControl grid)
        {

            List<Entities.C13001_LeaseOutAssetDetailsEntity> lstDetails = new List<Entities.C13001_LeaseOutAssetDetailsEntity>();
            lstDetails = GeneralController.DataTableToList<Entities.C13001_LeaseOutAssetDetailsEntity>(dtt);
            DataTable dt = (DataTable)grid.DataSource;
            // Existing rows are removed so that a reload replaces the grid contents instead of
            // appending to them.
            if (dt.Rows.Count > 0)
                dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstDetails.Count > 0)
            {

                // Blank rows are added and the table is rebound first, so the view has rows 0 to
                // n-1 that SetRowCellValue can address by index. This assumes view row i is table
                // row i, with no sort or filter applied.
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    DataRow dtRow = dt.NewRow();
                    dt.Rows.Add(dtRow);
                }
                grid.DataSource = dt;
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "AN", lstDetails[i].AssetName);
                    gview.SetRowCellValue(i, "Qty", lstDetails[i].Quantity);
                    gview.SetRowCellValue(i, "R", lstDetails[i].Rate);
                    gview.SetRowCellValue(i, "G", lstDetails[i].Gross);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }

            return true;

        }
        /// <summary>
        /// Same reload as the overload above, but it also writes NOD and recomputes G. When Tenure
        /// is greater than 0, Gross is Tenure × Qty × Rate; otherwise the stored Gross is kept. For
        /// example, Tenure 3, Qty 2 and Rate 150 give 900. A value that fails to convert becomes 0.
        /// </summary>
        public bool RetriveLeaseOutAssetDetails(DataTable dtt, int Tenure, GridView gview, GridControl grid)
        {

            List<Entities.C13001_LeaseOutAssetDetailsEntity> lstDetails = new List<Entities.C13001_LeaseOutAssetDetailsEntity>();
            lstDetails = GeneralController.DataTableToList<Entities.C13001_LeaseOutAssetDetailsEntity>(dtt);
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
                dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstDetails.Count > 0)
            {

                for (int i = 0; i < lstDetails.Count; i++)
                {
                    DataRow dtRow = dt.NewRow();
                    dt.Rows.Add(dtRow);
                }
                grid.DataSource = dt;
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    // These are reset for each row so that a failed conversion cannot carry the
                    // previous row's value forward.
                    decimal Qty=0, Rate=0, Gross=0;
                    gview.SetRowCellValue(i, "AN", lstDetails[i].AssetName);
                    gview.SetRowCellValue(i, "Qty", lstDetails[i].Quantity);
                    // A tenure of zero or less is shown as 1 day, but Gross below still uses the
                    // stored value in that case rather than multiplying by 1.
                    gview.SetRowCellValue(i, "NOD", Tenure <= 0 ? 1 : Tenure);
                    gview.SetRowCellValue(i, "R", lstDetails[i].Rate);
                    try
                    {
                        Qty = Convert.ToDecimal(lstDetails[i].Quantity);
                    }
                    catch { Qty = 0; }
                    try
                    {
                        Rate = Convert.ToDecimal(lstDetails[i].Rate);
                    }
                    catch { Rate = 0; }
                    try
                    {
                        if (Tenure > 0)
                        {
                            Gross = Tenure * (Qty * Rate);
                        }
                        else
                        {
                            Gross = Convert.ToDecimal(lstDetails[i].Gross);
                        }
                    }
                    catch { Gross = 0; }
                    gview.SetRowCellValue(i, "G", Gross);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }

            return true;

        }
        /// <summary>
        /// Returns the membership number of the member row whose RowId equals Customer. It returns
        /// "" when there is no match, the value is empty, or the query throws. Only the first
        /// distinct value is used.
        /// </summary>
        public string GetMemberNoAsset(string Customer)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select distinct MemberShipNo from [130001_MemberShipDetails] where RowId='" + EscapeSqlValue(Customer) + "' ");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception)
            {

            }
            return "";
        }

        /// <summary>
        /// Returns the AssignMaster linked to node AssetCat within master type 1328, or "" when
        /// nothing matches or an error occurs. Only the first row is read.
        /// </summary>
        public string GetAssetCategoryAccount(string AssetCat)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select AssignMaster from MasterDetails mt inner join [10001_AssignMasterDetails] am on  mt.NodeID=am.MasterId where mt.MasterType=1328 and NodeID='" + EscapeSqlValue(AssetCat) + "' ");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception)
            {

            }
            return "";
        }
        /// <summary>
        /// Returns true only when the product's ledger balance, received minus issued, is at least
        /// Quantity. In update mode, ledger rows of TransId are left out so the edited transaction
        /// does not count against itself. For example, received 10 and issued 4, with 2 of those
        /// issued by TransId, gives 6 normally and 8 in update mode.
        /// </summary>
        public bool ChecAssetStockLedger(string AssetName, decimal Quantity, bool IsUpdate, string TransId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                if (IsUpdate)
                {
                    // The HAVING clause drops the row when the balance is zero or less, so an
                    // empty result means no stock and the method returns false.
                    sb.AppendLine(" select sum(ReceivedQty)-sum(IssuedQty)[AvaQty] from [12001_AssetStockLedgerDetails] st ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on st.TransId=td.TransId ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId ");
                    sb.AppendLine(" where st.ProductId='" + EscapeSqlValue(AssetName) + "' and td.TransId<>'" + EscapeSqlValue(TransId) + "' having(sum(ReceivedQty)-sum(IssuedQty))>0 ");
                }
                else
                {
                    sb.AppendLine(" select sum(ReceivedQty)-sum(IssuedQty)[AvaQty] from [12001_AssetStockLedgerDetails] st ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on st.TransId=td.TransId ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId ");
                    sb.AppendLine(" where st.ProductId='" + EscapeSqlValue(AssetName) + "' having(sum(ReceivedQty)-sum(IssuedQty))>0 ");
                }

                dt = objTC.GetDataTableUsingQry(sb.ToString());
                // The checks run in order, so Convert.ToDecimal is reached only for a non-empty
                // value. Any conversion error goes to the catch and returns false.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty && Convert.ToDecimal(dt.Rows[0][0]) >= Quantity)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns up to Quantity distinct serials (ProductBatch) of the asset that have no
        /// lease-out status row or a status of 0. Truncation turns "3.7" into TOP 3. A "0" gives no
        /// rows, and a value that does not parse returns an empty table without querying.
        /// </summary>
        public DataTable GetAssetSerialNos(string AssetName, string Quantity, string TransId, bool IsUpdate)
        {
            DataTable dt = new DataTable();
            try
            {
                decimal topCount;
                // Quantity is parsed with the invariant culture and written back from the whole
                // part of the number, so only the parsed value goes into TOP.
                if (!decimal.TryParse(Quantity, NumberStyles.Number, CultureInfo.InvariantCulture, out topCount))
                {
                    return dt;
                }
                string top = decimal.Truncate(topCount).ToString(CultureInfo.InvariantCulture);
                StringBuilder sb = new StringBuilder();
                if (IsUpdate)
                {
                    sb.AppendLine(" select top " + top + " ProductBatch from [12001_AssetStockLedgerDetails] st     ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on st.TransId=td.TransId\t\t   ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId\t   ");
                    sb.AppendLine(" left join [13001_LeaseOutStatus] ss on \t\t\t\t\t\t\t   ");
                    // In update mode, status rows of the transaction being edited are kept out of
                    // the join, so serials held by that transaction come back as available.
                    sb.AppendLine(" ss.AssetName=st.ProductId and ss.SerialNo=st.ProductBatch\tand ss.TransId<>'" + EscapeSqlValue(TransId) + "' ");
                    sb.AppendLine(" where st.ProductId='" + EscapeSqlValue(AssetName) + "' and (ss.Status is null or ss.Status=0) ");
                    sb.AppendLine(" group by ProductBatch ");
                }
                else
                {
                    sb.AppendLine(" select top " + top + " ProductBatch from [12001_AssetStockLedgerDetails] st     ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on st.TransId=td.TransId\t\t   ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId\t   ");
                    sb.AppendLine(" left join [13001_LeaseOutStatus] ss on \t\t\t\t\t\t\t   ");
                    sb.AppendLine(" ss.AssetName=st.ProductId and ss.SerialNo=st.ProductBatch\t\t\t   ");
                    sb.AppendLine(" where st.ProductId='" + EscapeSqlValue(AssetName) + "' and (ss.Status is null or ss.Status=0) ");
                    sb.AppendLine(" group by ProductBatch ");
                }
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                // Both a filled and an empty result return the same table. An exception returns
                // the table as it stood when the error occurred.
                if (dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            catch (Exception)
            {

                return dt;
            }
            return dt;
        }
        /// <summary>
        /// Returns up to Quantity distinct serials of the asset from the stock ledger, with no
        /// lease-out status filter. In update mode, ledger rows of TransId are excluded entirely.
        /// Quantity is parsed and truncated exactly as in GetAssetSerialNos.
        /// </summary>
        public DataTable GetAssetSalesSerialNos(string AssetName, string Quantity, string TransId, bool IsUpdate)
        {
            DataTable dt = new DataTable();
            try
            {
                decimal topCount;
                if (!decimal.TryParse(Quantity, NumberStyles.Number, CultureInfo.InvariantCulture, out topCount))
                {
                    return dt;
                }
                string top = decimal.Truncate(topCount).ToString(CultureInfo.InvariantCulture);
                StringBuilder sb = new StringBuilder();
                if (IsUpdate)
                {
                    sb.AppendLine(" select top " + top + " ProductBatch from [12001_AssetStockLedgerDetails] st     ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on st.TransId=td.TransId\t\t   ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId\t   ");
                    sb.AppendLine(" where st.ProductId='" + EscapeSqlValue(AssetName) + "' and td.TransId<>'" + EscapeSqlValue(TransId) + "' ");
                    sb.AppendLine(" group by ProductBatch ");
                }
                else
                {
                    sb.AppendLine(" select top " + top + " ProductBatch from [12001_AssetStockLedgerDetails] st     ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on st.TransId=td.TransId\t\t   ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId\t   ");
                    sb.AppendLine(" where st.ProductId='" + EscapeSqlValue(AssetName) + "' ");
                    sb.AppendLine(" group by ProductBatch ");
                }
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            catch (Exception)
            {

                return dt;
            }
            return dt;
        }
        #endregion
        #region LeaseIn
        /// <summary>
        /// Reloads the lease-in asset grid using the same clear, add blank rows, rebind, set cells
        /// sequence, with NoOfDays written to NOD. The bound table must have AN, NOD, Qty, R, G and
        /// RowId. It returns true whenever it does not throw.
        /// </summary>
        public bool RetriveLeaseInAssetDetails(DataTable dtt,  GridView gview, GridControl grid)
        {

            List<Entities.C13001_LeaseInAssetDetailsEntity> lstDetails = new List<Entities.C13001_LeaseInAssetDetailsEntity>();
            lstDetails = GeneralController.DataTableToList<Entities.C13001_LeaseInAssetDetailsEntity>(dtt);
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
                dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstDetails.Count > 0)
            {

                for (int i = 0; i < lstDetails.Count; i++)
                {
                    DataRow dtRow = dt.NewRow();
                    dt.Rows.Add(dtRow);
                }
                grid.DataSource = dt;
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "AN", lstDetails[i].AssetName);
                    gview.SetRowCellValue(i, "NOD", lstDetails[i].NoOfDays);
                    gview.SetRowCellValue(i, "Qty", lstDetails[i].Quantity);
                    gview.SetRowCellValue(i, "R", lstDetails[i].Rate);
                    gview.SetRowCellValue(i, "G", lstDetails[i].Gross);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }

            return true;

        }
        #endregion
        /// <summary>
        /// Lists the lease-outs for this branch and customer dated on or before date that have a
        /// status row with Status 1. VNO joins series and number with a space, so series A and
        /// number 15 give "A 15". GROUP BY collapses several matching status rows of one lease into
        /// one row. Exceptions are not caught.
        /// </summary>
        public DataTable RetriveLeasePendingDetails(string branch, string Customer, DateTime date)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select td.VSeries,Vnumber,td.VSeries+' '+CONVERT(nvarchar(50),Vnumber)[VNO],ls.TransId,g.Date[Date],Tenure[T],AdvanceAmount[A]  from [13001_LeaseOutDetails] ls  ");
            sb.AppendLine(" inner join [13001_LeaseOutStatus] la on ls.TransId=la.TransId inner join [10001_TransIDDetails] td ");
            sb.AppendLine(" on td.TransId=ls.TransId inner join [10001_GeneralInfoDetails] g on td.TransId=g.TransId ");
            // The custom format "MM-dd-yyyy" uses literal hyphens, so the date text has the same
            // layout under any culture.
            sb.AppendLine(" where g.Branch='" + EscapeSqlValue(branch) + "' and ls.Customer='" + EscapeSqlValue(Customer) + "' and g.date<='" + (date).ToString("MM-dd-yyyy") + "' and Status=1 ");
            sb.AppendLine("  group by td.VSeries,Vnumber,ls.TransId,[Date],Tenure,AdvanceAmount ");
            return objTC.GetDataTableUsingQry(sb.ToString());

        }
        #region Depreciation
        /// <summary>
        /// Builds an in-memory depreciation header entity with an empty TransId. No database work
        /// happens here.
        /// </summary>
        public Entities.C13001_DepreciationGeneralDetailsEntity InsertDepreciationGeneralDetails(DateTime DepriciationDate,  string AssetCategory, decimal DepreciationPercentage)
        {
            Entities.C13001_DepreciationGeneralDetailsEntity _C13001_DepreciationGeneralDetailsEntity = new Entities.C13001_DepreciationGeneralDetailsEntity();
            _C13001_DepreciationGeneralDetailsEntity.TransId = "";
            _C13001_DepreciationGeneralDetailsEntity.AssetCategory = AssetCategory;
            _C13001_DepreciationGeneralDetailsEntity.DepreciationPercentage = DepreciationPercentage;
            _C13001_DepreciationGeneralDetailsEntity.DepriciationDate = DepriciationDate;
            _C13001_DepreciationGeneralDetailsEntity.AssetCategory = AssetCategory;
            return _C13001_DepreciationGeneralDetailsEntity;
        }
        /// <summary>
        /// Hands the depreciation JObject to a new APILeaseOutController and returns its string
        /// result.
        /// </summary>
        public string InsertDepreciation(JObject data)
        {
            return new APILeaseOutController().InsertDepreciation(data); ;
        }
        /// <summary>
        /// Loads depreciation data through a new APILeaseOutController as a DataSet.
        /// </summary>
        public DataSet RetriveDepreciationData(JObject data)
        {
            return new APILeaseOutController().RetriveDepreciationData(data);
        }
        /// <summary>
        /// Fills the category, percentage and date editors from the first depreciation header row,
        /// and leaves them unchanged when dt is empty. The category uses the same display-text
        /// round trip as the lease-out header. The date is assigned as text formatted with the
        /// current culture.
        /// </summary>
        public bool RetriveDepreciationGeneralDetails(DataTable dt, LookUpEdit lueAssetCateory, TextEdit txtDepreciationPercentage, DateEdit dtDepriciationDate)
        {

            List<Entities.C13001_DepreciationGeneralDetailsEntity> lstGeneral = new List<Entities.C13001_DepreciationGeneralDetailsEntity>();
            lstGeneral = GeneralController.DataTableToList<Entities.C13001_DepreciationGeneralDetailsEntity>(dt);
            if (lstGeneral.Count > 0)
            {
                lueAssetCateory.EditValue = lueAssetCateory.Properties.GetKeyValueByDisplayText(lueAssetCateory.Properties.GetDisplayText(lstGeneral[0].AssetCategory));
                txtDepreciationPercentage.Text = Convert.ToString(lstGeneral[0].DepreciationPercentage);
                dtDepriciationDate.EditValue = Convert.ToString(lstGeneral[0].DepriciationDate);
               
            }
            return true;
        }
        /// <summary>
        /// Reloads the depreciation grid with the shared sequence, writing AssetName, Depreciation,
        /// LastDepriciation and RowId to AN, DP, LD and RowId. The grid's DataSource must already
        /// be a DataTable with those columns.
        /// </summary>
        public bool RetriveDepreciationDetails(DataTable dtt, GridView gview, GridControl grid)
        {

            List<Entities.C13001_DepreciationDetailsEntity> lstDetails = new List<Entities.C13001_DepreciationDetailsEntity>();
            lstDetails = GeneralController.DataTableToList<Entities.C13001_DepreciationDetailsEntity>(dtt);
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
                dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstDetails.Count > 0)
            {

                for (int i = 0; i < lstDetails.Count; i++)
                {
                    DataRow dtRow = dt.NewRow();
                    dt.Rows.Add(dtRow);
                }
                grid.DataSource = dt;
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "AN", lstDetails[i].AssetName);
                    gview.SetRowCellValue(i, "DP", lstDetails[i].Depreciation);
                    gview.SetRowCellValue(i, "LD", lstDetails[i].LastDepriciation);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }

            return true;

        }
        #endregion
    }
}

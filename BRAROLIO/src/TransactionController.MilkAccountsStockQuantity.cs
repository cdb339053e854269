/*
 * Runs ad-hoc SQL for stock, bill-of-materials, milk-account and loan screens and either pushes
 * the results into DevExpress grids and lookup editors or reduces them to a single number or flag.
 * Each query is built as text in a StringBuilder, with string arguments passed through
 * EscapeSqlLiteral and dates written as MM-dd-yyyy literals, then run through
 * objTC.GetDataTableUsingQry. The lookup loaders prepend a "Select" row whose Id is "-1" before
 * binding, so the editors always have a placeholder to show. The Insert/Get methods hand their
 * JObject unchanged to a TestWebApi controller or to one of the objAPI* fields. GetBOMData calls
 * GetAvgRate once per returned row.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Sql;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using System.Text;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BRAROLIO;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// Reads the quantities recorded under transaction type '220104' up to dtDate and rewrites
        /// the grid from them. The Product argument filters g.Accountid and the UOM argument
        /// filters Executive. gcgrid.DataSource must be a DataTable. When the query returns
        /// nothing, the grid keeps its current rows.
        /// </summary>
        public void GetBOMData(DateTime dtDate, string Product, string UOM, DevExpress.XtraGrid.GridControl gcgrid, DevExpress.XtraGrid.Views.Grid.GridView gvgrid)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("select Product,UOM,isnull(Quantity,0)[Quantity] ");
            sb.AppendLine(" from [10001_TransIDDetails] td ");
            sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=td.TransId  ");
            sb.AppendLine("inner join [12001_InventoryDetails] id on id.transId=td.TransId ");
            sb.AppendLine(" where td.TransType='220104'  ");
            sb.AppendLine(" and g.Date<='" + dtDate.ToString("MM-dd-yyyy") + "' and g.Accountid='" + EscapeSqlLiteral(Product) + "' and  Executive='" + EscapeSqlLiteral(UOM) + "' ");
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            if (dt.Rows.Count > 0)
            {
                // The grid's own table is edited in place, so the rows appear in gvgrid without
                // rebinding.
                DataTable dtGrid = (DataTable)gcgrid.DataSource;
                if (dtGrid.Rows.Count > 0)
                {
                    // Clearing first makes grid rows 0..n-1 line up one-to-one with the query rows
                    // filled below.
                    dtGrid.Rows.Clear();
                }
                // Blank rows are added before any values are set, because SetRowCellValue needs an
                // existing row handle. This relies on handle i being the i-th added row.
                for (int m = 0; m < dt.Rows.Count; m++)
                {
                    dtGrid.Rows.Add(dtGrid.NewRow());
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Query column Product goes to grid column PI and Quantity goes to BOMQty; the
                    // grid uses its own column names.
                    gvgrid.SetRowCellValue(i, "PI", dt.Rows[i]["Product"]);
                    gvgrid.SetRowCellValue(i, "UOM", dt.Rows[i]["UOM"]);
                    gvgrid.SetRowCellValue(i, "BOMQty", dt.Rows[i]["Quantity"]);
                    decimal d = 0;
                    // One extra query per BOM line. When the product/UOM pair has no priced rows,
                    // d stays 0.
                    d = GetAvgRate(Convert.ToString(dt.Rows[i]["Product"]), Convert.ToString(dt.Rows[i]["UOM"]));
                    gvgrid.SetRowCellValue(i, "R", d);
                }
            }



        }

        /// <summary>
        /// Average rate for a product and UOM over transaction type '220204', computed in SQL as
        /// sum(Rate) / sum(Quantity). Example: rates 100 and 50 with quantities 10 and 5 give 150 /
        /// 15 = 10. The sum is of Rate itself, not Rate × Quantity. Any error returns 0.
        /// </summary>
        public decimal GetAvgRate(string Product, string UOM)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // An aggregate without GROUP BY always returns one row, and that row holds NULL
                // when nothing matches. If the quantities sum to zero, SQL Server either raises an
                // error, which the catch turns into 0, or yields NULL, which also becomes 0.
                sb.AppendLine(" select sum(isnull(Rate,0)) /Sum(isnull(Quantity,0))[AvgRate]  ");
                sb.AppendLine(" from [10001_TransIDDetails] td  ");
                sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=td.TransId   ");
                sb.AppendLine(" inner join [12001_InventoryDetails] id on id.transId=td.TransId ");
                sb.AppendLine("where td.TransType='220204'  AND Product='" + EscapeSqlLiteral(Product) + "' and UOM='" + EscapeSqlLiteral(UOM) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != null)
                    {
                        // DBNull from an empty aggregate maps to 0; anything else must convert to
                        // decimal.
                        return dt.Rows[0]["AvgRate"] == null || dt.Rows[0]["AvgRate"] == DBNull.Value || dt.Rows[0]["AvgRate"] == string.Empty ? 0 : Convert.ToDecimal(dt.Rows[0]["AvgRate"]);
                    }
                    else
                    {
                        return 0;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {

            }
            return 0;
        }

        /// <summary>
        /// True when at least one inventory row points back to TransId through its TTransid column
        /// and carries a non-empty TransId of its own. A failing query reads as false.
        /// </summary>
        public bool VerifyReturns(string TransId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" select TransId from [12001_InventoryDetails] where TTransid='" + EscapeSqlLiteral(TransId) + "'");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    // Only the first returned row is inspected; one hit is enough.
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                    {
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Same existence test as VerifyReturns, but against bill-adjustment rows whose TTransId
        /// equals TransId. Errors give false.
        /// </summary>
        public bool VerifyPendingAdjustments(string TransId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" select TransId from [10001_TowardsBillAdjustedDetails] where TTransId='" + EscapeSqlLiteral(TransId) + "'");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                    {
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Takes no arguments: true if any transaction of type '220105' anywhere in the data has
        /// inventory rows. GROUP BY gives one row per such TransId, and only the first is checked.
        /// </summary>
        public bool VerifyDirectProdcution()
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" select td.TransId  from [12001_InventoryDetails ] id inner join [10001_TransIDDetails] td  on td.TransId=id.TransId ");
                sb.AppendLine("where td.Transtype='220105' group by td.TransId ");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                    {
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        // Account Closing Details Retrive & Insert
        public string InsertAccountClosingDetails(Newtonsoft.Json.Linq.JObject data)
        {
            // A new API controller is created on every call; the returned string is whatever
            // insertData produces.
            TestWebApi.APIAccountClosingDetailsController objAAD = new TestWebApi.APIAccountClosingDetailsController();
            return objAAD.insertData(data);
        }


        public DataSet GetAccountClosingDetails(Newtonsoft.Json.Linq.JObject data)
        {
            // Forwards the filter JObject to RetriveData and returns its DataSet as-is.
            TestWebApi.APIAccountClosingDetailsController objAAD = new TestWebApi.APIAccountClosingDetailsController();
            return objAAD.RetriveData(data);
        }


        /// <summary>
        /// Binds the repository search lookup to every MasterType 1302 account with a non-empty
        /// short name. Both Id and AccountNo are the short name, so the stored edit value is the
        /// short name and not NodeId. The left join keeps accounts that have no address row.
        /// </summary>
        public void LoadMilkAccountNoDetailsGrid(RepositoryItemCustomSearchLookUpEditEdit cmb)
        {
           
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select mg.shortName[Id],ShortName [AccountNo],Name,RelationName,dbo.GetNAmebyId(City)[Village] ");
            sb.AppendLine("from Masterdetails   md  inner join [MasterGeneralDetails] mg on md.NodeId=mg.MasterName  ");
            sb.AppendLine("left join [10001_AddressInfoDetails] ad on ad.MasterNAme=md.NodeId ");
            sb.AppendLine("where md.MasterType=1302 and mg.shortName<>'' ");
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());


            // The placeholder goes at index 0 so it is the first entry; "-1" is its key and
            // "Select" is shown in every visible column.
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";

            dr["AccountNo"] = "Select";

            dr["Name"] = "Select";

            dr["RelationName"] = "Select";

            dr["Village"] = "Select";

            dt.Rows.InsertAt(dr, 0);

            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            // PopulateViewColumns creates the view columns, so it must run before Columns["Id"] is
            // touched or that lookup has nothing to find.
            cmb.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            // "*" lets the find panel search every column, so users can type a name, relation or
            // village as well as the account number.
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "Select";
        }

        /// <summary>
        /// Same query, placeholder and binding as the repository-item overload, applied through the
        /// standalone editor's Properties; a change to one belongs in both.
        /// </summary>
        public void LoadMilkAccountNoDetailsGrid(DevExpress.XtraEditors.SearchLookUpEdit cmb)
        {
          
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select mg.shortName[Id],ShortName [AccountNo],Name,RelationName,dbo.GetNAmebyId(City)[Village] ");
            sb.AppendLine("from Masterdetails   md  inner join [MasterGeneralDetails] mg on md.NodeId=mg.MasterName  ");
            sb.AppendLine("left join [10001_AddressInfoDetails] ad on ad.MasterNAme=md.NodeId ");
            sb.AppendLine("where md.MasterType=1302 and mg.shortName<>'' ");
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";

            dr["AccountNo"] = "Select";

            dr["Name"] = "Select";

            dr["RelationName"] = "Select";

            dr["Village"] = "Select";

            dt.Rows.InsertAt(dr, 0);

            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.Properties.NullText = "Select";
        }

        /// <summary>
        /// Resolves an account short name to its NodeId and raw City value and writes them into row
        /// i of gview. CustName always receives the NodeId. V is written only when ISupdate is
        /// false, so an edited row keeps its existing village. With no match or an error, the row
        /// is left unchanged.
        /// </summary>
        public void GetMilkDetailsByAccountNo(string AccountNo, int i, DevExpress.XtraGrid.Views.Grid.GridView gview, bool ISupdate)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select NodeId[Id],(City)[Village] from Masterdetails   md  inner join [MasterGeneralDetails] mg on md.NodeId=mg.MasterName  ");
                sb.AppendLine("  left join [10001_AddressInfoDetails] ad on ad.MasterNAme=md.NodeId where md.MasterType=1302 and mg.shortName<>'' and mg.shortName='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());

                if (dt.Rows.Count > 0)
                {
                    // A null NodeId counts as no match.
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                    {
                        gview.SetRowCellValue(i, "CustName", Convert.ToString(dt.Rows[0]["Id"]));
                        if (!ISupdate)
                        {
                            // V receives the City key here, not the village name that
                            // GetJnlByAccountNo writes.
                            gview.SetRowCellValue(i, "V", Convert.ToString(dt.Rows[0]["Village"]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills FC with the account NodeId, VID with the City key and V with the village name for
        /// row i. The three cells are blanked first, so an unknown account or a failed query leaves
        /// them empty rather than holding the previous account's values.
        /// </summary>
        public void GetJnlByAccountNo(string AccountNo, int i, DevExpress.XtraGrid.Views.Grid.GridView gview, bool ISupdate)
        {
            try
            {
                gview.SetRowCellValue(i, "FC", "");

                gview.SetRowCellValue(i, "VID", "");

                gview.SetRowCellValue(i, "V", "");

                StringBuilder sb = new StringBuilder();
                // dbo.GetNAmebyId turns the City key into the display name used for V.
                sb.AppendLine(" select NodeId[Id],(City)[Village],dbo.GetNAmebyId(City)[VillageName] from Masterdetails   md  inner join [MasterGeneralDetails] mg on md.NodeId=mg.MasterName  ");
                sb.AppendLine("  left join [10001_AddressInfoDetails] ad on ad.MasterNAme=md.NodeId where md.MasterType=1302 and mg.shortName<>'' and mg.shortName='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                    {
                        gview.SetRowCellValue(i, "FC", Convert.ToString(dt.Rows[0]["Id"]));

                        gview.SetRowCellValue(i, "VID", Convert.ToString(dt.Rows[0]["Village"]));

                        gview.SetRowCellValue(i, "V", Convert.ToString(dt.Rows[0]["VillageName"]));


                    }
                    else
                    {
                        // Reached when a row comes back but its NodeId is null.
                        gview.SetRowCellValue(i, "FC", "");

                        gview.SetRowCellValue(i, "VID", "");

                        gview.SetRowCellValue(i, "V", "");
                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception also ends with the three cells blank, matching the no-match case.
                gview.SetRowCellValue(i, "FC", "");

                gview.SetRowCellValue(i, "VID", "");

                gview.SetRowCellValue(i, "V", "");

            }
        }

        public string InsertLoanReceipts(Newtonsoft.Json.Linq.JObject data)
        {
            // Each loan-receipt call builds its own APILoanReceiptsController; none is kept
            // between calls.
            TestWebApi.APILoanReceiptsController objController = new TestWebApi.APILoanReceiptsController();
            return objController.insertData(data);
        }


        /// <summary>
        /// Returns the DataSet the loan-receipt form loads at start-up, as produced by the
        /// controller.
        /// </summary>
        public DataSet GetFormLoadLoanReceiptDetails(Newtonsoft.Json.Linq.JObject data)
        {
            TestWebApi.APILoanReceiptsController objController = new TestWebApi.APILoanReceiptsController();
            return objController.GetFormLoadLoanReceiptDetails(data);
        }

        public DataSet GetLoanReceipts(Newtonsoft.Json.Linq.JObject data)
        {
            TestWebApi.APILoanReceiptsController objController = new TestWebApi.APILoanReceiptsController();
            return objController.RetriveData(data);
        }

        public string InsertMultipleLoanReceipts(Newtonsoft.Json.Linq.JObject data)
        {
            // The multiple-entry variant uses a separate controller class from single loan
            // receipts.
            TestWebApi.APIMultipleLoanReceiptsController objController = new TestWebApi.APIMultipleLoanReceiptsController();
            return objController.insertData(data);
        }


        public DataSet GetMultipleLoanReceipts(Newtonsoft.Json.Linq.JObject data)
        {
            TestWebApi.APIMultipleLoanReceiptsController objController = new TestWebApi.APIMultipleLoanReceiptsController();
            return objController.RetriveData(data);
        }



        public string InsertInventoryData(Newtonsoft.Json.Linq.JObject data)
        {
            // Inventory saves and reads go through a fresh APIInventoryDetailsController on each
            // call.
            TestWebApi.APIInventoryDetailsController objController = new TestWebApi.APIInventoryDetailsController();
            return objController.insertData(data);
        }

        public DataSet RetriveInventoryData(Newtonsoft.Json.Linq.JObject data)
        {
            TestWebApi.APIInventoryDetailsController objController = new TestWebApi.APIInventoryDetailsController();
            return objController.RetriveData(data);
        }

        public string InsertMilkCollected(Newtonsoft.Json.Linq.JObject data)
        {
            // Unlike the methods above, the milk methods reuse the objAPIMC, objAPIMilkOB and
            // objAPIMilkINC fields, so every call on this controller shares one API instance.
            return objAPIMC.insertData(data);
        }

        public DataSet GetMilkCollected(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIMC.RetriveData(data);
        }

        public string InsertMilkOpeningBalance(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIMilkOB.insertData(data);
        }

        public DataSet GetMilkOpeningBalance(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIMilkOB.RetriveData(data);
        }

        public string InsertMilkInterestCalculation(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIMilkINC.insertData(data);
        }

        public DataSet GetMilkInterestCalculation(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIMilkINC.RetriveData(data);
        }

        // Recovery details
        public string InsertRecoveryDetails(Newtonsoft.Json.Linq.JObject data)
        {
            // Recovery details likewise reuse the shared objAPIRecovery field.
            return objAPIRecovery.insertData(data);
        }

        public DataSet GetRecoveryDetails(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIRecovery.RetriveData(data);
        }



        /// <summary>
        /// Loads the bins (MasterType '1202') assigned to Location into lueMaster. Both branches
        /// prepend "Select"/-1 and bind the same way, so even a location with no bins gets a
        /// one-row list. Either way, the editor ends with its value on "-1".
        /// </summary>
        public void LoadBinBasedonLocation(DevExpress.XtraEditors.LookUpEdit lueMaster, string Location)
        {
            DataTable dtData = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select mt.NodeId[Id],mt.Name from MasterDetails mt  inner join [10001_AssignMasterDetails] ma  ");
            // The AssignMaster<>'-1' condition keeps a Location argument of "-1", the placeholder
            // key, from matching any assignment.
            sb.AppendLine(" on ma.MasterId=mt.NodeId and ma.MasterType='1202' where mt.MasterType='1202'  and AssignMaster='" + EscapeSqlLiteral(Location) + "' and  AssignMaster<>'-1' ");
            dtData = objTC.GetDataTableUsingQry(sb.ToString());
            if (dtData.Rows.Count > 0)
            {
                DataRow dr;
                dr = dtData.NewRow();
                dr["Name"] = "Select";
                dr["Id"] = "-1";
                dtData.Rows.InsertAt(dr, 0);
                lueMaster.Properties.DataSource = null;
                lueMaster.Properties.ValueMember = "Id";
                lueMaster.Properties.DisplayMember = "Name";
                lueMaster.Properties.DataSource = dtData;
                // PopulateColumns and ForceInitialize come before the display-text lookup so that
                // it resolves against the newly bound table and returns the placeholder's "-1".
                lueMaster.Properties.PopulateColumns();
                lueMaster.Properties.ForceInitialize();
                lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText("Select");
            }
            else
            {

                DataRow dr;
                dr = dtData.NewRow();
                dr["Name"] = "Select";
                dr["Id"] = "-1";
                dtData.Rows.InsertAt(dr, 0);
                lueMaster.Properties.DataSource = null;
                lueMaster.Properties.ValueMember = "Id";
                lueMaster.Properties.DisplayMember = "Name";
                lueMaster.Properties.DataSource = dtData;
                lueMaster.Properties.PopulateColumns();
                lueMaster.Properties.ForceInitialize();
                lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText("Select");
            }
        }


        /// <summary>
        /// Returns the MRP in force on date: the row whose WEF is the latest one not after date.
        /// Example: WEF values d1 &lt; d2 ≤ date &lt; d3 select d2's MRP. A missing row, an MRP of
        /// 0 or below, or an error gives 0. If several rows share that WEF, the first is used.
        /// </summary>
        public decimal GetBatchMRP(string id, DateTime date)
        {
            try
            {
                DataTable dtBatchMRP = new DataTable();
                StringBuilder sbBatchMRP = new StringBuilder();
                sbBatchMRP.AppendLine(" select isnull(MRP,0)[MRP] from [12001_MasterMRPDetails] where MasterId='" + EscapeSqlLiteral(id) + "' and WEF=(select MAX(WEF) from [12001_MasterMRPDetails] where  MasterId='" + EscapeSqlLiteral(id) + "' and WEF<='" + date.ToString("MM-dd-yyyy") + "') ");
                dtBatchMRP = objTC.GetDataTableUsingQry(sbBatchMRP.ToString());
                if (dtBatchMRP.Rows.Count > 0)
                {
                    if (dtBatchMRP.Rows[0][0] != DBNull.Value && dtBatchMRP.Rows[0][0] != null && Convert.ToString(dtBatchMRP.Rows[0][0]) != string.Empty && Convert.ToDecimal(dtBatchMRP.Rows[0][0]) > 0)
                    {
                        return Convert.ToDecimal(dtBatchMRP.Rows[0][0]);
                    }
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Stock on hand up to date, as received minus issued from the stock ledger. The mode comes
        /// from feature flags in FrmMainForm.lstFCDEnt, checked in order: MRP mode matches sd.MRP
        /// in base units; otherwise SKU mode uses SKU quantities and can also filter on
        /// ProductBatch; otherwise only the product is matched. Example: 100 received and 30 issued
        /// gives 70.
        /// </summary>
        public decimal GetAvalableQuantity(string id, string ProductBatch, decimal MRP, DateTime date, bool Isupdate, string TransId)
        {
            try
            {
                DataTable dtBatchMRP = new DataTable();
                StringBuilder sbBatchMRP = new StringBuilder();

                // The MRP flag is tested first, so when both the MRP and SKU flags are on, MRP
                // mode wins and ProductBatch is ignored.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)EnumPropertyBag.TransactionDetails_CreationMRP).Status)
                {
                    sbBatchMRP.AppendLine(" select isnull(sum(sd.ReceivedQty),0)-isnull(sum(sd.IssuedQty),0)[AvailableQty] ");
                    sbBatchMRP.AppendLine(" from [12001_StockLedgerDetails]  sd  inner join [10001_TransIDDetails] td on td.TransId=sd.TransId  ");
                    sbBatchMRP.AppendLine(" inner join [12001_InventoryDetails] id  on id.Product=sd.Productid and id.RowId=sd.RowId  ");
                    sbBatchMRP.AppendLine(" where sd.productId='" + EscapeSqlLiteral(id) + "' and sd.MRP=" + MRP + " and sd.MRP>0 and Date<='" + date.ToString("MM-dd-yyyy") + "' ");
                    // When editing, the transaction's own ledger lines are left out, so the stock
                    // it already consumed counts as available again.
                    if (Isupdate)
                    {
                        sbBatchMRP.AppendLine(" and td.TransId<>'" + EscapeSqlLiteral(TransId) + "' ");
                    }
                    sbBatchMRP.AppendLine(" group by sd.productId, id.MRP  ");
                    // HAVING drops groups with zero or negative balance. Example: 20 received and
                    // 20 issued returns no row, so the method returns 0.
                    sbBatchMRP.AppendLine(" having(isnull(sum(sd.ReceivedQty),0)-isnull(sum(sd.IssuedQty),0)>0) ");
                }
                else if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)EnumPropertyBag.TransactionDetails_CreationSKU).Status)
                {
                    sbBatchMRP.AppendLine(" select isnull(sum(sd.ReceivedQtyInsku),0)-isnull(sum(sd.IssuedQtyinsku),0)[AvailableQty] ");
                    sbBatchMRP.AppendLine(" from [12001_StockLedgerDetails]  sd  inner join [10001_TransIDDetails] td on td.TransId=sd.TransId  ");
                    sbBatchMRP.AppendLine(" inner join [12001_InventoryDetails] id  on id.Product=sd.Productid and id.RowId=sd.RowId  ");
                    sbBatchMRP.AppendLine(" where sd.productId='" + EscapeSqlLiteral(id) + "' and sd.MRP=" + MRP + " and sd.MRP>0 and Date<='" + date.ToString("MM-dd-yyyy") + "' ");
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)EnumPropertyBag.TransactionDetails_ProductBatch).Status)
                    {
                        sbBatchMRP.AppendLine("and sd.ProductBatch='" + EscapeSqlLiteral(ProductBatch) + "' ");
                    }
                    if (Isupdate)
                    {
                        sbBatchMRP.AppendLine(" and td.TransId<>'" + EscapeSqlLiteral(TransId) + "' ");
                    }
                    // Grouping by batch and MRP can yield several rows; only the first row's
                    // balance is returned below.
                    sbBatchMRP.AppendLine(" group by sd.productId,sd.ProductBatch,id.MRP  ");
                    sbBatchMRP.AppendLine(" having(isnull(sum(sd.ReceivedQtyInsku),0)-isnull(sum(sd.IssuedQtyinsku),0)>0) ");
                }
                else
                {
                    sbBatchMRP.AppendLine(" select isnull(sum(sd.ReceivedQty),0)-isnull(sum(sd.IssuedQty),0)[AvailableQty] ");
                    sbBatchMRP.AppendLine(" from [12001_StockLedgerDetails]  sd  inner join [10001_TransIDDetails] td on td.TransId=sd.TransId  ");
                    sbBatchMRP.AppendLine(" inner join [12001_InventoryDetails] id  on id.Product=sd.Productid and id.RowId=sd.RowId  ");
                    sbBatchMRP.AppendLine(" where sd.productId='" + EscapeSqlLiteral(id) + "'  and Date<='" + date.ToString("MM-dd-yyyy") + "' ");
                    if (Isupdate)
                    {
                        sbBatchMRP.AppendLine(" and td.TransId<>'" + EscapeSqlLiteral(TransId) + "' ");
                    }
                    sbBatchMRP.AppendLine(" group by sd.productId  ");
                    sbBatchMRP.AppendLine(" having(isnull(sum(sd.ReceivedQty),0)-isnull(sum(sd.IssuedQty),0)>0) ");
                }
                dtBatchMRP = objTC.GetDataTableUsingQry(sbBatchMRP.ToString());
                if (dtBatchMRP.Rows.Count > 0)
                {
                    if (dtBatchMRP.Rows[0][0] != DBNull.Value && dtBatchMRP.Rows[0][0] != null && Convert.ToString(dtBatchMRP.Rows[0][0]) != string.Empty && Convert.ToDecimal(dtBatchMRP.Rows[0][0]) > 0)
                    {
                        return Convert.ToDecimal(dtBatchMRP.Rows[0][0]);
                    }
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// True when a transaction of type '230015' already carries BillRef. On update, TransId
        /// itself is excluded, so re-saving a transaction with its own reference does not count as
        /// a clash. Errors give false.
        /// </summary>
        public bool VerifyBillRef(string BillRef, string TransId, bool Isupdate)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();

                if (Isupdate)
                {
                    sb.AppendLine(" select  BillReference from [10001_GeneralInfoDetails]  al inner join [10001_TransIDDetails] td on al.TransId=td.TransId ");
                    sb.AppendLine(" where td.TransType='230015' and BillReference='" + EscapeSqlLiteral(BillRef) + "'   and td.TransId<>'" + EscapeSqlLiteral(TransId) + "' ");
                }
                else
                {
                    sb.AppendLine(" select  BillReference from [10001_GeneralInfoDetails]  al inner join [10001_TransIDDetails] td on al.TransId=td.TransId ");
                    sb.AppendLine(" where td.TransType='230015' and BillReference='" + EscapeSqlLiteral(BillRef) + "'  ");
                }
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                    {
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Lists every Location/Bin/Date combination where the product appears in transactions of
        /// type '220101' or '220204', newest date first. Because Date is part of the grouping, one
        /// location and bin can appear on several rows. An error returns the empty table.
        /// </summary>
        public DataTable GetLocationAndBins(string id)
        {
            DataTable dtData = new DataTable();
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select Location,Bin,Date from [10001_TransIDDetails] a inner Join [12001_StockLedgerDetails]  d on a.TransId=d.TransId ");
                sb.AppendLine(" where d.Productid='" + EscapeSqlLiteral(id) + "' and TransType in ('220101','220204') ");
                sb.AppendLine(" group by Location,Bin,Date order by Date desc ");
                dtData = objTC.GetDataTableUsingQry(sb.ToString());
                return dtData;
            }
            catch (Exception ex)
            {
                return dtData;
            }
        }

        #region NIDHI CODE

        /// <summary>
        /// Finds the customer NodeId and its AssignMaster for a Nidhi account short name and
        /// selects them in the two editors. The key is turned into display text and back to a key,
        /// so it only takes effect when each editor's bound list already holds that key. With no
        /// match, both editors keep their current values.
        /// </summary>
        public void GetNidhiCustomerNames(string accountNo, DevExpress.XtraEditors.LookUpEdit lueCustomer, DevExpress.XtraEditors.LookUpEdit lueAccountType)
        {

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select NodeId[Customer],(AssignMaster)[Account] from Masterdetails mt ");
            sb.AppendLine(" inner join [10001_AssignMasterDetails] am on am.MasterId=mt.NodeId and mt.MasterType=1302 ");
            // The short-name filter appears both in the join and in WHERE; either one alone limits
            // the rows to that account.
            sb.AppendLine(" inner join [MasterGeneralDetails] mg on mg.MasterName=mt.NodeId and mg.ShortName='" + EscapeSqlLiteral(accountNo) + "' ");
            sb.AppendLine(" where mt.MasterType=1302 and mg.ShortName='" + EscapeSqlLiteral(accountNo) + "' ");
            DataTable dT = objTC.GetDataTableUsingQry(sb.ToString());
            if (dT != null && dT.Rows.Count > 0)
            {
                lueCustomer.EditValue = lueCustomer.Properties.GetKeyValueByDisplayText(lueCustomer.Properties.GetDisplayText(dT.Rows[0]["Customer"].ToString()));
                lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText(dT.Rows[0]["Account"].ToString()));
            }
        }

        /// <summary>
        /// Modifies the caller's table in place by inserting the "Select"/-1 row at index 0. The
        /// table needs string-compatible Id, AccountNo and Name columns. Passing the same table
        /// twice adds a second placeholder.
        /// </summary>
        public void LoadAllNidhiAccountNoDetailsForSearch(CustomSearchLookUpEditEdit cmb, DataTable dt)
        {
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";

            dr["AccountNo"] = "Select";

            dr["Name"] = "Select";

            dt.Rows.InsertAt(dr, 0);

            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.Properties.NullText = "Select";
        }

        #endregion

        /// <summary>
        /// Returns true only when no general-info row has a date in the range from dtFDate to
        /// dtTDate. BETWEEN includes both end dates, so a row dated exactly dtTDate makes the
        /// result false.
        /// </summary>
        public bool checkEditFY(DateTime dtFDate, DateTime dtTDate)
        {
            StringBuilder sb = new StringBuilder();
            // Whole rows are fetched, but only their count is used.
            sb.AppendLine(" select * from [10001_GeneralInfoDetails] where date between '" + dtFDate.ToString("MM-dd-yyyy") + "' and '" + dtTDate.ToString("MM-dd-yyyy") + "' ");
            if (objTC.GetDataTableUsingQry(sb.ToString()).Rows.Count > 0)
            {
                return false;
            }
            else
            { return true; }

        }
    }


}

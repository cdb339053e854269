/*
 * Screen helpers for shares, contra payments, account-to-customer assignment and imported
 * receipts, all reading and writing DevExpress editors and grid views. Lookups are filled from the
 * GetMasterData stored procedure, and other data comes through objTC. Each Insert method reads the
 * grid row by row into entities and saves them in one call, first deleting the transaction's
 * stored rows when IsUpdate is set. Each matching Retrive method loads the stored entities back
 * and writes them into the grid by row position. Cells are addressed by short column names such as
 * ANO, C and RowId, so the grid must use those column names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        public void loadMasterLookUpEditsSP(List<Entities.MasterDetailEntity> lstMDEnt, int MasterType, DevExpress.XtraEditors.LookUpEdit lueMaster,string transType)
        {
            StringBuilder strLevelTypeLEs = new StringBuilder();
            strLevelTypeLEs.AppendLine(" GetMasterData ");

            // Calls GetMasterData with the master type as its only parameter, on a connection of
            // its own. The adapter opens and closes that connection during Fill.
            System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand()
            {
                Connection = new System.Data.SqlClient.SqlConnection("Password=<password>;Persist Security Info=True;User ID=<user>;Initial Catalog=<database>;Data Source=<server>"),
                CommandType = CommandType.StoredProcedure,
                CommandText = "GetMasterData",
                Parameters = 
                {
                    new System.Data.SqlClient.SqlParameter("@MasterType",MasterType),

                }
            };
            System.Data.SqlClient.SqlDataAdapter objAdapter = new System.Data.SqlClient.SqlDataAdapter(objCmd);
            DataTable dt = new DataTable();

            objAdapter.Fill(dt);
            // A placeholder row with NodeID -1 and the text Select is put at the top, so the
            // lookup always has a no-choice entry, even when the procedure returns nothing.
            DataRow drowTop = dt.NewRow();
            drowTop["NodeID"] = -1;
            drowTop["Name"] = "Select";
            dt.Rows.InsertAt(drowTop, 0);

            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            #region For product search
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // Gets the display text for key -1 and then the key for that text. This starts the
            // edit on the placeholder row when the lookup matches.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
            #endregion
            // Each master type reads its own entry in FrmMainForm.lstFCDEnt by Id. Find returns
            // null when no entry has that Id, so the list must hold one. A master type with no
            // case here leaves the editor enabled on Select.
            switch (MasterType)
            {
                case (int)Masters.Branch:

                    bool FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status;
                    // When the entry's Status is true, the method returns at once. The user then
                    // chooses freely, starting from Select.
                    if (FCStatus)
                    {
                        return;
                    }
                    // Otherwise the editor is set to the entry's DefaultValue, matched through its
                    // display text, and then made read-only, disabled and hidden. The value stays
                    // fixed but off screen. The cases below repeat this pattern with their own Id.
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;
                case (int)Masters.Currency:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;


                case (int)Masters.Division:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;



                case (int)Masters.Department:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;


                case (int)Masters.Project:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;


                case (int)Masters.ProfitCenter:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;


                case (int)Masters.CostCenter:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;

                case (int)Masters.WareHouse:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;
                case (int)Masters.Bin:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;

                case (int)Masters.Brand:

                    FCStatus = FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).Status;
                    if (FCStatus)
                    {
                        return;
                    }
                    lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).DefaultValue));
                    lueMaster.ReadOnly = true;
                    lueMaster.Enabled = false;
                    lueMaster.Visible = false;
                    break;

            }

        }




        public void LoadMemberShipDetailsiInShareTrnsfers(string MNo, DevExpress.XtraEditors.LookUpEdit lueName, DevExpress.XtraEditors.LookUpEdit lueCategory, DevExpress.XtraEditors.TextEdit txtMemberno)
        {

            List<Entities.C130001_MemberShipDetailsEntity> lstMemShipDetails = new List<Entities.C130001_MemberShipDetailsEntity>();


            // Only the first member returned for the number is used. The name and category lookups
            // are set by converting the stored value to its display text and back to a key, so
            // they must already hold a row with that value.
            IEnumerable<Entities.C130001_MemberShipDetailsEntity> objmshipDetails = objTC.GetMemberShipDetailsWithMNo(MNo);
            if (objmshipDetails != null)
            {
                lstMemShipDetails = objmshipDetails.ToList();
            }



            if (lstMemShipDetails.Count > 0)
            {

                txtMemberno.Text = lstMemShipDetails[0].CustomerCode.ToString();

                lueName.EditValue = lueName.Properties.GetKeyValueByDisplayText(lueName.Properties.GetDisplayText(lstMemShipDetails[0].RowId));

                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(lstMemShipDetails[0].Category));

            }
            else
            {
                // With no member found, both lookups go back to their Select row and the number
                // box is cleared.
                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText("Select");

                lueName.EditValue = lueName.Properties.GetKeyValueByDisplayText("Select");

                txtMemberno.Text = "";
            }


        }

        public void GetNoOfShares(string CustomerCode, string Customer, string Category, DevExpress.XtraEditors.TextEdit txtNoShares)
        {
            StringBuilder strqry = new StringBuilder();
            try
            {
                // The box is set to 0 before the query runs. It stays 0 when the query returns no
                // row or fails.
                txtNoShares.Text = "0";
                strqry.AppendLine(" select isnull(SUM(Debit)-SUM(credit),0)[NoOfShares] from [13001_SharesLedgerDetails] l inner join [10001_TransIDDetails] td on l.TransId=td.TransId  ");
                // Values are put into the SQL text through EscapeSql. The HAVING clause drops the
                // result when the member's net debit minus credit is zero or less, so a member
                // without a positive holding gets no row and the box keeps 0.
                strqry.AppendLine("  where Membershipno='" + EscapeSql(CustomerCode) + "' and Customer='" + EscapeSql(Customer) + "' and Category='" + EscapeSql(Category) + "'  having ( isnull(SUM(Debit)-SUM(credit),0))>0 ");

                DataTable dtShares = objTC.GetDataTableUsingQry(strqry.ToString());
                if (dtShares.Rows.Count > 0)
                {
                    if (dtShares.Rows[0][0] != DBNull.Value && dtShares.Rows[0][0] != null && Convert.ToString(dtShares.Rows[0][0]) != string.Empty)
                    {
                        txtNoShares.Text = Convert.ToString(dtShares.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception)
            {

                txtNoShares.Text = "0";
            }

        }

        public void GetShareValue(string CustomerCode, string Customer, string Category, DevExpress.XtraEditors.TextEdit txtshareValue)
        {
            StringBuilder strqry = new StringBuilder();
            try
            {
                txtshareValue.Text = "0";
                // The share value is an average weighted by each entry's net shares. For example,
                // 10 shares at 100 and 5 at 120 give (1000 + 600) / 15 = 106.67.
                strqry.AppendLine(" select isnull(sum(ShareValue*(l.debit-l.Credit))/sum((l.debit-l.Credit)),0)[ShareValue] from [13001_SharesLedgerDetails] l inner join [10001_TransIDDetails] td on l.TransId=td.TransId  ");
                // As in GetNoOfShares, the HAVING clause returns no row unless the net holding is
                // positive, so the box then keeps 0.
                strqry.AppendLine("  where Membershipno='" + EscapeSql(CustomerCode) + "' and Customer='" + EscapeSql(Customer) + "' and Category='" + EscapeSql(Category) + "' having ( isnull(SUM(Debit)-SUM(credit),0))>0  ");

                DataTable dtShares = objTC.GetDataTableUsingQry(strqry.ToString());
                if (dtShares.Rows.Count > 0)
                {
                    if (dtShares.Rows[0][0] != DBNull.Value && dtShares.Rows[0][0] != null && Convert.ToString(dtShares.Rows[0][0]) != string.Empty)
                    {
                        txtshareValue.Text = Convert.ToString(dtShares.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception)
            {

                txtshareValue.Text = "0";
            }

        }

        public bool CheckAccountSeries(string Series)
        {
            StringBuilder strqry = new StringBuilder();
            try
            {
                // The stored series is lowercased before the comparison, but the argument is not.
                // Only an argument with no uppercase letters can match. Empty stored series are
                // never matched.
                strqry.AppendLine(" select series from [13001_AccountSeriesDetails] where lower(Series)='" + EscapeSql(Series) + "' and   Series<>''  ");

                DataTable dtseries = objTC.GetDataTableUsingQry(strqry.ToString());
                if (dtseries.Rows.Count > 0)
                {
                    // True only when a matching row exists with a non-empty series. A failed query
                    // also gives false, so a false result does not tell "absent" from "error".
                    if (dtseries.Rows[0][0] != DBNull.Value && dtseries.Rows[0][0] != null && Convert.ToString(dtseries.Rows[0][0]) != string.Empty)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {

                return false;
            }

        }

        #region Contra
        public bool InsertContraPaymentDDetail(string TransId, GridView gvView, bool IsUpdate)
        {
            // On update, the transaction's stored payment details are deleted first. Re-saving
            // then replaces them instead of adding a second set.
            if (IsUpdate)
            {
                objTC.DeletePDDetails(TransId);
            }

            List<Entities.C10001_PaymentDetailsEntity> lstPdDetails = new List<Entities.C10001_PaymentDetailsEntity>();
            // DataRowCount counts only data rows, which excludes the new-item row, so every saved
            // row comes from a filled grid line.
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                Entities.C10001_PaymentDetailsEntity objPdDetails = new Entities.C10001_PaymentDetailsEntity();

                objPdDetails.TransId = TransId;
                objPdDetails.AccountId = Convert.ToString(gvView.GetRowCellValue(i, "AI"));
                // Amount, customer, payment mode and transfer type are stored as 0 or empty. Only
                // the account, row id, instrument fields and payment type come from the grid.
                objPdDetails.Amount = 0;
                objPdDetails.Customer = "";
                objPdDetails.RowId = Convert.ToString(gvView.GetRowCellValue(i, "RowId"));
                objPdDetails.InstrumentDetails = Convert.ToString(gvView.GetRowCellValue(i, "IDetails"));
                objPdDetails.PaymentMode = "";
                objPdDetails.PaymentType = Convert.ToString(gvView.GetRowCellValue(i, "RT"));
                objPdDetails.InstrumentNo = Convert.ToString(gvView.GetRowCellValue(i, "INo"));
                // The instrument date is kept only when both the instrument number and the date
                // cell are non-empty. Otherwise it is stored as null.
                if (gvView.GetRowCellValue(i, "INo") != null && Convert.ToString(gvView.GetRowCellValue(i, "INo")) != string.Empty && Convert.ToString(gvView.GetRowCellValue(i, "ID")) != string.Empty)
                {
                    objPdDetails.InstrumentDate = Convert.ToDateTime(gvView.GetRowCellValue(i, "ID"));
                }
                else
                {
                    objPdDetails.InstrumentDate = null;
                }
                objPdDetails.TransferType = "";
                // BodySerialNo records the grid position, so stored rows keep the order of the
                // screen.
                objPdDetails.BodySerialNo = i;
                objPdDetails.CompanyId = FrmLogin.CompanyId;

                lstPdDetails.Add(objPdDetails);
            }
            objTC.InsertPDDetailEntity(lstPdDetails);
            return true;
        }

        public bool RetriveContraPaymentDetails(string transId, GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<Entities.C10001_PaymentDetailsEntity> lstPdDetails = new List<Entities.C10001_PaymentDetailsEntity>();

            IEnumerable<Entities.C10001_PaymentDetailsEntity> objpddetails = objTC.GettingPDDetails(transId);
            if (objpddetails != null)
            {
                lstPdDetails = objpddetails.ToList();
            }
            // Rows are not added here. Values go into the grid's existing rows 0 to n-1, so the
            // grid must already hold at least as many rows as there are stored details.
            DataTable dt = (DataTable)grid.DataSource;
            grid.DataSource = dt;
            if (lstPdDetails.Count > 0)
            {


                grid.DataSource = dt;

                for (int i = 0; i < lstPdDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "INo", lstPdDetails[i].InstrumentNo);
                    gview.SetRowCellValue(i, "ID", lstPdDetails[i].InstrumentDate);
                    gview.SetRowCellValue(i, "IDetails", lstPdDetails[i].InstrumentDetails);
                    gview.SetRowCellValue(i, "RT", lstPdDetails[i].PaymentType);
                }
            }
            return true;
        }
        #endregion
        #region

        public bool DeleteAssignAccountToCustomer(string TransId)
        {
            return objTC.DeleteAssignAccountToCustomer(TransId);
        }
        public bool InsertAssignAccountToCustomer(string TransId, string AccountNo, string Customer, string Executive, DateTime WEF, bool IsUpdate)
        {
            // On update, the old assignments are removed first, so the new one replaces them.
            if (IsUpdate)
            {
                objTC.DeleteAssignAccountToCustomer(TransId);
            }

            Entities.C13001_AssignAccountToCustomerEntity objPdDetails = new Entities.C13001_AssignAccountToCustomerEntity();

            objPdDetails.TransId = TransId;
            objPdDetails.AccountNo = AccountNo;
            objPdDetails.Customer = Customer;
            objPdDetails.Executive = Executive;
            objPdDetails.WEF = WEF;
            // In this single-row form, TTransId is the transaction's own id. The grid form below
            // takes TTransId from each row instead.
            objPdDetails.TTransId = TransId;
            objTC.InsertAssignAccountToCustomerEntity(objPdDetails);

            return true;
        }

        /// <summary>
        /// Saves one assignment per grid row. Every row gets the same executive and effective date,
        /// passed in by the caller.
        /// </summary>
        public bool InsertAssignAccountToCustomer(string TransId, GridView gvView, string Executive, DateTime WEF, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteAssignAccountToCustomer(TransId);
            }

            List<Entities.C13001_AssignAccountToCustomerEntity> lstPdDetails = new List<Entities.C13001_AssignAccountToCustomerEntity>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                Entities.C13001_AssignAccountToCustomerEntity objPdDetails = new Entities.C13001_AssignAccountToCustomerEntity();

                objPdDetails.TransId = TransId;
                objPdDetails.AccountNo = Convert.ToString(gvView.GetRowCellValue(i, "ANO"));
                objPdDetails.Customer = Convert.ToString(gvView.GetRowCellValue(i, "C"));
                objPdDetails.Executive = Executive;
                objPdDetails.WEF = WEF;
                objPdDetails.TTransId = Convert.ToString(gvView.GetRowCellValue(i, "TTransId"));

                lstPdDetails.Add(objPdDetails);
            }
            objTC.InsertAssignAccountToCustomerEntity(lstPdDetails);
            return true;
        }
        public bool RetriveAssignAccountToCustomer(string transId, GridView gview, DevExpress.XtraGrid.GridControl grid, DevExpress.XtraEditors.DateEdit deWEF, DevExpress.XtraEditors.LookUpEdit ToExecutive)
        {
            List<Entities.C13001_AssignAccountToCustomerEntity> lstPdDetails = new List<Entities.C13001_AssignAccountToCustomerEntity>();

            IEnumerable<Entities.C13001_AssignAccountToCustomerEntity> objpddetails = objTC.GettingAssignAccountToCustomer(transId);
            if (objpddetails != null)
            {
                lstPdDetails = objpddetails.ToList();
            }
            // Blank rows are appended to the grid's current table, and values are then written to
            // rows 0 to n-1. The table must start empty for the values to land in the new rows.
            DataTable dt = (DataTable)grid.DataSource;
            grid.DataSource = dt;
            if (lstPdDetails.Count > 0)
            {
                for (int i = 0; i < lstPdDetails.Count; i++)
                {
                    DataRow drow = dt.NewRow();
                    dt.Rows.Add(drow);
                }

                grid.DataSource = dt;

                for (int i = 0; i < lstPdDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "ANO", lstPdDetails[i].AccountNo);
                    gview.SetRowCellValue(i, "C", lstPdDetails[i].Customer);
                    // The executive and effective date are single editors set inside the loop.
                    // After the loop they show the last stored row's values.
                    ToExecutive.EditValue = ToExecutive.Properties.GetKeyValueByDisplayText(ToExecutive.Properties.GetDisplayText(lstPdDetails[i].Executive));
                    deWEF.DateTime = lstPdDetails[i].WEF;
                    gview.SetRowCellValue(i, "TTransId", lstPdDetails[i].TTransId);
                }
            }
            return true;
        }
        #endregion
        #region import Receipt
        public bool InsertimportReceiptDetails(string TransId, GridView gvView, bool IsUpdate)
        {
            // On update, the transaction's stored receipts are deleted before the grid rows are
            // saved again.
            if (IsUpdate)
            {
                objTC.DeleteimportReceiptDetails(TransId);
            }

            List<Entities.C13001_importReceiptDetailsEntity> lstPdDetails = new List<Entities.C13001_importReceiptDetailsEntity>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
              Entities.C13001_importReceiptDetailsEntity objPdDetails = new Entities.C13001_importReceiptDetailsEntity();

                objPdDetails.TransId = TransId;
                objPdDetails.AccountNo = Convert.ToString(gvView.GetRowCellValue(i, "ANO"));
                objPdDetails.Customer = Convert.ToString(gvView.GetRowCellValue(i, "C"));
                objPdDetails.AccountType = Convert.ToString(gvView.GetRowCellValue(i, "AT"));
                // Convert turns an empty cell (null) into DateTime.MinValue and 0. An empty string
                // or other non-date or non-number text throws instead, and nothing is saved.
                objPdDetails.Date = Convert.ToDateTime(gvView.GetRowCellValue(i, "D"));
                objPdDetails.RowId = Convert.ToString(gvView.GetRowCellValue(i, "RowId"));
                objPdDetails.Amount = Convert.ToDecimal(gvView.GetRowCellValue(i, "Amt"));
                objPdDetails.ReceiptNo = Convert.ToString(gvView.GetRowCellValue(i, "RNO"));
                // BodySerialNo holds the row's grid position, 0 first, so stored receipts keep the
                // screen order.
                objPdDetails.BodySerialNo = i;
              
                lstPdDetails.Add(objPdDetails);
            }
            objTC.InsertimportReceiptDetailsEntity(lstPdDetails);
            return true;
        }
        public bool RetriveimportReceiptDetails(string transId, GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<Entities.C13001_importReceiptDetailsEntity> lstPdDetails = new List<Entities.C13001_importReceiptDetailsEntity>();

            IEnumerable<Entities.C13001_importReceiptDetailsEntity> objpddetails = objTC.GettingimportReceiptDetails(transId);
            if (objpddetails != null)
            {
                lstPdDetails = objpddetails.ToList();
            }
            // As in RetriveAssignAccountToCustomer, blank rows are appended and then filled by
            // position from row 0. A table that already holds rows gets the values written over
            // its first rows.
            DataTable dt = (DataTable)grid.DataSource;
            grid.DataSource = dt;
            if (lstPdDetails.Count > 0)
            {
                for (int i = 0; i < lstPdDetails.Count; i++)
                {
                    DataRow drow = dt.NewRow();
                    dt.Rows.Add(drow);
                }

                grid.DataSource = dt;

                for (int i = 0; i < lstPdDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "ANO", lstPdDetails[i].AccountNo);
                    gview.SetRowCellValue(i, "C", lstPdDetails[i].Customer);
                    gview.SetRowCellValue(i, "AT", lstPdDetails[i].AccountType);
                    gview.SetRowCellValue(i, "Amt", lstPdDetails[i].Amount);
                    gview.SetRowCellValue(i, "D", lstPdDetails[i].Date);
                    gview.SetRowCellValue(i, "RNO", lstPdDetails[i].ReceiptNo);
                    // RowId is restored too, so a later save with IsUpdate writes the same row ids
                    // back.
                    gview.SetRowCellValue(i, "RowId", lstPdDetails[i].RowId);

                }
            }
            return true;
        }
        public bool DeleteimportReceiptDetails(string TransId)
        {
            return objTC.DeleteimportReceiptDetails(TransId);
        }
        #endregion
    }
}

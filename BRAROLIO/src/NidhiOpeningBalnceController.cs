/*
 * Builds the entity lists saved for an opening-balance transaction from a DevExpress grid and
 * header values, and loads saved data back into the form's editors and grid. Save and load calls
 * go through one shared APIMilkOpeningBalance instance. The grid columns Acct, Debit, Credit,
 * BIllNo, RowId, AccountId and V tie the methods together: the insert builders read them and the
 * retrieve methods write them. RetriveOBNidhiDetails creates the grid rows that
 * RetriveAccountPaymentOpeningDetailsNidhi later fills by index, so the first call gives the
 * second its rows.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using TestWebApi;

namespace BRAROLIO
{
    public class NidhiOpeningBalnceController
    {
        /// <summary>
        /// One API client is shared by the three data-access methods below; each forwards its
        /// JObject unchanged and returns the client's result as it is.
        /// </summary>
        APIMilkOpeningBalance objAPIMilkOB = new APIMilkOpeningBalance();
        public String InsertMilkOpeningBalance(JObject data)
        {
            return objAPIMilkOB.insertData(data);
        }

        public DataSet GetMilkOpeningBalance(JObject data)
        {
            return objAPIMilkOB.RetriveData(data);
        }

        public DataSet GetFormLoadMilkOpeningBalance(JObject data)
        {
           return objAPIMilkOB.GetFormLoadMilkOpeningBalance(data);


        }
        /// <summary>
        /// Copies the header arguments into a new entity without saving anything, maps
        /// controlAccount to AccountId, and sets PartyCode and SubTypeCode to empty strings.
        /// </summary>
        public C10001_GeneralInfoDetailsEntity InsertGeneralInfoDetail(String TransId, DateTime date, String branch, String currency, decimal exchangeRate, String controlAccount, String executive, String billReference, String remarks, bool IsUpdate)
        {
            var Data = new C10001_GeneralInfoDetailsEntity
            {
                TransId = TransId,
                Date = date,
                Branch = branch,
                Currency = currency,
                ExchangeRate = exchangeRate,
                AccountId = controlAccount,
                Executive = executive,
                BillReference = billReference,
                Remarks = remarks,
                PartyCode = "",
                SubTypeCode = ""

            };
            return Data;
        }
        /// <summary>
        /// Turns each grid row with a positive Debit or Credit into a balanced pair of ledger
        /// entries between the row's Acct and the header AccountID, with amounts multiplied by ER.
        /// A row with both amounts positive yields four entries and a row with neither yields none,
        /// so the list length need not match the row count. lstGI supplies the cost-centre city,
        /// looked up by the row's AccountId.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorULOpeningBalanceedgerTableNidhi(GridView gview, String TransId, String AccountID, String Currency, decimal ER, String BodyName, DateTime dtDate, List<C10001_AddressInfoDetailsEntity> lstGI)
        {




            List<C10001_LedgerDetailsEntity> ldEntity = new List<C10001_LedgerDetailsEntity>();
            C10001_LedgerDetailsEntity ldEnt = new C10001_LedgerDetailsEntity();
            try
            {
                // Loops over the view's data rows by row handle, so entries follow the view's row
                // order rather than the underlying table's.
                for (int i = 0; i < gview.DataRowCount; i++)
                {

                    String City = "";

                    // If no address entry has a MasterName equal to the row's AccountId, Find
                    // returns null and the City access throws; the catch turns that case, or a
                    // null AccountId cell, into City "-1".
                    try
                    {

                        C10001_AddressInfoDetailsEntity objCity = lstGI.Find(p => p.MasterName == ((gview.GetRowCellValue(i, "AccountId")).ToString()));
                        City = objCity.City.ToString();

                    }
                    catch (Exception)
                    {
                        City = "-1";

                    }

                    // Only a positive Debit produces entries; zero or negative values add nothing
                    // for this side.
                    if (Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) != 0 && Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) > 0)
                    {
                        // The first entry of the pair debits the row's Acct against the header
                        // AccountID. Example: Debit 100 with ER 2 gives a debit of 200 on Acct
                        // here and a credit of 200 on AccountID in the next entry, so the pair
                        // nets to zero.
                        ldEnt = new C10001_LedgerDetailsEntity();
                        ldEnt.TransId = TransId;
                        ldEnt.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                        // Both entries of a pair, and all four when both amounts are positive,
                        // share BodySerialNo i, the view row handle.
                        ldEnt.BodySerialNo = i;
                        ldEnt.Division = "-1";
                        ldEnt.Department = "-1";
                        // The row's AccountId, BIllNo and city are carried in the Project,
                        // ProfitCenter and CostCenter fields, while Division and Department are
                        // fixed at "-1".
                        ldEnt.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                        ldEnt.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();
                        ldEnt.CostCenter = City;
                        ldEnt.BodyName = BodyName;
                        ldEnt.Account = gview.GetRowCellValue(i, "Acct").ToString();
                        ldEnt.ContraAccount = AccountID;
                        ldEnt.Debit = (Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) * ER);
                        ldEnt.Credit = Convert.ToDecimal(0);
                        ldEnt.Date = dtDate;
                        ldEnt.InstrumentDate = null;
                        ldEnt.Narration = string.Empty;
                        ldEnt.InstrumentNo = "";
                        ldEntity.Add(ldEnt);

                        // In the mirror entry, Account and ContraAccount swap places and the same
                        // converted amount moves to Credit.
                        ldEnt = new C10001_LedgerDetailsEntity();
                        ldEnt.TransId = TransId;
                        ldEnt.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                        ldEnt.BodySerialNo = i;
                        ldEnt.Division = "-1";
                        ldEnt.Department = "-1";
                        ldEnt.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                        ldEnt.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();
                        ldEnt.CostCenter = City;
                        ldEnt.BodyName = BodyName;
                        ldEnt.ContraAccount = gview.GetRowCellValue(i, "Acct").ToString(); ;
                        ldEnt.Account = AccountID;
                        ldEnt.Credit = (Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) * ER);
                        ldEnt.Debit = Convert.ToDecimal(0);
                        ldEnt.Date = dtDate;
                        ldEnt.InstrumentDate = null;
                        ldEnt.Narration = "";
                        ldEnt.InstrumentNo = "";
                        ldEntity.Add(ldEnt);

                    }
                    // A positive Credit is handled independently of Debit, with the sides
                    // reversed: Acct is credited and AccountID is debited by Credit times ER.
                    if (Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) != 0 && Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) > 0)
                    {
                        ldEnt = new C10001_LedgerDetailsEntity();
                        ldEnt.TransId = TransId;
                        ldEnt.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                        ldEnt.BodySerialNo = i;
                        ldEnt.Division = "-1";
                        ldEnt.Department = "-1";
                        ldEnt.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                        ldEnt.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();
                        ldEnt.CostCenter = City;
                        ldEnt.BodyName = BodyName;
                        ldEnt.Account = gview.GetRowCellValue(i, "Acct").ToString();
                        ldEnt.ContraAccount = AccountID;
                        ldEnt.Credit = (Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) * ER);
                        ldEnt.Debit = Convert.ToDecimal(0);
                        ldEnt.Date = dtDate;
                        ldEnt.InstrumentDate = null;
                        ldEnt.Narration = "";
                        ldEnt.InstrumentNo = "";
                        ldEntity.Add(ldEnt);

                        // This mirror entry debits AccountID with the same converted Credit
                        // amount, which balances the entry above.
                        ldEnt = new C10001_LedgerDetailsEntity();
                        ldEnt.TransId = TransId;
                        ldEnt.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                        ldEnt.BodyName = BodyName;
                        ldEnt.BodySerialNo = i;
                        ldEnt.Division = "-1";
                        ldEnt.Department = "-1";
                        ldEnt.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                        ldEnt.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();
                        ldEnt.CostCenter = City;
                        ldEnt.ContraAccount = gview.GetRowCellValue(i, "Acct").ToString(); ;
                        ldEnt.Account = AccountID;
                        ldEnt.Debit = (Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) * ER);
                        ldEnt.Credit = Convert.ToDecimal(0);
                        ldEnt.Date = dtDate;
                        ldEnt.InstrumentDate = null;
                        ldEnt.Narration = string.Empty;
                        ldEnt.InstrumentNo = "";
                        ldEntity.Add(ldEnt);

                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                throw;
            }


            return ldEntity;
        }
        /// <summary>
        /// Reads the grid's bound DataTable directly rather than the view, so every table row is
        /// included in table order whatever the view shows, even rows with zero amounts. The cast
        /// throws if DataSource is not a DataTable. DBNull cells become empty strings or zero, and
        /// BodySerialNo is the row index as text.
        /// </summary>
        public List<C10001_OpeningBalanceDetailsEntity> InsertOBNidhiDetail(String TransId, GridControl grid, bool IsUpdate)
        {
            List<C10001_OpeningBalanceDetailsEntity> lstOBEntity = new List<C10001_OpeningBalanceDetailsEntity>();
            System.Data.DataTable GridData = (System.Data.DataTable)grid.DataSource;
            for (int i = 0; i < GridData.Rows.Count; i++)
            {
                var Data = new C10001_OpeningBalanceDetailsEntity
                {
                    TransId = TransId,

                    Account = (GridData.Rows[i]["Acct"] is System.DBNull) ? string.Empty : Convert.ToString(GridData.Rows[i]["Acct"]),
                    Debit = (GridData.Rows[i]["Debit"] is System.DBNull) ? decimal.Zero : Convert.ToDecimal(GridData.Rows[i]["Debit"]),
                    Credit = (GridData.Rows[i]["Credit"] is System.DBNull) ? decimal.Zero : Convert.ToDecimal(GridData.Rows[i]["Credit"]),
                    BillDate = null,
                    BillNo = (GridData.Rows[i]["BIllNo"] is System.DBNull) ? string.Empty : Convert.ToString(GridData.Rows[i]["BIllNo"]),
                    RowId = (GridData.Rows[i]["RowId"] is System.DBNull) ? string.Empty : Convert.ToString(GridData.Rows[i]["RowId"]),
                    BodySerialNo = i.ToString()


                };
                lstOBEntity.Add(Data);
            }
            return lstOBEntity;
        }
        /// <summary>
        /// Builds one payment detail per view data row, taking BIllNo as AccountNo and AccountId as
        /// Customer, with Balance fixed at "0.00" and AccountBranch blank.
        /// </summary>
        public List<C13001_AccountPaymentDetailsEntity> InsertAccountPaymentNidhiopeningbalnaceDetails(String TransId, GridView gvView, bool IsUpdate)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAccntPaymntDetails = new List<C13001_AccountPaymentDetailsEntity>();


            for (int i = 0; i <= gvView.DataRowCount - 1; i++)
            {


                var Data = new C13001_AccountPaymentDetailsEntity
                {
                    TransId = TransId,
                    AccountNo = Convert.ToString(gvView.GetRowCellValue(i, "BIllNo")),
                    Customer = Convert.ToString(gvView.GetRowCellValue(i, "AccountId")),
                    Balance = "0.00",
                    AccountBranch = "",
                    RowId = Convert.ToString(gvView.GetRowCellValue(i, "RowId")),                    
                    Narration = ((gvView.GetRowCellValue(i, "V") == DBNull.Value)  || (gvView.GetRowCellValue(i, "V") == null) ? "" : Convert.ToString(gvView.GetRowCellValue(i, "V"))),
                    BodySerialNo = i,

                };


                lstAccntPaymntDetails.Add(Data);
            }


            return lstAccntPaymntDetails;




        }
        /// <summary>
        /// Fills the header editors from the first row of dt, so an empty table makes the [0] index
        /// throw. Returns true whenever it does not throw.
        /// </summary>
        public bool RetriveTransactionGeneralInfo(String TransId, DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, LookUpEdit accountId, LookUpEdit executive, TextEdit billReference, MemoEdit remarks, bool IsUpdate)
        {
            var presentGeneralInfoDetails = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt)[0];
            date.EditValue = presentGeneralInfoDetails.Date;
            // Each lookup gets the display text for the stored value and then the key with that
            // text, so the editor ends up holding the key whose display text matches.
            branch.EditValue = branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(presentGeneralInfoDetails.Branch));
            currency.EditValue = currency.Properties.GetKeyValueByDisplayText(currency.Properties.GetDisplayText(presentGeneralInfoDetails.Currency));
            exchangeRate.Text = presentGeneralInfoDetails.ExchangeRate.ToString();
            accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(presentGeneralInfoDetails.AccountId));
            executive.EditValue = executive.Properties.GetKeyValueByDisplayText(executive.Properties.GetDisplayText(presentGeneralInfoDetails.Executive));
            billReference.Text = presentGeneralInfoDetails.BillReference;
            remarks.Text = presentGeneralInfoDetails.Remarks;
            return true;
        }
        /// <summary>
        /// Replaces the grid's contents with the saved rows. It clears the bound table, adds one
        /// blank row per entity, rebinds the table and then writes each column through the view.
        /// </summary>
        public bool RetriveOBNidhiDetails(string transId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C10001_OpeningBalanceDetailsEntity> lstOBEntity = new List<C10001_OpeningBalanceDetailsEntity>();

            lstOBEntity = GeneralController.DataTableToList<C10001_OpeningBalanceDetailsEntity>(dtt);
            System.Data.DataTable Griddt = (System.Data.DataTable)grid.DataSource;

            if (Griddt.Rows.Count > 0)
            {
                Griddt.Rows.Clear();
            }

            if (lstOBEntity.Count > 0)
            {
                for (int i = 0; i < lstOBEntity.Count; i++)
                {
                    DataRow dr = Griddt.NewRow();
                    Griddt.Rows.Add(dr);
                }
                grid.DataSource = Griddt;
                // Values are written by view row handle i, so entity i lands in the i-th row in
                // the order the view presents the rows.
                for (int i = 0; i < lstOBEntity.Count; i++)
                {

                    gview.SetRowCellValue(i, "Acct", lstOBEntity[i].Account);
                    gview.SetRowCellValue(i, "Debit", lstOBEntity[i].Debit);
                    gview.SetRowCellValue(i, "Credit", lstOBEntity[i].Credit);
                    gview.SetRowCellValue(i, "BIllNo", lstOBEntity[i].BillNo);
                    gview.SetRowCellValue(i, "RowId", lstOBEntity[i].RowId);
                }
            }
            return true;
        }
        /// <summary>
        /// Writes Customer and Narration into the AccountId and V columns of view rows 0 to n-1,
        /// matching entities to rows by position only. It adds no rows, so it relies on rows
        /// already present, such as those created by RetriveOBNidhiDetails.
        /// </summary>
        public bool RetriveAccountPaymentOpeningDetailsNidhi(string transId, DataTable dtt, GridView gview)
        {
            List<C13001_AccountPaymentDetailsEntity> lstPaymentEntity = new List<C13001_AccountPaymentDetailsEntity>();

            lstPaymentEntity = GeneralController.DataTableToList<C13001_AccountPaymentDetailsEntity>(dtt);
            if (lstPaymentEntity.Count > 0)
            {
                for (int i = 0; i < lstPaymentEntity.Count; i++)
                {


                    gview.SetRowCellValue(i, "AccountId", lstPaymentEntity[i].Customer);
                    gview.SetRowCellValue(i, "V", lstPaymentEntity[i].Narration);
                }
            }
            return true;
        }
        

    }

}

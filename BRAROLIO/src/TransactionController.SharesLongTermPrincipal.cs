/*
 * Serves the DevExpress editors and grids of the deposit, share and loan screens. It fills lookups
 * from master-detail lists and the feature list held in FrmMainForm. It looks up accounts and
 * members through inline SQL run by objTC.GetDataTableUsingQry, and hands share and commission
 * JSON to per-call API controller instances. It also totals the principal repaid on a loan up to a
 * given date. Each lookup-setting method selects an item by round-tripping a value through
 * GetDisplayText and GetKeyValueByDisplayText, so the lookup must already be bound before these
 * methods run.
 */
using DevExpress.XtraEditors.Repository;
using Entities;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.XtraEditors;
using System.Text;
using TestWebApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Binds lueMaster to active, non-node entries of one master type and preselects a
        /// placeholder. FindAll returns a new list, so inserting the placeholder leaves the
        /// caller's lstMDEnt unchanged. Node 106000001 is always left out.
        /// </summary>
        public void loadMasterLookUpEditsTT(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string transType)
        {
            List<MasterDetailEntity> lstfiltMDEnt = lstMDEnt.FindAll(p => p.MasterType == MasterType && !p.NodeType && p.NodeID != 106000001 && p.status);
            // load empty row
            MasterDetailEntity objMDEnt = new MasterDetailEntity();
            // NodeID -1 is the key that every method below selects to mean "nothing chosen", so
            // the placeholder must keep this value.
            objMDEnt.NodeID = -1;
            objMDEnt.Name = "Select";
            lstfiltMDEnt.Insert(0, objMDEnt);
            // load lookuedit
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = lstfiltMDEnt;
            // PopulateColumns builds the drop-down columns from the new data source, and
            // ForceInitialize applies the settings before EditValue is set.
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // Turns "-1" into display text and back into a key, which selects the placeholder row
            // inserted above.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText("-1"));
            // For the listed master types, a feature entry whose Status is false fixes the value
            // to that entry's DefaultValue and hides the editor. Each feature id used here must be
            // present in FrmMainForm.lstFCDEnt, because the result of Find is read without a
            // check. Master types not listed keep the editable placeholder.
            switch (MasterType)
            {
                case (int)Masters.Branch: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.Currency: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.Division: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.Department: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.Project: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.ProfitCenter: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.CostCenter: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.WareHouse: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.Bin: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                case (int)Masters.Brand: { if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).Status) { lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).DefaultValue)); lueMaster.ReadOnly = true; lueMaster.Enabled = false; lueMaster.Visible = false; } break; }
                default: break;
            }
        }
        /// <summary>
        /// Returns true when a leaf master of type 1327 already has this name, compared
        /// case-insensitively after trimming. Single quotes are doubled before the text goes into
        /// the SQL literal.
        /// </summary>
        public bool VerifySerialno(string SerNoName)
        {
            // Any failure, including a null SerNoName (Trim throws), falls through to false, so a
            // lookup error looks the same as "not found".
            try
            {
                DataTable dt = new DataTable();
                StringBuilder stbr = new StringBuilder();
                stbr.AppendLine(" select NodeID from MasterDetails where MasterType=1327 and NodeType=0 and lower(Name)='" + SerNoName.Trim().ToLower().Replace("'", "''") + "' ");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
                // A row counts as a match only if its first column holds a non-empty value.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Selects in lueInAccount the deposit type of an account, unless that account is closed.
        /// </summary>
        public void GetIntAdjustmentDetailsByAccountNo(string AccountNo, LookUpEdit lueInAccount)
        {
            StringBuilder stbr = new StringBuilder();
            // The placeholder is selected before the query runs, so an early return below leaves
            // the lookup empty rather than showing the previous value.
            lueInAccount.EditValue = lueInAccount.Properties.GetKeyValueByDisplayText(lueInAccount.Properties.GetDisplayText("-1"));
            stbr.AppendLine(" select bb.AccountId[DepositType] ");
            // The CASE always yields 'Open' or 'Close', so the null checks below only guard an
            // unexpected schema.
            stbr.AppendLine(" ,case when ac.[Status]=1 then 'Open' else 'Close'end [Status]	 ");
            stbr.AppendLine(" from  [13001_DepositGeneralDetails] b 	 ");
            stbr.AppendLine(" inner join [10001_TransIDDetails] tr on b.TransId=tr.TransId ");
            stbr.AppendLine(" inner join [10001_GeneralInfoDetails] bb on b.TransId=bb.TransId	 ");
            stbr.AppendLine(" inner join [13001_AccountStatusDetails] ac on ac.Accountno=b.AccountNo  ");
            stbr.AppendLine(" where b.AccountNo='" + (AccountNo ?? "").Replace("'", "''") + "' ");
            DataTable dt = objTC.GetDataTableUsingQry(stbr.ToString());
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Status"] != null && dt.Rows[0]["Status"] != DBNull.Value)
                {
                    // Only the first joined row is checked. A closed account shows a message and
                    // keeps the placeholder.
                    if (Convert.ToString(dt.Rows[0]["Status"]) == "Close")
                    {
                        XtraMessageBox.Show("Account No already Closed", "Deposits");
                        return;
                    }
                    // The DepositType column holds the account id, and it becomes the lookup key
                    // through the display-text round trip.
                    lueInAccount.EditValue = lueInAccount.Properties.GetKeyValueByDisplayText(lueInAccount.Properties.GetDisplayText(dt.Rows[0]["DepositType"]));
                }
            }
            else
            {
                lueInAccount.EditValue = lueInAccount.Properties.GetKeyValueByDisplayText(lueInAccount.Properties.GetDisplayText("-1"));
            }
        }
        /// <summary>
        /// Fills the member number, name and category of a membership number, taken from membership
        /// records of transaction type 230001. No row or any exception clears all three controls.
        /// </summary>
        public void GetCustomerCodeDetails(string MemberShipNo, LookUpEdit lueName, LookUpEdit lueCategory, TextEdit txtMemberno)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder stbr = new StringBuilder();
                stbr.AppendLine("select td.[TransId],[PurchaseDate],[CustomerType],[MemberShipNo],[CustomerCode],[Director],[No.OfShares][NoOfShares],[Category],[ShareValue],[EntranceFee],[Amount1],[Amount2],[RowId],[Salutation],[Name],[OpeningDivident],[OldMemberNo],''[CustomerCodeName],''[MemberNo] from [130001_MemberShipDetails] m inner join [10001_TransIdDetails] td on m.TransId=td.TransId where td.TransType='230001' and MemberShipNo='" + (MemberShipNo ?? "").Replace("'", "''") + "'");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is used. The CustomerCode null test decides the
                    // name lookup too, and that lookup takes RowId as its key.
                    txtMemberno.Text = dt.Rows[0]["CustomerCode"] == null ? "" : Convert.ToString(dt.Rows[0]["CustomerCode"]);
                    lueName.EditValue = lueName.Properties.GetKeyValueByDisplayText(lueName.Properties.GetDisplayText(dt.Rows[0]["CustomerCode"] == null ? "-1" : Convert.ToString(dt.Rows[0]["RowId"])));
                    lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(dt.Rows[0]["Category"] == null ? "" : Convert.ToString(dt.Rows[0]["Category"])));
                }
                else
                {
                    // Here the reset passes the literal display text "Select" instead of the "-1"
                    // key used elsewhere. It therefore depends on the placeholder row being named
                    // exactly "Select".
                    lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText("Select");
                    lueName.EditValue = lueName.Properties.GetKeyValueByDisplayText("Select");
                    txtMemberno.Text = "";
                }
            }
            catch
            {
                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText("Select");
                lueName.EditValue = lueName.Properties.GetKeyValueByDisplayText("Select");
                txtMemberno.Text = "";
            }
        }
        /// <summary>
        /// Like GetCustomerCodeDetails, but it accepts transaction types 230001 or 230002, also
        /// filters by category and fills only txtMemberno.
        /// </summary>
        public void GetMemberNoByCategory(string MemberShipNo, string Category, TextEdit txtMemberno)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder stbr = new StringBuilder();
                stbr.AppendLine("select td.[TransId],[PurchaseDate],[CustomerType],[MemberShipNo],[CustomerCode],[Director],[No.OfShares][NoOfShares],[Category],[ShareValue],[EntranceFee],[Amount1],[Amount2],[RowId],[Salutation],[Name],[OpeningDivident],[OldMemberNo],''[CustomerCodeName],''[MemberNo] from [130001_MemberShipDetails] m inner join [10001_TransIdDetails] td on m.TransId=td.TransId where td.TransType in ('230001','230002') and MemberShipNo='" + (MemberShipNo ?? "").Replace("'", "''") + "' and Category='" + (Category ?? "").Replace("'", "''") + "'");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
                if (dt.Rows.Count > 0)
                {
                    txtMemberno.Text = dt.Rows[0]["CustomerCode"] == null ? "" : Convert.ToString(dt.Rows[0]["CustomerCode"]);
                }
                else
                {
                    // No matching membership for this category clears the number and warns the
                    // user. An exception clears it without a message.
                    txtMemberno.Text = "";
                    XtraMessageBox.Show("Please Select Valid Category", "Shares Transfers");
                }
            }
            catch
            {
                txtMemberno.Text = "";
            }
        }
        /// <summary>
        /// True when the membership number of the given membership transaction already has ledger
        /// entries of type 230003 or 230005. The screen can use this to block a further transfer or
        /// closing. Errors return false.
        /// </summary>
        public bool VerifyShareTransferorClosing(string TransId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder stbr = new StringBuilder();
                stbr.AppendLine("select MemberShipNo,CustomerCode,Customer,Category ");
                stbr.AppendLine("from [13001_SharesLedgerDetails]  sd  ");
                stbr.AppendLine("inner join [10001_TransIDDetails] td on sd.TransId=td.TransId   ");
                stbr.AppendLine("where MemberShipNo in (select m.MemberShipNo  ");
                stbr.AppendLine("from [130001_MemberShipDetails] m where TransId='" + (TransId ?? "").Replace("'", "''") + "') ");
                stbr.AppendLine("and td.TransType in('230003','230005') ");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
                // Same first-cell test as VerifySerialno: one non-empty MemberShipNo is enough.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Like VerifyShareTransferorClosing, but it looks up the receiving customer code of a
        /// share transfer and checks for ledger entries of type 230005 only.
        /// </summary>
        public bool VerifyShareClosing(string TransId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder stbr = new StringBuilder();
                stbr.AppendLine("select MemberShipNo,CustomerCode,Customer,Category ");
                stbr.AppendLine("from [13001_SharesLedgerDetails]  sd  ");
                stbr.AppendLine("inner join [10001_TransIDDetails] td on sd.TransId=td.TransId   ");
                stbr.AppendLine("where MemberShipNo in (select m.ToCustomerCode  ");
                stbr.AppendLine("from [13001_ShareTransferDetails] m where TransId='" + (TransId ?? "").Replace("'", "''") + "') ");
                stbr.AppendLine("and td.TransType in('230005') ");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Refills the grid with Date, Amount and RowId from dtt. It reuses the DataTable already
        /// bound to the grid, so grid.DataSource must be a DataTable that has D, Amt and RowId
        /// columns. It returns true in every case that finishes.
        /// </summary>
        public bool RetriveDepositPaidDetails(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_DepositPaidDetailsEntity> lstCEnt = new List<C13001_DepositPaidDetailsEntity>();
            lstCEnt = GeneralController.DataTableToList<C13001_DepositPaidDetailsEntity>(dtt);

            DataTable dtnew = (DataTable)grid.DataSource;
            if (dtnew.Rows.Count > 0)
            {
                // Clearing the bound table first keeps earlier rows from staying in the grid.
                dtnew.Rows.Clear();
            }
            grid.DataSource = dtnew;
            if (lstCEnt.Count > 0)
            {
                // Blank rows are added first, one per entry, and their cells are filled through
                // the view afterwards. Row handle j is used as the list index, so this relies on
                // the view's handles following the table order.
                for (int i = 0; i < lstCEnt.Count; i++)
                {
                    DataRow dr = dtnew.NewRow();
                    dtnew.Rows.Add(dr);
                }
                grid.DataSource = dtnew;
                for (int j = 0; j < lstCEnt.Count; j++)
                {
                    gview.SetRowCellValue(j, "D", lstCEnt[j].Date);
                    gview.SetRowCellValue(j, "Amt", lstCEnt[j].Amount);
                    gview.SetRowCellValue(j, "RowId", lstCEnt[j].RowId);
                }
            }
            return true;
        }
        /// <summary>
        /// Returns active deposits whose account type is a deposit with DepositType '4', with names
        /// resolved by dbo.GetNameById. On a query failure the result is an empty DataTable, not
        /// null.
        /// </summary>
        public DataTable GetRDDetails()
        {
            DataTable dt = new DataTable();
            try
            {
                StringBuilder stbr = new StringBuilder();
                stbr.AppendLine(" select Branch,(gg.AccountId)[DepositID],dbo.GetNameById(gg.AccountId)[DepositName] ");
                stbr.AppendLine(" ,dd.MemberName[NameID],dbo.GetNameById(dd.MemberName)[Name],gg.TransId,dg.AccountNo,dbo.GetNameById(dg.AccountNo)[AccountNoName],dg.OpenDate ");
                stbr.AppendLine("  from [13001_DepositGeneralDetails] dg  ");
                stbr.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=dg.TransId ");
                stbr.AppendLine(" inner join [10001_GeneralInfoDetails] gg on td.TransId=gg.TransId ");
                stbr.AppendLine(" inner join [13001_DepositDetails] dd on dd.TransId=gg.TransId and dd.[Status]=1 ");
                stbr.AppendLine(" inner join [13001_AccountTypeDetails] at on  ");
                stbr.AppendLine(" at.MasterId=gg.AccountId and at.Deposit=1 and DepositType='4' ");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// Lists deposit number records of transaction type 230006, giving rate, maturity and
        /// amount with ids and names side by side. Errors yield an empty table.
        /// </summary>
        public DataTable GetDepositLoanDetails()
        {
            DataTable dt = new DataTable();
            try
            {
                StringBuilder stbr = new StringBuilder();
                // Each id column goes with a GetNamebyId name column, so lookups can bind the id
                // as the value and the name as the display text.
                stbr.AppendLine(" select dd.InterestRate[ROIID],dbo.GetNamebyId(dd.InterestRate)[InterestRateName] ");
                stbr.AppendLine(" ,dd.MaturityAmount,dd.MaturityDate,dg.OpenDate								   ");
                stbr.AppendLine(" ,dg.AccountNo[DepositNoId],dbo.GetNameById(dg.AccountNo)[DepostNoName],		   ");
                stbr.AppendLine(" g.AccountId[DepositTypeId],dbo.GetNameById(g.AccountId)[DepositName]			   ");
                stbr.AppendLine(" ,Amount[Deposit Amount],dg.TransId														   ");
                stbr.AppendLine(" from [13001_DepositNumberDetails] dd											   ");
                stbr.AppendLine(" inner join [13001_DepositGeneralDetails] dg on dg.TransId=dd.TransId			   ");
                stbr.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=dd.TransId				   ");
                stbr.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=dd.TransId					   ");
                stbr.AppendLine(" where td.TransType='230006'													   ");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// Lists loan accounts of transaction type 230007 with their loan date. Errors yield an
        /// empty table.
        /// </summary>
        public DataTable GetLoanDetails()
        {
            DataTable dt = new DataTable();
            try
            {
                StringBuilder stbr = new StringBuilder();
                stbr.AppendLine(" select g.TransId,g.AccountNo[AccountNoId] ");
                stbr.AppendLine(" ,dbo.GetNameById(g.AccountNo)[AccountNoName],g.LoanDate ");
                stbr.AppendLine(" from [13001_LoanGeneralDetails] g ");
                stbr.AppendLine(" inner join [10001_TransIDDetails] td on g.TransId=td.TransId ");
                stbr.AppendLine(" where td.TransType='230007' ");
                dt = objTC.GetDataTableUsingQry(stbr.ToString());
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// This and the following wrappers each create a new API controller per call and pass the
        /// JObject through unchanged, so no state is kept between calls.
        /// </summary>
        public string InsertShareAllocation(JObject data)
        {
            APIShareAllocationController obj = new APIShareAllocationController();
            return obj.insertData(data);
        }
        public DataSet GetShareAllocation(JObject data)
        {
            APIShareAllocationController obj = new APIShareAllocationController();
            return obj.RetriveData(data);
        }
        public string InsertSharesTransfer(JObject data)
        {
            APISharesTransferController obj = new APISharesTransferController();
            return obj.insertData(data);
        }
        public DataSet GetSharesTransfer(JObject data)
        {
            APISharesTransferController obj = new APISharesTransferController();
            return obj.RetriveData(data);
        }
        public string InsertSharesClosing(JObject data)
        {
            APISharesClosingController obj = new APISharesClosingController();
            return obj.insertData(data);
        }
        public DataSet GetSharesClosing(JObject data)
        {
            APISharesClosingController obj = new APISharesClosingController();
            return obj.RetriveData(data);
        }
        public string InsertComissionPayments(JObject data)
        {
            APIComissionPaymentsController obj = new APIComissionPaymentsController();
            return obj.insertData(data);
        }
        public DataSet GetComissionPayments(JObject data)
        {
            APIComissionPaymentsController obj = new APIComissionPaymentsController();
            return obj.RetriveData(data);
        }
        /// <summary>
        /// Adds up the principal part of each instalment whose period ends on or before ALDate.
        /// Outstanding starts at LoanAmount and each period's interest is figured on it.
        /// </summary>
        public decimal CalLongTarmPriniciple(DateTime LoanDate, DateTime EMIDate, int EMIType, int Tenure, DateTime ALDate, decimal LoanAmount, decimal EMIAmount, decimal IR)
        {
            decimal Total = 0;
            decimal IRAmt = 0;
            decimal Outstanding = 0;
            Outstanding = LoanAmount;
            // Period i runs from EMIDate shifted back by one step to EMIDate shifted by i steps. A
            // step is a day, 7 days, 15 days, or 1, 3, 6 or 12 months, by EMIType. Final_Month and
            // unknown types step monthly.
            for (int i = 0; i < Tenure; i++)
            {
                DateTime PeriodStartDate = EMIType == (int)EMILogic.Daily ? EMIDate.AddDays(i - 1) :
                                     (EMIType == (int)EMILogic.Weekly ? EMIDate.AddDays((i - 1) * 7) :
                                     (EMIType == (int)EMILogic.BiMonthly ? EMIDate.AddDays((i - 1) * 15) :
                                     (EMIType == (int)EMILogic.Monthly ? EMIDate.AddMonths(i - 1) :
                                     (EMIType == (int)EMILogic.Quaterly ? EMIDate.AddMonths((i - 1) * 3) :
                                     (EMIType == (int)EMILogic.HalfYearly ? EMIDate.AddMonths((i - 1) * 6) :
                                     (EMIType == (int)EMILogic.Yearly ? EMIDate.AddMonths((i - 1) * 12) :
                                     (EMIType == (int)EMILogic.Final_Month ? EMIDate.AddMonths(i - 1) : EMIDate.AddMonths(i - 1))))))));


                DateTime PeriodEndDate = EMIType == (int)EMILogic.Daily ? EMIDate.AddDays(i) :
                                  (EMIType == (int)EMILogic.Weekly ? EMIDate.AddDays(i * 7) :
                                  (EMIType == (int)EMILogic.BiMonthly ? EMIDate.AddDays(i * 15) :
                                  (EMIType == (int)EMILogic.Monthly ? EMIDate.AddMonths(i) :
                                  (EMIType == (int)EMILogic.Quaterly ? EMIDate.AddMonths(i * 3) :
                                  (EMIType == (int)EMILogic.HalfYearly ? EMIDate.AddMonths(i * 6) :
                                  (EMIType == (int)EMILogic.Yearly ? EMIDate.AddMonths(i * 12) :
                                  (EMIType == (int)EMILogic.Final_Month ? EMIDate.AddMonths(i) : EMIDate.AddMonths(i))))))));
                // The loop stops at the first period ending after ALDate. The extra i == 0 test
                // sets Total to 0, which it already is at that point.
                if (i == 0 && PeriodStartDate > LoanDate && ALDate < PeriodEndDate)
                {
                    Total = 0;
                    break;
                }
                else if (ALDate < PeriodEndDate)
                {
                    break;
                }
                // The first period is clipped to start at LoanDate. A period starting exactly on
                // LoanDate counts one extra day, so the loan date itself earns interest.
                PeriodStartDate = PeriodStartDate < LoanDate ? LoanDate : PeriodStartDate;
                // Simple daily interest at IR percent a year on a 365-day basis. Decimal
                // Math.Round goes to a whole number, with midpoints to even. Example: monthly,
                // loan 100000, EMI 10000, IR 12, a 31-day first period starting on LoanDate. Then
                // 32 days, 100000*32*12/36500 = 1052.05 → 1052, principal 8948, outstanding 91052.
                // A next 28-day period gives 838.18 → 838 and principal 9162, so Total is 18110.
                IRAmt = Math.Round(Outstanding * (PeriodEndDate.Subtract(PeriodStartDate).Days + (PeriodStartDate == LoanDate ? 1 : 0)) * IR / 36500);
                Total = Total + (EMIAmount - IRAmt);
                // Outstanding goes down only by the principal part, so later periods accrue less
                // interest.
                Outstanding = Outstanding - (EMIAmount - IRAmt);
            }
            return Total;
        }
    }
}

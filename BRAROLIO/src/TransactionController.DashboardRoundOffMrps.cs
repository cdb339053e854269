/*
 * Helpers on TransactionController that feed dashboard and transaction screens. They read data
 * through objTC, either by its named methods or by SQL text built here and passed to
 * GetDataTableUsingQry, and push the results into WinForms and DevExpress controls. Dashboard
 * ledger totals come from LoadLedgerTableForDashBoard, balances are drawn by
 * LoadLedgerForDashBoard, and the chosen dashboard accounts are rebuilt from a TreeView. Round-off
 * amounts become balanced debit and credit pairs, either inserted at once or appended to a
 * caller's list. Each MRP loader puts a 0.00 row first, and the inclusive and tax-rate readers
 * return false or 0 when nothing usable comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Entities;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using BRAROLIO;
using TestWebApi;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Fills the grid's existing DataTable with the transfer rows for transId. It clears the
        /// table, adds one empty row per fetched entity, rebinds, and then writes four cells per
        /// row through the view. gridDeposit.DataSource must already be a DataTable holding columns
        /// ANO, AT, Amt and RowId, because the cast and the cell writes depend on it. The method
        /// returns true whenever it finishes.
        /// </summary>
        public bool RetrivAccountTransferDetailsNew(string transId, GridControl gridDeposit, GridView gviewDeposit)
        {
            List<C13001_AccountTransferDetailsEntity> lstDeposit = new List<C13001_AccountTransferDetailsEntity>();
            IEnumerable<C13001_AccountTransferDetailsEntity> Deposits = objTC.GettingAccountTransferDetails(transId);
            // A null result is treated like an empty list, so the grid is only cleared.
            if (Deposits != null)
            {
                lstDeposit = Deposits.ToList();
            }

            DataTable dtDeposit = (DataTable)gridDeposit.DataSource;
            if (dtDeposit.Rows.Count > 0)
            { dtDeposit.Rows.Clear(); }
            if (lstDeposit.Count > 0)
            {
                for (int i = 0; i < lstDeposit.Count; i++)
                {
                    // Blank rows are added first so that the view has row handles 0 to n-1 before
                    // any cell is written.
                    DataRow dr = dtDeposit.NewRow();
                    dtDeposit.Rows.Add(dr);
                }
                gridDeposit.DataSource = dtDeposit;
                // Row handle i is paired with list index i, so this relies on the view listing
                // rows in the order they were added.
                for (int i = 0; i < lstDeposit.Count; i++)
                {
                    gviewDeposit.SetRowCellValue(i, "ANO", lstDeposit[i].AccountNo);
                    gviewDeposit.SetRowCellValue(i, "AT", lstDeposit[i].AccountType);
                    gviewDeposit.SetRowCellValue(i, "Amt", lstDeposit[i].Amount);
                    gviewDeposit.SetRowCellValue(i, "RowId", lstDeposit[i].RowId);
                }
            }

            return true;
        }        
        /// <summary>
        /// Rebuilds lstView from dt, which must have Account and Balance columns. Each row becomes
        /// one item: the account name, or its translated display name when feature 100011 is on,
        /// followed by a signed balance subitem and a colour.
        /// </summary>
        public void LoadLedgerForDashBoard(DataTable dt, ListView lstView)
        {

            if (lstView.Items.Count > 0)
            {
                lstView.Items.Clear();
            }

            // Both lines reach the same ListView through its columns, so it needs at least two
            // columns for these indexes to exist.
            lstView.Columns[0].ListView.Font = new Font("Tahoma", 9.75F);
            lstView.Columns[1].ListView.Font = new Font("Tahoma", 9.75F);


            List<TranslateTextDetailsEntity> lstTranslateBalanceSheet = new List<TranslateTextDetailsEntity>();
            TranslateTextDetailsEntity ent = new TranslateTextDetailsEntity();
            UsersController objUser = new UsersController();

            // The translation list is fetched once, before the loop, and only when feature 100011
            // is on. When the feature is off, the list stays empty and is never searched.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lstTranslateBalanceSheet = objUser.getTranslateTextDetails();
            }



            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                ListViewItem v = new ListViewItem(dr["Account"].ToString());

                // A row is translated only when its Account text matches an OriginalName that has
                // a non-empty DisplayName. That DisplayName is then passed to objTranslator with
                // the feature's DefaultValue. In every other case the raw account text stays.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
                {

                    ent = null;
                    ent = lstTranslateBalanceSheet.Find(p => p.OriginalName == dr["Account"].ToString());
                    if (ent != null)
                        if (!string.IsNullOrEmpty(ent.DisplayName))
                            v.Text = objTranslator.Translate(ent.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                }

                // Only a balance above zero is marked Dr. Zero and negative balances are marked Cr
                // and shown as absolute values. For example, 250 gives "250 Dr", -12.5 gives "12.5
                // Cr" and 0 gives "0 Cr", because the ".##" part drops trailing zero decimals.
                v.SubItems.Add(Convert.ToDecimal(dr["Balance"]) > 0 ? Convert.ToDecimal(dr["Balance"]).ToString("#,##,##,##0.##") + " Dr" : Math.Abs(Convert.ToDecimal(dr["Balance"])).ToString("#,##,##,##0.##") + " Cr");
                v.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);

                // Only negatives turn red, so a zero balance appears as "0 Cr" in blue.
                if (Convert.ToDecimal(dr["Balance"]) < 0)
                {
                    v.ForeColor = Color.Red;
                }
                else
                {
                    v.ForeColor = Color.Blue;
                }
                lstView.Items.Add(v);


            }

        }
        /// <summary>
        /// Returns one row per account listed in DashBoardLedgerAccounts, with the account name
        /// from dbo.getnamebyid and the summed Debit and Credit.
        /// </summary>
        public DataTable LoadLedgerTableForDashBoard()
        {
            StringBuilder sb = new StringBuilder();
            // isnull inside the sums makes an account whose values are all null total 0 instead of
            // NULL.
            sb.AppendLine(" select dbo.getnamebyid(account)[Account],sum(isnull(Debit,0))[Debit],sum(isnull(Credit,0))[Credit]  ");
            sb.AppendLine(" from[10001_ledgerdetails]  l ");
            // The inner joins keep only ledger rows whose TransId also exists in both the
            // general-info table and the trans-id table.
            sb.AppendLine("inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
            // The inner joins leave out ledger rows whose TransId has no general-info or trans-id row.
            sb.AppendLine(" where Account in (select Account from DashBoardLedgerAccounts) ");
            // Grouping is by the raw account id. The name function is applied once per group.
            sb.AppendLine(" group by account ");
            return objTC.GetDataTableUsingQry(sb.ToString());

        }
        /// <summary>
        /// Binds dt to the grid, hides the Type column and best-fits the rest, then returns the
        /// same table. dt needs a Type column, because the view's column of that name is hidden
        /// right after binding.
        /// </summary>
        public DataTable LoadMeturityAccountForDashBoard(DataTable dt, GridControl gcDetails, GridView gvDetails)
        {

            gcDetails.DataSource = dt;
            gvDetails.Columns["Type"].Visible = false;
            gvDetails.BestFitColumns(true);
            return dt;

        }
        /// <summary>
        /// Removes every stored dashboard ledger account through objTC and returns true.
        /// </summary>
        public bool DletedashBordLedgerAccountDetails()
        {
            List<DashBoardLedgerAccountEntity> lstDashBoard = new List<DashBoardLedgerAccountEntity>();

            objTC.DeleteDashBoardLedgerAccount();

            return true;
        }
        /// <summary>
        /// Replaces the stored dashboard accounts with the top-level nodes of trv. Child nodes are
        /// not read. Deleting first means saving twice does not duplicate accounts, and an empty
        /// tree leaves no accounts stored. Each entity takes its Account from the node's Tag and
        /// its UserId from the logged-in user.
        /// </summary>
        public bool InsertdashBordLedgerAccountDetails(TreeView trv)
        {
            List<DashBoardLedgerAccountEntity> lstDashBoard = new List<DashBoardLedgerAccountEntity>();

            objTC.DeleteDashBoardLedgerAccount();

            for (int i = 0; i < trv.Nodes.Count; i++)
            {
                DashBoardLedgerAccountEntity ent = new DashBoardLedgerAccountEntity();
                ent.Account = Convert.ToString(trv.Nodes[i].Tag);
                ent.UserId = FrmLogin.LogInUserId;
                lstDashBoard.Add(ent);
            }

            objTC.CreateDashBoardLedgerAccount(lstDashBoard);

            return true;
        }
        /// <summary>
        /// Builds the same per-node entity list as InsertdashBordLedgerAccountDetails but neither
        /// deletes nor saves. The caller receives the list and decides what to store.
        /// </summary>
        public List<DashBoardLedgerAccountEntity> InsertdashBordLedgerAccountDetailsNew(TreeView trv)
        {
            List<DashBoardLedgerAccountEntity> lstDashBoard = new List<DashBoardLedgerAccountEntity>();



            for (int i = 0; i < trv.Nodes.Count; i++)
            {
                DashBoardLedgerAccountEntity ent = new DashBoardLedgerAccountEntity();
                ent.Account = Convert.ToString(trv.Nodes[i].Tag);
                ent.UserId = FrmLogin.LogInUserId;
                lstDashBoard.Add(ent);
            }

            return lstDashBoard;
        }
        /// <summary>
        /// Posts a round-off amount as two ledger rows of equal size: one on Account and one on
        /// RoundofAccount, on opposite sides, with each naming the other as its contra account. The
        /// side is chosen from Flag and from the first character of Amount. If Flag is neither
        /// Sales nor Purchase, no branch matches and nothing is posted.
        /// </summary>
        public bool IorURoundOffLedger(string TransId, string RowId, DateTime DtDate, string Currency, string BodyName, string Flag, string Amount, string Account, string RoundofAccount, decimal ER, string Div, string Dept, string Proj, string PC, string CC, string Naration)
        {

            // Only the exact text "0.00" returns early; other spellings of zero go on to the sign
            // tests. Amount must be at least one character long, because that first character is
            // read as the sign.
            if (Amount == "0.00")
                return true;
            C10001_LedgerDetailsEntity Led = new C10001_LedgerDetailsEntity();
            string Sign = Amount.Substring(0, 1);
            // This branch debits Account and credits RoundofAccount. Example: Sales "+0.40" debits
            // Account 0.40 and credits RoundofAccount 0.40, and Purchase "-0.40" posts the same
            // way. Sales "-0.30" fails here because its sign is "-" and its value is not positive,
            // so it reaches the branch below.
            if ((Flag == "Sales" && (Sign == "+" || Convert.ToDecimal(Amount) > 0)) || (Flag == "Purchase" && Sign == "-"))
            {
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = Account;
                Led.ContraAccount = RoundofAccount;
                // A leading sign is stripped so the posted amount is the magnitude. For example,
                // "-0.30" becomes 0.30 and "0.30" stays 0.30.
                decimal amt = Convert.ToDecimal(Sign == "+" || Sign == "-" ? Amount.Substring(1) : Amount);
                Led.Credit = 0;
                Led.Debit = amt;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                objTC.InsertLedgerDetailsEntity(Led);
                // A new entity is created so the second insert does not reuse the object just
                // passed to objTC.
                Led = new C10001_LedgerDetailsEntity();
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = RoundofAccount;
                Led.ContraAccount = Account;
                Led.Credit = amt;
                Led.Debit = 0;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                objTC.InsertLedgerDetailsEntity(Led);

            }
            else if ((Flag == "Sales" && Sign == "-") || (Flag == "Purchase" && (Sign == "+" || Convert.ToDecimal(Amount)>0)))
            {
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = Account;
                Led.ContraAccount = RoundofAccount;
                decimal amt = Convert.ToDecimal(Sign == "+" || Sign == "-" ? Amount.Substring(1) : Amount);
                Led.Credit = amt;
                Led.Debit = 0;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                objTC.InsertLedgerDetailsEntity(Led);
                Led = new C10001_LedgerDetailsEntity();
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = RoundofAccount;
                Led.ContraAccount = Account;
                Led.Credit = 0;
                Led.Debit = amt;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                objTC.InsertLedgerDetailsEntity(Led);
            }
            // True is also returned when neither branch matched and nothing was posted.
            return true;
        }
        /// <summary>
        /// Uses the same branch rules and row pairs as the inserting overload, but appends to
        /// lstLedger and returns that same list so the caller can save everything together. There
        /// is no early return, yet plain "0.00" still adds nothing: its first character is neither
        /// sign and its value is not positive, so neither branch matches.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorURoundOffLedger(string TransId, string RowId, DateTime DtDate, string Currency, string BodyName, string Flag, string Amount, string Account, string RoundofAccount, decimal ER, string Div, string Dept, string Proj, string PC, string CC, string Naration,List<C10001_LedgerDetailsEntity>lstLedger)
        {


            C10001_LedgerDetailsEntity Led = new C10001_LedgerDetailsEntity();
            string Sign = Amount.Substring(0, 1);
            if ((Flag == "Sales" && (Sign == "+" || Convert.ToDecimal(Amount) > 0)) || (Flag == "Purchase" && Sign == "-"))
            {
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = Account;
                Led.ContraAccount = RoundofAccount;
                decimal amt = Convert.ToDecimal(Sign == "+" || Sign == "-" ? Amount.Substring(1) : Amount);
                Led.Credit = 0;
                Led.Debit = amt;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                lstLedger.Add(Led);
                // Both entities stay in the list, so a fresh object is needed; reusing Led would
                // add the same instance twice.
                Led = new C10001_LedgerDetailsEntity();
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = RoundofAccount;
                Led.ContraAccount = Account;
                Led.Credit = amt;
                Led.Debit = 0;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                lstLedger.Add(Led);

            }
            else if ((Flag == "Sales" && Sign == "-") || (Flag == "Purchase" && (Sign == "+" || Convert.ToDecimal(Amount) > 0)))
            {
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = Account;
                Led.ContraAccount = RoundofAccount;
                decimal amt = Convert.ToDecimal(Sign == "+" || Sign == "-" ? Amount.Substring(1) : Amount);
                Led.Credit = amt;
                Led.Debit = 0;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                lstLedger.Add(Led);
                Led = new C10001_LedgerDetailsEntity();
                Led.TransId = TransId;
                Led.RowId = RowId;
                Led.BodySerialNo = 0;
                Led.Account = RoundofAccount;
                Led.ContraAccount = Account;
                Led.Credit = 0;
                Led.Debit = amt;
                Led.BodyName = BodyName;
                Led.Date = DtDate.Date;
                Led.InstrumentDate = DtDate.Date;
                Led.Division = Div;
                Led.Department = Dept;
                Led.Project = Proj;
                Led.ProfitCenter = PC;
                Led.CostCenter = CC;
                Led.Narration = Naration;
                Led.InstrumentNo = "";
                lstLedger.Add(Led);
            }
            return lstLedger;
        }
        /// <summary>
        /// Fills a grid repository lookup with distinct MRPs above zero, taken across all products.
        /// With the CreationMRP feature on, the values come from barcode details, inventory rows
        /// that have a stock-ledger match, and price details. With it off, they come from the
        /// inventory and stock-ledger source only.
        /// </summary>
        public void loadMultiMRPLookUpEditsGrid(string Product, RepositoryItemLookUpEdit lueMaster)
        {
            DataTable DTCmbMaster = new DataTable();
            StringBuilder sb = new StringBuilder();
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)EnumPropertyBag.TransactionDetails_CreationMRP).Status)
            {
                // The INTO on the first select of the UNION ALL creates #ttt from the combined
                // rows of all three sources. The final SELECT DISTINCT then merges repeats, so an
                // MRP of 100.00 found in two sources appears once. Casting to decimal(12,2) makes
                // 99.5 and 99.50 the same key, and Name is that value as text.
                sb.AppendLine(" select distinct cast(MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(MRP as decimal(12,2)))[Name]");
                sb.AppendLine(" into #ttt  from [12001_ProductBarCodeDetails] where MRP>0    group by MRP ");
                sb.AppendLine(" union all  ");
                sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_InventoryDetails] id inner join [12001_StockLedgerDetails] st on id.Product=st.Productid and id.RowId=st.RowId ");
                sb.AppendLine(" where id.MRP>0   group by   id.MRP ");
                sb.AppendLine(" union all  ");
                sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_PriceDetails] id where id.MRP>0   group by   id.MRP ");
                sb.AppendLine(" select distinct [ID],[Name] from #ttt  drop table #ttt ");
            }
            else
            {
                sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_InventoryDetails] id inner join [12001_StockLedgerDetails] st on id.Product=st.Productid and id.RowId=st.RowId ");
                sb.AppendLine(" where id.MRP>0   group by   id.MRP  ");
            }
            // The 0.00 row is inserted at index 0, so zero is the first choice. NullText is set to
            // the same text, so an empty cell looks like a zero selection.
            DTCmbMaster = objTC.GetDataTableUsingQry(sb.ToString());
            DataRow DRCmbrow = DTCmbMaster.NewRow();
            DRCmbrow["ID"] = "0.00";
            DRCmbrow["Name"] = "0.00";
            DTCmbMaster.Rows.InsertAt(DRCmbrow, 0);

            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "ID";

            lueMaster.DataSource = DTCmbMaster;

            // PopulateColumns builds the dropdown columns from the data source, so it has to
            // follow the DataSource assignment.
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.NullText = "0.00";
        }
        /// <summary>
        /// Lists distinct MRPs above zero from inventory rows that have a stock-ledger match, for
        /// all products and with no feature switch. A 0.00 row is put first, as in the other
        /// loaders.
        /// </summary>
        public void loadMultiMRPLookUpEditsGridPI(string Product, RepositoryItemLookUpEdit lueMaster)
        {
            DataTable DTCmbMaster = new DataTable();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_InventoryDetails] id inner join [12001_StockLedgerDetails] st on id.Product=st.Productid and id.RowId=st.RowId ");
            sb.AppendLine(" where id.MRP>0   group by   id.MRP  ");
            DTCmbMaster = objTC.GetDataTableUsingQry(sb.ToString());
            DataRow DRCmbrow = DTCmbMaster.NewRow();
            DRCmbrow["ID"] = "0.00";
            DRCmbrow["Name"] = "0.00";
            DTCmbMaster.Rows.InsertAt(DRCmbrow, 0);

            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "ID";

            lueMaster.DataSource = DTCmbMaster;

            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.NullText = "0.00";
        }
        /// <summary>
        /// Lists the MRPs of one product from inventory rows whose stock-ledger date is on or
        /// before dtpDate. It then points the editor back at SelectedValue within the rebuilt list.
        /// </summary>
        public void loadMultiMRPLookUpEditsPI(string Product, LookUpEdit lueMaster, string SelectedValue, DateTime dtpDate)
        {
            DataTable DTCmbMaster = new DataTable();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_InventoryDetails] id inner join [12001_StockLedgerDetails] st on id.Product=st.Productid and id.RowId=st.RowId ");
            // Only the date part of dtpDate is used, so entries of any time on that day are
            // included.
            sb.AppendLine(" where id.MRP>0  and id.Product='" + EscapeSql(Product) + "' and st.Date<='" + dtpDate.Date.ToString("MM-dd-yyyy") + "' group by   id.MRP  ");
            DTCmbMaster = objTC.GetDataTableUsingQry(sb.ToString());
            DataRow DRCmbrow = DTCmbMaster.NewRow();
            DRCmbrow["ID"] = "0.00";
            DRCmbrow["Name"] = "0.00";
            DTCmbMaster.Rows.InsertAt(DRCmbrow, 0);

            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "ID";

            lueMaster.Properties.DataSource = DTCmbMaster;

            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // SelectedValue is turned into its display text and then back into a key of the new
            // table, so EditValue ends up holding a key from the rebuilt list.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));

        }
        /// <summary>
        /// Lists one product's MRPs up to dtpDate for a standalone editor and then restores
        /// SelectedValue. With CreationMRP on, it merges barcode MRPs, dated stock MRPs and price
        /// rows with BodyName '2'. With it off, it keeps only MRPs that still have stock on hand.
        /// </summary>
        public void loadMultiMRPLookUpEdits(string Product, LookUpEdit lueMaster, string SelectedValue, DateTime dtpDate, string TransId, bool Isupdate)
        {
            DataTable DTCmbMaster = new DataTable();
            StringBuilder sb = new StringBuilder();
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)EnumPropertyBag.TransactionDetails_CreationMRP).Status)
            {
                sb.AppendLine(" select distinct cast(MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(MRP as decimal(12,2)))[Name] ");
                sb.AppendLine(" into #ttt  from [12001_ProductBarCodeDetails] where MRP>0  and Product='" + EscapeSql(Product) + "' ");
                sb.AppendLine(" union all ");
                sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_InventoryDetails] id inner join [12001_StockLedgerDetails] st on id.Product=st.Productid and id.RowId=st.RowId ");
                sb.AppendLine(" where id.MRP>0  and id.Product='" + EscapeSql(Product) + "' and st.Date<='" + dtpDate.Date.ToString("MM-dd-yyyy") + "' ");
                // When editing, stock entries of the transaction being edited are left out, so its
                // own movements neither add MRPs nor count toward the quantity test in the other
                // branch.
                if (Isupdate)
                {
                    sb.AppendLine(" and  st.TransId<>'" + EscapeSql(TransId) + "' ");
                }
                sb.AppendLine("group by   id.MRP ");
                sb.AppendLine(" union all ");
                sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_PriceDetails] id where id.MRP>0 and BodyName='2'  and id.MasterId='" + EscapeSql(Product) + "'  ");
                sb.AppendLine("  group by   id.MRP ");
                sb.AppendLine("   select distinct [ID],[Name] from #ttt ");
            }
            else
            {
                sb.AppendLine(" select distinct cast(id.MRP as decimal(12,2))[ID],convert(nvarchar(50), cast(id.MRP as decimal(12,2)))[Name] from [12001_InventoryDetails] id inner join [12001_StockLedgerDetails] st on id.Product=st.Productid and id.RowId=st.RowId ");
                sb.AppendLine(" where id.MRP>0  and id.Product='" + EscapeSql(Product) + "' and st.Date<='" + dtpDate.Date.ToString("MM-dd-yyyy") + "' ");
                if (Isupdate)
                {
                    sb.AppendLine(" and  st.TransId<>'" + EscapeSql(TransId) + "' ");
                }
                // HAVING keeps an MRP only while received minus issued is above zero. For example,
                // 10 received and 4 issued keeps it, while 10 received and 10 issued drops it.
                sb.AppendLine("group by   id.MRP having((sum(ReceivedQty)-sum(IssuedQty))>0) ");
            }
            DTCmbMaster = objTC.GetDataTableUsingQry(sb.ToString());
            DataRow DRCmbrow = DTCmbMaster.NewRow();
            DRCmbrow["ID"] = "0.00";
            DRCmbrow["Name"] = "0.00";
            DTCmbMaster.Rows.InsertAt(DRCmbrow, 0);

            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "ID";

            lueMaster.Properties.DataSource = DTCmbMaster;

            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));

        }
        /// <summary>
        /// Rebuilds the dropdown columns from the current data source and then hides ID, so only
        /// Name is shown. Because PopulateColumns recreates the columns, the hiding has to come
        /// after it, and the source must already contain an ID column.
        /// </summary>
        public void HideMultiMRPLookUpEdits(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["ID"].Visible = false;
        }
        /// <summary>
        /// Returns whether the purchase price rows for id are tax-inclusive as of date. The
        /// subquery finds the latest WEF on or before date among rows with BodyName '1'. The outer
        /// select filters only on MasterId and that WEF, so when several rows share that WEF, the
        /// first one returned decides.
        /// </summary>
        public bool GetPurchaseInclusive(string id, DateTime date)
        {
            try
            {
                DataTable dtMRP = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select isnull(inclusive,0)[Inclusive] from [12001_PriceDetails] where MasterId='" + EscapeSql(id) + "' and WEF=(select MAX(WEF) from [12001_PriceDetails] where  MasterId='" + EscapeSql(id) + "' and  BodyName='1' and WEF<='" + date.ToString("MM-dd-yyyy") + "') ");
                dtMRP = objTC.GetDataTableUsingQry(sb.ToString());
              // The result is true only when the first value is 1. A 0, or a null turned into 0 by
              // isnull, gives false. If no WEF exists on or before date, the subquery yields NULL,
              // no rows match, and the result is false. Any exception is swallowed and also gives
              // false.
              if (dtMRP.Rows.Count > 0 && dtMRP.Rows[0][0] != DBNull.Value && dtMRP.Rows[0][0] != null && Convert.ToString(dtMRP.Rows[0][0]) != string.Empty && Convert.ToInt32(dtMRP.Rows[0][0]) == 1)            
                { return true; }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Does the same as GetPurchaseInclusive but looks for the latest WEF among rows with
        /// BodyName '2'.
        /// </summary>
        public bool GetSalesInclusive(string id, DateTime date)
        {
            try
            {
                DataTable dtMRP = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select isnull(inclusive,0)[Inclusive] from [12001_PriceDetails] where MasterId='" + EscapeSql(id) + "' and WEF=(select MAX(WEF) from [12001_PriceDetails] where  MasterId='" + EscapeSql(id) + "' and  BodyName='2' and WEF<='" + date.ToString("MM-dd-yyyy") + "') ");
                dtMRP = objTC.GetDataTableUsingQry(sb.ToString());
              if (dtMRP.Rows.Count > 0 && dtMRP.Rows[0][0] != DBNull.Value && dtMRP.Rows[0][0] != null && Convert.ToString(dtMRP.Rows[0][0]) != string.Empty && Convert.ToInt32(dtMRP.Rows[0][0]) == 1)            
                { return true; }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Returns a tax percentage for id as of date, taken from the first row of two sources
        /// joined by UNION ALL. One source is the HSN code assigned to the master (MasterType
        /// '1203'); the other is direct tax assignments. With no ORDER BY, the query does not fix
        /// which source supplies row 0 when both match. No rows, or any exception, returns 0, which
        /// callers cannot tell apart from a real 0% rate.
        /// </summary>
        public decimal GetTaxRateInclusive(string id, DateTime date)
        {
            try
            {
                DataTable dtMRP = new DataTable();
                StringBuilder sb = new StringBuilder();
                // @Master and @Date are declared once, so both halves of the UNION ALL use the
                // same values.
                sb.AppendLine(" declare @Master nvarchar(50) = '"+EscapeSql(id)+"' declare @Date date = '" + date.ToString("MM-dd-yyyy") + "'  ");
                sb.AppendLine("select isnull(pp.Percentage,0)[Percentage]from[10001_AssignHSNCode] a inner join[10001_HSNTaxDetails] tph on tph.MasterId = a.Code ");
                // The correlated subquery picks, for each HSN code, the latest tax-detail WEF on
                // or before @Date. Later-dated rows are ignored.
                sb.AppendLine("and tph.WEF = (select max(aa.WEF) from [10001_HSNTaxDetails] aa where aa.MasterId = tph.MasterId and aa.WEF <= @Date)");
                sb.AppendLine("inner join [10001_PercentageDetails] pp on pp.MasterId=tph.TaxRate and pp.MasterType='1005' where a.MasterId = @Master  and a.MasterType='1203' ");
                sb.AppendLine(" union all ");
                sb.AppendLine("select isnull(pp.Percentage,0)[Percentage] from MasterDetails mt inner join [10001_AssignTaxes] AT on mt.NodeID=AT.MasterId ");
                sb.AppendLine("and AT.WEF = (select max(AT1.WEF) from [10001_AssignTaxes] AT1 where AT1.MasterId = AT.MasterId and AT1.WEF <= @Date)");
                sb.AppendLine("inner join [10001_PercentageDetails] pp on pp.MasterId=AT.TaxRate and pp.MasterType='1005' where mt.NodeID = @Master  and  mt.MasterType='1203'  ");
                dtMRP = objTC.GetDataTableUsingQry(sb.ToString());
                if (dtMRP.Rows.Count > 0 && dtMRP.Rows[0][0] != DBNull.Value && dtMRP.Rows[0][0] != null && Convert.ToString(dtMRP.Rows[0][0]) != string.Empty)            
                { return Convert.ToDecimal(dtMRP.Rows[0][0]); }
            }
            catch (Exception)
            {
            }
            return 0;
        }
        /// <summary>
        /// Works like GetTaxRateInclusive, but both sources match masters of MasterType '1001'
        /// instead of '1203'. It likewise returns 0 when there are no rows or when an error occurs.
        /// </summary>
        public decimal GetChrgesTaxRateInclusive(string id, DateTime date)
        {
            try
            {
                DataTable dtMRP = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" declare @Master nvarchar(50) = '" + EscapeSql(id) + "' declare @Date date = '" + date.ToString("MM-dd-yyyy") + "'  ");
                sb.AppendLine("select isnull(pp.Percentage,0)[Percentage]from[10001_AssignHSNCode] a inner join[10001_HSNTaxDetails] tph on tph.MasterId = a.Code ");
                sb.AppendLine("and tph.WEF = (select max(aa.WEF) from [10001_HSNTaxDetails] aa where aa.MasterId = tph.MasterId and aa.WEF <= @Date)");
                sb.AppendLine("inner join [10001_PercentageDetails] pp on pp.MasterId=tph.TaxRate and pp.MasterType='1005' where a.MasterId = @Master  and a.MasterType='1001' ");
                sb.AppendLine(" union all ");
                sb.AppendLine("select isnull(pp.Percentage,0)[Percentage] from MasterDetails mt inner join [10001_AssignTaxes] AT on mt.NodeID=AT.MasterId ");
                sb.AppendLine("and AT.WEF = (select max(AT1.WEF) from [10001_AssignTaxes] AT1 where AT1.MasterId = AT.MasterId and AT1.WEF <= @Date)");
                sb.AppendLine("inner join [10001_PercentageDetails] pp on pp.MasterId=AT.TaxRate and pp.MasterType='1005' where mt.NodeID = @Master  and  mt.MasterType='1001'  ");
                dtMRP = objTC.GetDataTableUsingQry(sb.ToString());
                if (dtMRP.Rows.Count > 0 && dtMRP.Rows[0][0] != DBNull.Value && dtMRP.Rows[0][0] != null && Convert.ToString(dtMRP.Rows[0][0]) != string.Empty)            
                { return Convert.ToDecimal(dtMRP.Rows[0][0]); }
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }
}

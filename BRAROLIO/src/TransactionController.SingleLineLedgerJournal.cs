/*
 * Fills journal and ledger data for a DevExpress grid screen and writes it back out, doing all
 * database work through the objTC member. GetBillPendingDetails builds a SQL batch for bills that
 * still have an unadjusted balance and copies the result into the grid's DataTable. The IorULedger
 * methods turn one amount into ledger entities: a debit row for the account and a matching credit
 * row for the contra account. Some of them insert these at once, and others only append them to a
 * caller's list. RetriveJournalDetails and InsertJournalDetail move finance journal rows between
 * the grid's DataTable and entity lists, and on update the old rows are deleted before the new
 * ones are inserted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraNavBar;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Web.UI.WebControls;
using Entities;
using System.Linq;
using TestWebApi;

namespace BRAROLIO 
{
    public partial class TransactionController
    {
        /// <summary>
        /// Doubles every single quote so that a value stays inside the quoted SQL literal it is
        /// concatenated into, for example O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the bills of one account, branch, bill type and city that are dated on or before
        /// BillDate and still have a positive balance. It then rewrites the grid's bound DataTable
        /// so that it holds one row per bill.
        /// </summary>
        public void GetBillPendingDetails(DevExpress.XtraGrid.GridControl gridGC, DevExpress.XtraGrid.Views.Grid.GridView gview, string Branch, string Account, DateTime BillDate, string BillType, string Cities)
        {
            StringBuilder _sbSql = new StringBuilder();

            // The inputs become T-SQL variables at the top of the batch, so the later clauses can
            // refer to @Account and the others by name. The date is written as MM-dd-yyyy.
            _sbSql.AppendLine(" declare @Branch nvarchar(50)='" + SqlText(Branch) + "', @Account  nvarchar(50)='" + SqlText(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + SqlText(BillType) + "', @Cities nvarchar(50)='" + SqlText(Cities) + "' ");
            _sbSql.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount]  ");
            // AlreadyAdjusted sums only the adjustments made against this bill row (TransId plus
            // RowId) by transactions whose Executive matches the bill's own Executive. When no
            // adjustment exists, isnull turns the empty sum into 0.
            _sbSql.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId  and bb.Executive=b.Executive), 0)[AlreadyAdjusted]  ");
            _sbSql.AppendLine(" ,a.Customer,b.BillReference  ");
            _sbSql.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            // A bill is listed once when the account has at least one address row in the city.
            _sbSql.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId ");
            // BillDate<=@BillDate is inclusive, so a bill dated on the given day is still listed.
            _sbSql.AppendLine(" where a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType and exists (select 1 from [10001_AddressInfoDetails] ad where ad.MasterName=a.Account and ad.city=@Cities) ");
            // Repeats the AlreadyAdjusted subquery so that fully settled bills are dropped. A bill
            // of 1000 with 400 adjusted stays in the list, while one with 1000 adjusted gives 0
            // and is filtered out.
            _sbSql.AppendLine(" and a.Amount-isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId= a.RowId and aa.TTransId= a.TransId and bb.Executive=b.Executive),0)>0  ");


            DataTable dt3 = objTC.GetDataTableUsingQry(_sbSql.ToString());

            // The grid is expected to be bound to a DataTable that already has the target columns,
            // because new rows are created from its schema.
            DataTable dt = (DataTable)gridGC.DataSource;            

            if (dt != null && dt.Rows.Count > 0)
            {
                // Removes the rows from any earlier load, so the grid shows only the current query
                // result.
                dt.Rows.Clear();
            }

            if (dt3.Rows.Count > 0)
            {
                // First adds as many blank rows as there are results, so that the writes below
                // have a row to go into at each index.
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }

                gridGC.DataSource = dt;               

                for (int i = 0; i < dt3.Rows.Count; i++)
                {                   
                    
                    // Writes the values through the view by position, so result row i fills grid
                    // row i. The query's column names are mapped to the grid's own column names
                    // here.
                    gview.SetRowCellValue(i, "TTransId", dt3.Rows[i]["TransId"]);
                    gview.SetRowCellValue(i, "BillNo", dt3.Rows[i]["BillNo"]);
                    gview.SetRowCellValue(i, "BDate", dt3.Rows[i]["BillDate"]);
                    gview.SetRowCellValue(i, "BillRef", dt3.Rows[i]["BillReference"]);
                    gview.SetRowCellValue(i, "BAmt", dt3.Rows[i]["BillAmount"]);
                    gview.SetRowCellValue(i, "AA", dt3.Rows[i]["AlreadyAdjusted"]);
                    // Balance is bill amount minus already adjusted. For example, 1000 - 400 gives
                    // 600, which is never zero or negative because of the WHERE filter.
                    gview.SetRowCellValue(i, "BalAmt", (Convert.ToDecimal(dt3.Rows[i]["BillAmount"]) - Convert.ToDecimal(dt3.Rows[i]["AlreadyAdjusted"])));
                    gview.SetRowCellValue(i, "Trowid", dt3.Rows[i]["RowId"]);
                    // The three entry amounts start at 0 for every bill on each load.
                    gview.SetRowCellValue(i, "DAmt1", 0m);
                    gview.SetRowCellValue(i, "DAmt2", 0m);
                    gview.SetRowCellValue(i, "ADAmt", 0m);
                    // Each load gives every row a new GUID, so row ids do not carry over from one
                    // reload to the next.
                    gview.SetRowCellValue(i, "RowId",Guid.NewGuid().ToString());
                }
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    gridGC.DataSource = dt;
                }
            }
        }

        /// <summary>
        /// Passes the transaction id to objTC.DeleteLedgerDetails and returns that call's result
        /// unchanged.
        /// </summary>
        public bool DeleteIorULedgerTableSingleLinedDetails(string TransId)
        {
            return objTC.DeleteLedgerDetails(TransId);

        }

        /// <summary>
        /// Returns true when objTC finds no ledger rows for the account and false when it finds at
        /// least one. A null result counts as no rows.
        /// </summary>
        public bool CheckLedger(string Account)
        {
            List<C10001_LedgerDetailsEntity> lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
            IEnumerable<C10001_LedgerDetailsEntity> lst = objTC.GettingLedgerDetailsWithACC(Account);
            if (lst != null)
            {
                lstLedgerEntity = lst.ToList();
            }
            if (lstLedgerEntity.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Writes a two-sided posting straight to the database through two
        /// InsertLedgerDetailsEntity calls. For Amount 500, the first row is Account with debit 500
        /// and credit 0, and the second is ContraAccount with credit 500 and debit 0. Both rows
        /// share TransId, RowId and BodySerialNo.
        /// </summary>
        public bool IorULedgerTableSingleLine(string Account, string ContraAccount, decimal Amount, string RowId, int Index, string TransId, DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments, string Div, string Dept, string Project, string PC, string CC,string Naration, string InstrumentNo)
        {
            C10001_LedgerDetailsEntity objLedgerEntity = new C10001_LedgerDetailsEntity();

            // A zero amount inserts nothing but still returns true. A negative amount is posted as
            // it stands, as a negative debit and a negative credit.
            if (Amount != 0)
            {
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = Account;
                objLedgerEntity.ContraAccount = ContraAccount;
                objLedgerEntity.Credit = 0;
                objLedgerEntity.Debit = Amount;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = PC;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                objTC.InsertLedgerDetailsEntity(objLedgerEntity);
                // The second row is written into the same entity object after the first insert
                // call has returned, with Account and ContraAccount swapped and the amount moved
                // from Debit to Credit.
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = ContraAccount;
                objLedgerEntity.ContraAccount = Account;
                objLedgerEntity.Credit = Convert.ToDecimal(Amount);
                objLedgerEntity.Debit = 0;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = PC;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                objTC.InsertLedgerDetailsEntity(objLedgerEntity);
            }
            return true;
        }

        /// <summary>
        /// Builds the same debit and contra-credit pair without touching the database. The two rows
        /// are appended to the caller's list, and that same list object is returned. With a zero
        /// Amount the list comes back unchanged.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorULedgerTableSingleLine(string Account, string ContraAccount, decimal Amount, string RowId, int Index, string TransId, DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments, string Div, string Dept, string Project, string PC, string CC, string Naration, string InstrumentNo, List<C10001_LedgerDetailsEntity> lstLedgerEntity)
        {
            if (Amount != 0)
            {
                C10001_LedgerDetailsEntity objLedgerEntity = new C10001_LedgerDetailsEntity();
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = Account;
                objLedgerEntity.ContraAccount = ContraAccount;
                objLedgerEntity.Credit = 0;
                objLedgerEntity.Debit = Amount;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = PC;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                lstLedgerEntity.Add(objLedgerEntity);

                // A fresh entity is made for the credit side, so the two list entries are separate
                // objects.
                objLedgerEntity = new C10001_LedgerDetailsEntity();
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = ContraAccount;
                objLedgerEntity.ContraAccount = Account;
                objLedgerEntity.Credit = Convert.ToDecimal(Amount);
                objLedgerEntity.Debit = 0;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = PC;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                lstLedgerEntity.Add(objLedgerEntity);
            }
            return lstLedgerEntity;

        }

        /// <summary>
        /// Appends only one row: a credit of Amount on Account, with ContraAccount recorded as its
        /// contra account. No matching debit row is produced. A zero Amount leaves the list
        /// unchanged.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorULedgerTableOnlySingleLine(string Account, string ContraAccount, decimal Amount, string RowId, int Index, string TransId, DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments, string Div, string Dept, string Project, string PC, string CC, string Naration, string InstrumentNo, List<C10001_LedgerDetailsEntity> lstLedgerEntity)
        {
            if (Amount != 0)
            {
                C10001_LedgerDetailsEntity objLedgerEntity = new C10001_LedgerDetailsEntity();
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = Account;
                objLedgerEntity.ContraAccount = ContraAccount;
                objLedgerEntity.Credit = Convert.ToDecimal(Amount);
                objLedgerEntity.Debit = 0;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = PC;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                lstLedgerEntity.Add(objLedgerEntity);
            }
            return lstLedgerEntity;

        }

        /// <summary>
        /// Produces the same debit and contra-credit pair as the list overload above. ProfitCenter
        /// is filled from AccountNo on the debit row and from contraAccountNo on the credit row, so
        /// each side carries its own account number there.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorULedgerTableSingleLine(string Account, string ContraAccount,string AccountNo,string contraAccountNo, decimal Amount, string RowId, int Index, string TransId, DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments, string Div, string Dept, string Project, string PC, string CC, string Naration, string InstrumentNo, List<C10001_LedgerDetailsEntity> lstLedgerEntity)
        {
            if (Amount != 0)
            {
                C10001_LedgerDetailsEntity objLedgerEntity = new C10001_LedgerDetailsEntity();
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = Account;
                objLedgerEntity.ContraAccount = ContraAccount;
                objLedgerEntity.Credit = 0;
                objLedgerEntity.Debit = Amount;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = AccountNo;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                lstLedgerEntity.Add(objLedgerEntity);

                objLedgerEntity = new C10001_LedgerDetailsEntity();
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = ContraAccount;
                objLedgerEntity.ContraAccount = Account;
                objLedgerEntity.Credit = Convert.ToDecimal(Amount);
                objLedgerEntity.Debit = 0;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = contraAccountNo;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                lstLedgerEntity.Add(objLedgerEntity);
            }
            return lstLedgerEntity;

        }

        /// <summary>
        /// Inserts exactly one ledger row, using the caller's Debit and Credit as given. There is
        /// no zero check, so a row with 0 debit and 0 credit is still written. It always returns
        /// true.
        /// </summary>
        public bool IorULedgerTableOnlySingleLine(string Account, string ContraAccount, decimal Debit,decimal Credit, string RowId, int Index, string TransId, DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments, string Div, string Dept, string Project, string PC, string CC, string Naration, string InstrumentNo)
        {
            C10001_LedgerDetailsEntity objLedgerEntity = new C10001_LedgerDetailsEntity();
            
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = Account;
                objLedgerEntity.ContraAccount = ContraAccount;
                objLedgerEntity.Credit = Credit;
                objLedgerEntity.Debit = Debit;
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = PC;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
                objTC.InsertLedgerDetailsEntity(objLedgerEntity);
           

            return true;

        }
        /// <summary>
        /// Builds one ledger entity and returns it without inserting it.
        /// </summary>
        public C10001_LedgerDetailsEntity IorULedgerTableOnlySingleLinenew(string Account, string ContraAccount, decimal Debit, decimal Credit, string RowId, int Index, string TransId, DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments, string Div, string Dept, string Project, string PC, string CC, string Naration, string InstrumentNo)
        {           
                C10001_LedgerDetailsEntity objLedgerEntity = new C10001_LedgerDetailsEntity();
                objLedgerEntity.TransId = TransId;
                objLedgerEntity.RowId = RowId;
                objLedgerEntity.BodySerialNo = Index;
                objLedgerEntity.Account = Account;
                objLedgerEntity.ContraAccount = ContraAccount;
                // The round trip through the "0.00" format cuts each amount to two decimals. For
                // example, 12.347 becomes "12.35" and then 12.35. Both the formatting and the
                // parsing use the current culture, so they agree on the decimal separator.
                objLedgerEntity.Credit = Convert.ToDecimal(Credit.ToString("0.00"));
                objLedgerEntity.Debit = Convert.ToDecimal(Debit.ToString("0.00"));
                objLedgerEntity.BodyName = BodyName;
                objLedgerEntity.Date = dtDate.Date;
                objLedgerEntity.InstrumentDate = dtInDate.Date;
                objLedgerEntity.Division = Div;
                objLedgerEntity.Department = Dept;
                objLedgerEntity.Project = Project;
                objLedgerEntity.ProfitCenter = PC;
                objLedgerEntity.CostCenter = CC;
                objLedgerEntity.Narration = Naration;
                objLedgerEntity.InstrumentNo = InstrumentNo;
               return objLedgerEntity;

        }

        /// <summary>
        /// Loads the finance journal rows of a transaction into the grid. Rows are appended to the
        /// bound DataTable without clearing it first, and the values are written to indexes 0 to
        /// n-1. The method returns true even when nothing is found.
        /// </summary>
        public bool RetriveJournalDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid)
        {

            List<C10001_FinanaceDetailsEntities> lstEntity = new List<C10001_FinanaceDetailsEntities>();
            IEnumerable<C10001_FinanaceDetailsEntities> lst = objTC.GettingFinanaceDetails(transId);
            // A null result from objTC is treated as an empty list, so nothing is added.
            if (lst != null)
            {
                lstEntity = lst.ToList();
            }
            DataTable dt = (DataTable)grid.DataSource;
            if (lstEntity.Count > 0)
            {
                for (int i = 0; i < lstEntity.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }

                grid.DataSource = dt;
                for (int i = 0; i < lstEntity.Count; i++)
                {
                    gview.SetRowCellValue(i, "Acct", lstEntity[i].Account);
                    gview.SetRowCellValue(i, "CONTACC", lstEntity[i].ContraAccount);
                    gview.SetRowCellValue(i, "crdt", lstEntity[i].Credit);
                    gview.SetRowCellValue(i, "dbit", lstEntity[i].Debit);
                    gview.SetRowCellValue(i, "RowId", lstEntity[i].RowId);
                    gview.SetRowCellValue(i, "FANo", lstEntity[i].AccountNo);
                   
                    gview.SetRowCellValue(i, "FC", lstEntity[i].Customer);
                    // The village id and its looked-up name are set inside a try block. If either
                    // step throws, only those two cells stay empty for that row, and the loop goes
                    // on to the next entry.
                    try
                    {
                        gview.SetRowCellValue(i, "VID", lstEntity[i].Village);
                        string VName = GetNameByID(lstEntity[i].Village, "1010");
                        gview.SetRowCellValue(i, "V", VName);
                    }
                    catch(Exception) { }
                }
            }
            return true;
        }

        public bool DeleteJournal(string TransId)
        {
            return objTC.DeleteFinanaceDetails(TransId);
        }

        /// <summary>
        /// Saves every row of the grid's DataTable as finance details for TransId, with a single
        /// InsertFinanaceDetails call for the whole list. It returns true whatever objTC does.
        /// </summary>
        public bool InsertJournalDetail(string TransId, DevExpress.XtraGrid.GridControl grid, bool IsUpdate)
        {
            // On update, the stored rows for TransId are deleted first, so the insert below
            // replaces them rather than adding to them. The result of the delete is not checked.
            if (IsUpdate)
            {
                objTC.DeleteFinanaceDetails(TransId);
            }
            List<C10001_FinanaceDetailsEntities> lstEntity = new List<C10001_FinanaceDetailsEntities>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C10001_FinanaceDetailsEntities Entity = new C10001_FinanaceDetailsEntities();
                Entity.TransId = TransId;
                // Calling ToString on a DBNull cell gives an empty string, so an empty account,
                // row id, account number or customer cell is saved as "".
                Entity.Account = dt.Rows[i]["Acct"].ToString();
                Entity.ContraAccount = dt.Rows[i]["CONTACC"].ToString();
                // Empty credit or debit cells are saved as 0.
                Entity.Credit = dt.Rows[i]["crdt"] is DBNull ? 0m : Convert.ToDecimal(dt.Rows[i]["crdt"]);
                Entity.Debit = dt.Rows[i]["dbit"] is DBNull ? 0m : Convert.ToDecimal(dt.Rows[i]["dbit"]);
                Entity.RowId = dt.Rows[i]["RowId"].ToString();
                // BodySerialNo is the row's position in the DataTable, so the saved order follows
                // the grid order starting at 0.
                Entity.BodySerialNo = i;
                Entity.AccountNo = dt.Rows[i]["FANo"].ToString();               
                Entity.Customer = dt.Rows[i]["FC"].ToString();
                // A missing village id is stored as an empty string rather than null.
                Entity.Village = dt.Rows[i]["VID"] == DBNull.Value || dt.Rows[i]["VID"] == null ? "" : Convert.ToString(dt.Rows[i]["VID"]);
                lstEntity.Add(Entity);
            }
            objTC.InsertFinanaceDetails(lstEntity);
            return true;
        }

        /// <summary>
        /// Maps the grid rows to finance entities in the same way as the overload above, but
        /// returns the list without any database call. TransId is set to an empty string on every
        /// entity.
        /// </summary>
        public List<C10001_FinanaceDetailsEntities> InsertJournalDetail(DevExpress.XtraGrid.GridControl grid, bool IsUpdate)
        {
            List<C10001_FinanaceDetailsEntities> lstEntity = new List<C10001_FinanaceDetailsEntities>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C10001_FinanaceDetailsEntities Entity = new C10001_FinanaceDetailsEntities();
                Entity.TransId = "";
                Entity.Account = dt.Rows[i]["Acct"].ToString();
                Entity.ContraAccount = dt.Rows[i]["CONTACC"].ToString();
                Entity.Credit = dt.Rows[i]["crdt"] is DBNull ? 0m : Convert.ToDecimal(dt.Rows[i]["crdt"]);
                Entity.Debit = dt.Rows[i]["dbit"] is DBNull ? 0m : Convert.ToDecimal(dt.Rows[i]["dbit"]);
                Entity.RowId = dt.Rows[i]["RowId"].ToString();
                Entity.BodySerialNo = i;
                Entity.AccountNo = dt.Rows[i]["FANo"].ToString();
                Entity.Customer = dt.Rows[i]["FC"].ToString();
                Entity.Village = dt.Rows[i]["VID"] == DBNull.Value || dt.Rows[i]["VID"] == null ? "" : Convert.ToString(dt.Rows[i]["VID"]);
                lstEntity.Add(Entity);
            }            
            return lstEntity;
        }
    }
}

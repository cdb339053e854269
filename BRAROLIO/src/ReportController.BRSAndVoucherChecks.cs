/*
 * Builds T-SQL text for a voucher-imbalance check, a pending-audit voucher list, one transaction's
 * ledger lines and a two-mode BRS report, and hands each query to objTC.GetDataTableUsingQry,
 * which returns a DataTable. Each query is assembled in a StringBuilder, and every temp table it
 * creates is dropped at the end of the same text, so each query must run as one batch. Single text
 * values pass through SqlText and comma lists through SqlList before concatenation, and dates are
 * written as MM-dd-yyyy literals. The remaining members fill DevExpress lookups with fixed lists
 * that start with an Id "-1" placeholder, write query results into an existing grid, and check a
 * from-date against allowed ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using Entities;
namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Binds a fixed list of twelve entries to the lookup and leaves the "-1" placeholder
        /// selected. The placeholder has display text "SELECT" and is followed by Ids "1" to "11".
        /// </summary>
        public void LoadGSTRTypes(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<MaterInfoEntity> all = new List<MaterInfoEntity>();
            MaterInfoEntity mEntity1 = new MaterInfoEntity();
            MaterInfoEntity mEntity2 = new MaterInfoEntity();
            MaterInfoEntity mEntity3 = new MaterInfoEntity();
            MaterInfoEntity mEntity4 = new MaterInfoEntity();
            MaterInfoEntity mEntity5 = new MaterInfoEntity();
            MaterInfoEntity mEntity6 = new MaterInfoEntity();
            MaterInfoEntity mEntity7 = new MaterInfoEntity();
            MaterInfoEntity mEntity8 = new MaterInfoEntity();
            MaterInfoEntity mEntity9 = new MaterInfoEntity();
            MaterInfoEntity mEntity10 = new MaterInfoEntity();
            MaterInfoEntity mEntity11 = new MaterInfoEntity();
            MaterInfoEntity mEntity12 = new MaterInfoEntity();

            // The placeholder is added first, so it is the top row of the drop-down. Ids are
            // assigned as strings, so a chosen EditValue arrives as text such as "3".
            mEntity1.Id = "-1";
            mEntity1.Name = "SELECT";
            mEntity2.Id = "1";
            mEntity2.Name = "at";
            mEntity3.Id = "2";
            mEntity3.Name = "atadj";
            mEntity4.Id = "3";
            mEntity4.Name = "b2b";
            mEntity5.Id = "4";
            mEntity5.Name = "b2cl";
            mEntity6.Id = "5";
            mEntity6.Name = "b2cs";
            mEntity7.Id = "6";
            mEntity7.Name = "cdnr";
            mEntity8.Id = "7";
            mEntity8.Name = "cdnur";
            mEntity9.Id = "8";
            mEntity9.Name = "exp";
            mEntity10.Id = "9";
            mEntity10.Name = "hsn";
            mEntity11.Id = "10";
            mEntity11.Name = "exemp";
            mEntity12.Id = "11";
            mEntity12.Name = "docs";

            all.Add(mEntity1);
            all.Add(mEntity2);
            all.Add(mEntity3);
            all.Add(mEntity4);
            all.Add(mEntity5);
            all.Add(mEntity6);
            all.Add(mEntity7);
            all.Add(mEntity8);
            all.Add(mEntity9);
            all.Add(mEntity10);
            all.Add(mEntity11);
            all.Add(mEntity12);

            // The lookup is set up in this order: DataSource, then DisplayMember and ValueMember,
            // then PopulateColumns to create drop-down columns from the entity's properties, then
            // ForceInitialize so the list is loaded before the display text is looked up below.
            cmb.Properties.DataSource = all;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();

            // Finds the Id whose Name is exactly "SELECT", which is "-1", and makes it the current
            // value.
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("SELECT");
        }
        /// <summary>
        /// Uses the same binding pattern as LoadGSTRTypes with four entries: the "-1" placeholder,
        /// then "1" New, "2" Update and "3" Delete.
        /// </summary>
        public void LoadType(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<MaterInfoEntity> all = new List<MaterInfoEntity>();
            MaterInfoEntity mEntity1 = new MaterInfoEntity();
            MaterInfoEntity mEntity2 = new MaterInfoEntity();
            MaterInfoEntity mEntity3 = new MaterInfoEntity();
            MaterInfoEntity mEntity4 = new MaterInfoEntity();


            mEntity1.Id = "-1";
            mEntity1.Name = "Please Select";
            mEntity2.Id = "1";
            mEntity2.Name = "New";
            mEntity3.Id = "2";
            mEntity3.Name = "Update";
            mEntity4.Id = "3";
            mEntity4.Name = "Delete";


            all.Add(mEntity1);
            all.Add(mEntity2);
            all.Add(mEntity3);
            all.Add(mEntity4);

            cmb.Properties.DataSource = all;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();

            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("SELECT");
            cmb.Text = "SELECT";
        }
        /// <summary>
        /// Returns, as a single table in a DataSet, vouchers whose ledger lines do not net to zero.
        /// The batch builds #TransTable, then #tt, selects from #tt and drops both temp tables, so
        /// its statements must stay in this order.
        /// </summary>
        public DataSet RetriveVerifyVouchers()
        {
            DataSet ds = new DataSet();
            StringBuilder loadQry = new StringBuilder();

            // #TransTable collects transaction ids of three transaction types whose general-info
            // Date differs from the date in that type's own detail table (OpenDate, LoanDate or
            // PurchaseDate). Both halves of #tt exclude these ids, so this table must be built
            // first.
            loadQry.AppendLine(" select td.Transid into #TransTable from [10001_TransIDDetails] td inner  join [10001_GeneralInfoDetails] g on td.Transid=g.TransId ");
            loadQry.AppendLine(" inner join [13001_DepositGeneralDetails] gg on g.TRansId=gg.TransId where td.TransType='230006' and g.Date<>gg.OpenDate ");
            loadQry.AppendLine(" union all select td.Transid from [10001_TransIDDetails] td inner  join [10001_GeneralInfoDetails] g on td.Transid=g.TransId ");
            loadQry.AppendLine("inner join [13001_LoanGeneralDetails] gg on g.TRansId=gg.TransId where td.TransType='230007' and g.Date<>gg.LoanDate ");
            loadQry.AppendLine(" union all select td.Transid from [10001_TransIDDetails] td inner  join [10001_GeneralInfoDetails] g on td.Transid=g.TransId ");
            loadQry.AppendLine(" inner join [130001_MemberShipDetails] gg on g.TRansId=gg.TransId where td.TransType='230001' and g.Date<>gg.PurchaseDate ");
            // VNo joins series and number with a space: series "S" and number 15 give "S 15". The
            // cast to varchar(10) is needed because + with a numeric operand would otherwise
            // attempt numeric conversion.
            loadQry.AppendLine(" select a.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],sum(Debit-credit)[Diff Amount] ");
            // INTO on the first SELECT of a UNION ALL creates #tt holding the rows of both halves.
            loadQry.AppendLine(" into #tt from [10001_LedgerDetails] a inner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
            // The first half keeps only ledger lines whose account gets no name from
            // dbo.getnamebyid or equals '-1'. The second half takes every line, so one voucher can
            // come from both halves.
            loadQry.AppendLine(" where (dbo.getnamebyid(account) is null or account='-1')  and a.TransId not in (select Transid from #TransTable) ");
            loadQry.AppendLine(" group by a.date,t.VSeries,t.VNumber ");
            // Imbalance is decided after rounding to two decimals. Debit 100 with Credit 99.50
            // leaves 0.50 and is listed, while Debit 100 with Credit 99.999 leaves 0.001, which
            // casts to 0.00 and is dropped. The reported Diff Amount stays unrounded.
            loadQry.AppendLine(" having cast(sum(Debit-credit) as decimal(12,2))<>0    ");
            loadQry.AppendLine(" union all  "); 
            loadQry.AppendLine(" select a.Date,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],sum(Debit-credit)[Diff Amount] ");
            loadQry.AppendLine("  from [10001_LedgerDetails] a inner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
            loadQry.AppendLine("  where  a.TransId not in (select Transid from #TransTable) group by a.date,t.VSeries,t.VNumber ");
            loadQry.AppendLine(" having cast(sum(Debit-credit) as decimal(12,2))<>0    ");
            // DISTINCT merges a voucher that both halves returned with the same Date, VNo and Diff
            // Amount. If the two differences differ, the voucher appears twice.
            loadQry.AppendLine("  select distinct * from #tt ");
            loadQry.AppendLine("  drop table #tt  drop table #TransTable ");



            DataTable dt = objTC.GetDataTableUsingQry(loadQry.ToString());
            ds.Tables.Add(dt);
            return ds;
        }
        /// <summary>
        /// Lists vouchers with audit status 0 for one branch dated up to and including date.
        /// Transaction type '210008' is excluded. Results are written into an existing grid instead
        /// of being returned.
        /// </summary>
        public void RetriveVoucherDetails(DateTime date,string Branch,DevExpress.XtraGrid.GridControl gcView,DevExpress.XtraGrid.Views.Grid.GridView gvView)
        {
            DataSet ds = new DataSet();
            StringBuilder loadQry = new StringBuilder();

            loadQry.AppendLine(" select a.TransId,a.UserId,b.Vseries+' '+cast(b.vnumber as varchar(10))[VNo] from [10001_AuditStatusDetails] a ");
            loadQry.AppendLine(" inner join[10001_TransIdDetails] b on a.transId = b.transId ");
            loadQry.AppendLine(" inner join[10001_GeneralInfoDetails] c on a.transId = c.transId ");
            // Branch is escaped by SqlText and compared as a quoted literal. Rows are ordered by
            // voucher date, then InDate, and that order becomes the grid row order.
            loadQry.AppendLine(" where b.transtype<>'210008' and c.Branch = '" + SqlText(Branch) + "' and c.date <= '" + date.ToString("MM-dd-yyyy") + "' and a.status=0 order by c.date,b.InDate");

            DataTable dt = objTC.GetDataTableUsingQry(loadQry.ToString());
            ds.Tables.Add(dt);
            // gcView.DataSource must already be a DataTable that has the columns written below. A
            // different type fails the cast, and a null DataSource fails on Rows.
            DataTable gridTable = (DataTable)gcView.DataSource;
            // Existing rows are removed and one blank row per result row is added, so the grid
            // holds only this result afterwards. An empty result leaves the grid empty.
            if (gridTable.Rows.Count > 0)
            {
                gridTable.Rows.Clear();
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                gridTable.Rows.Add(gridTable.NewRow());
            }
            // The table is assigned back to the grid before cells are written through the view.
            gcView.DataSource = gridTable;
            // Cells are written by row handle i, so this relies on handle i being the i-th row
            // added. The view must not be sorted, grouped or filtered at this point.
            for(int i=0;i<dt.Rows.Count;i++)
            {
                gvView.SetRowCellValue(i, "TT", dt.Rows[i]["TransId"]);
                gvView.SetRowCellValue(i, "U", dt.Rows[i]["UserId"]);
                gvView.SetRowCellValue(i, "VNo", dt.Rows[i]["VNo"]);
                gvView.SetRowCellValue(i, "S", false);
            }
            
        }
        /// <summary>
        /// Returns one transaction's ledger lines with the account resolved to a name. The first
        /// column has no alias. The inner join returns nothing for a TransId that has no
        /// TransIDDetails row.
        /// </summary>
        public DataSet RetriveVoucherledgerDetails(string TransId)
        {
            DataSet ds = new DataSet();
            StringBuilder loadQry = new StringBuilder();

            loadQry.AppendLine(" select dbo.GetNameById(Account),Debit,Credit  ");
            loadQry.AppendLine(" from [10001_LedgerDetails] a inner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
            // TransId is compared as a quoted string after SqlText doubles any single quote in it.
            loadQry.AppendLine(" where a.TransId='" + SqlText(TransId) + "' ");
            
            DataTable dt = objTC.GetDataTableUsingQry(loadQry.ToString());
            ds.Tables.Add(dt);
            return ds;
        }
        /// <summary>
        /// Produces one of two reports depending on reconcil. When reconcil is true, it builds a
        /// reconciliation statement as of Todate for the bank accounts in Account. Otherwise it
        /// lists BRS entries dated from FromDate to Todate. A value of "-1" in Account, Branch or
        /// currency is kept as a placeholder and is tested for before each filter is added.
        /// </summary>
        public DataSet RetriveBRSReport(DateTime FromDate, DateTime Todate, string Branch,bool SBranchs, string currency,bool sCurrency,string Account,bool SAccounts, string executive,bool sExecutive,bool reconcil)
        {
            DataSet ds = new DataSet();
            StringBuilder loadQry = new StringBuilder();
            // Each list other than the placeholder is rewritten by SqlList into a quoted list for
            // IN (...), so "A, B" becomes "'A','B'". "-1" is left unchanged so the comparisons
            // below can still detect it.
            if (Account != "-1")
            {
                Account = SqlList(Account);
            }
            if (Branch != "-1")
            {
                Branch = SqlList(Branch);
            }
            if (currency != "-1")
            {
                currency = SqlList(currency);
            }
            if (reconcil)
            {
                // The dates are declared once as T-SQL variables so every branch of the union uses
                // the same cut-off.
                loadQry.AppendLine(" declare @FromDate datetime='" + FromDate.ToString("MM-dd-yyyy") + "' ");
                loadQry.AppendLine(" declare @ToDate datetime='" + Todate.ToString("MM-dd-yyyy") + "' ");
                // Section 0 is the book balance of the selected ledger accounts up to @ToDate. A
                // positive net Debit-Credit goes to Debit and a negative one to Credit; for
                // example, Debit 5000 and Credit 3000 give Debit 2000 and Credit 0.
                loadQry.AppendLine(" select null Date,''instrumentno,'Company Bank Balance'Account,''Customer,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end[Debit], ");
                // bodyserialNo numbers the report sections and Ord orders rows within a section.
                // #ttt holds every section before the totals are merged.
                loadQry.AppendLine(" case when sum(Debit-Credit)<0 then abs(sum(Debit-Credit)) else 0 end[Credit],0 as bodyserialNo,0 Ord into #ttt from [10001_LedgerDetails] a  ");
                loadQry.AppendLine("  inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId inner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                loadQry.AppendLine(" where Account in (" + Account + ") and a.date<=@ToDate   ");
                // The same optional branch and currency conditions are appended after every WHERE
                // below. The currency condition is skipped when sCurrency is true or currency is
                // "-1".
                if (Branch != "-1")
                {
                    loadQry.AppendLine ("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
                loadQry.AppendLine(" union all ");
                // Header rows carry null amounts, so SUM ignores them in the final balance row.
                loadQry.AppendLine(" select null Date,''instrumentno,'Cheques Issued But Not Clear'Account,''Customer,null[Debit],null [Credit],1 as bodyserialNo,0 Ord ");
                loadQry.AppendLine(" union all ");
                // Section 2 lists cheque payments (PaymentMode=2) from the selected accounts up to
                // @ToDate as Credit. Customer comes from the tt lookup when the TransId appears
                // there, and otherwise from AccountPaymentDetails. Ord is numbered by date within
                // this branch only.
                loadQry.AppendLine(" select g.Date,isnull(g.Remarks,a.instrumentno)instrumentno,dbo.GetNameById(a.Customer)Account,dbo.getnamebyid( isnull(tt.[AccountCustomer], b.customer))[Customer],0  as [Debit],a.Amount  Credit, 2 as bodyserialNo,ROW_NUMBER() over (order by g.date) Ord  ");
                loadQry.AppendLine(" from [10001_PaymentDetails] a  ");
                loadQry.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId  ");
                loadQry.AppendLine("  inner join[13001_AccountPaymentDetails] b on a.TransId = b.TransId and a.RowId = b.RowId  ");
                loadQry.AppendLine("  left join  ");
                // tt maps a TransId to an account holder drawn from five detail tables, and UNION
                // removes identical mapping rows. A payment row repeats once for each distinct tt
                // row that shares its TransId.
                loadQry.AppendLine("  (select lg.TransId, lg.AccountNo, g.AccountId[AccountCustomer]  from[13001_LoanGeneralDetails] lg  ");
                loadQry.AppendLine("  inner join[10001_GeneralInfoDetails] g on lg.transid = g.TransId  ");
                loadQry.AppendLine("  union  ");
                loadQry.AppendLine("  select lg.TransId, g.AccountNo, lg.MemberName[AccountCustomer]  from[13001_DepositDetails] lg inner join[13001_DepositGeneralDetails] g on lg.transid = g.TransId and lg.Status = 1  ");
                loadQry.AppendLine("  union  ");
                loadQry.AppendLine("  select lg.TransId, lg.AccountNo, lg.MemberName[AccountCustomer]  from[13001_LoanReceiptDetails] lg  ");
                loadQry.AppendLine("   union  ");
                loadQry.AppendLine("  select lg.TransId, lg.AccountNo, lg.Name[AccountCustomer]  from[13001_AdditionalLoanDetails] lg  ");
                loadQry.AppendLine("  union  ");
                loadQry.AppendLine("  select lg.TransId, lg.AccountNo, lg.Customer[AccountCustomer]  from[13001_AccountClosingDetails] lg  ");
                loadQry.AppendLine("  ) tt  ");
                loadQry.AppendLine("  on tt.TransId = a.TransId ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on a.transid = br.ttransid and a.InstrumentNo = br.InstrumentNo and a.RowId = br.TRowId ");
                // A payment stays listed as long as its voucher number, built as series, space and
                // number, is not the TowardsNo of any BRS entry dated on or before @ToDate.
                loadQry.AppendLine(" inner join [10001_TransIDDetails] t on a.TransId=t.TransId where a.AccountId  in (" + Account + ")  and PaymentMode=2  and g.date<=@ToDate   and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate ))) ");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }

                loadQry.AppendLine("  union all");
                // Transfer lines to the selected accounts are added to section 2. Their instrument
                // number falls back from Remarks to the first comment of the matching comment row.
                loadQry.AppendLine(" select g.Date,isnull(g.Remarks,c.comment1) instrumentno,dbo.GetNameById('777777')Account,dbo.getnamebyId(a.FromCustomer) [Customer],0  as [Debit],a.Credit Credit, 2 as bodyserialNo,ROW_NUMBER() over (order by g.date) Ord  ");
                loadQry.AppendLine(" from [13001_TransferDetails] a inner join[10001_GeneralInfoDetails] g on a.transid = g.TransId ");
                loadQry.AppendLine(" inner join [10001_CommentsDetails] c on a.TransId=c.TransId  and c.RowId=a.RowId  inner join [10001_transiddetails] t on a.transid=t.transid   ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on br.TTransId = a.TransId and br.TRowId = a.rowid and br.InstrumentNo = c.Comment1  ");
                // Credit>0 keeps only credit-side transfer lines here. The received section takes
                // Debit>0 lines.
                loadQry.AppendLine(" where a.Account  in (" + Account + ")  and g.date <= @ToDate  and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate )))  and a.Credit>0");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }

                loadQry.AppendLine(" union all ");
                // Section 3 is the total of issued cheques. An aggregate without GROUP BY always
                // yields one row, and HAVING sum<>0 drops it when the sum is zero or null, so a
                // section with no matching rows shows no total.
                loadQry.AppendLine(" select null Date,null instrumentno,'Total For Cheques Issued' Account,''Customer,0 as [Debit],sum(a.Amount)Credit, 3 as bodyserialNo,0 Ord from [10001_PaymentDetails] a  ");
                loadQry.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId  ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on a.transid = br.ttransid and a.InstrumentNo = br.InstrumentNo and a.RowId = br.TRowId ");
                loadQry.AppendLine(" inner join [10001_TransIDDetails] t on a.TransId=t.TransId where a.AccountId  in (" + Account + ")  and PaymentMode=2  and g.date<=@ToDate  and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate )))  ");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
                // HAVING is appended after the optional branch and currency lines, so those
                // filters apply before summing.
                loadQry.AppendLine(" having sum(a.Amount)<>0 ");
                loadQry.AppendLine("   union all   ");
                // Transfers produce a second section-3 row, which the final select merges with the
                // payment total.
                loadQry.AppendLine("  select null Date,null instrumentno,'Total For Cheques Issued' Account,''Customer,0 as [Debit],sum(a.Credit)Credit, 3 as bodyserialNo,0 Ord from [13001_TransferDetails] a inner join[10001_GeneralInfoDetails] g on a.transid = g.TransId   ");
                loadQry.AppendLine(" inner join [10001_CommentsDetails] c on a.TransId=c.TransId  and c.RowId=a.RowId  inner join [10001_transiddetails] t on a.transid=t.transid     ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on br.TTransId = a.TransId and br.TRowId = a.rowid and br.InstrumentNo = c.Comment1    ");
                loadQry.AppendLine(" where a.Account  in (" + Account + ")  and g.date <= @ToDate and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate )))  and a.Credit>0  ");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
                loadQry.AppendLine("  having sum(a.Credit)<>0   ");


                loadQry.AppendLine(" union all ");
                // Section 4 is the header for received cheques. Cheque receipts (PaymentMode=1)
                // follow as Debit rows with bodyserialNo 5, and their totals use 6.
                loadQry.AppendLine(" select null Date,''instrumentno,'Cheques Received But Not Clear'Account,''[Customer],null[Debit],null [Credit],4 as bodyserialNo,0 Ord ");
                loadQry.AppendLine(" union all ");
                // This branch gives ROW_NUMBER no alias, but a UNION takes its column names from
                // the first SELECT, so the value still lands in Ord.
                loadQry.AppendLine(" select g.Date,a.instrumentno,dbo.GetNameById(a.Customer)Account,dbo.getnamebyid( isnull(tt.[AccountCustomer], b.customer))[Customer],a.Amount [Debit], 0 as  Credit, 5 as bodyserialNo,ROW_NUMBER() over (order by g.date)  ");
                loadQry.AppendLine(" from [10001_PaymentDetails] a  ");
                loadQry.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId  ");
                loadQry.AppendLine("  inner join[13001_AccountPaymentDetails] b on a.TransId = b.TransId and a.RowId = b.RowId  ");
                loadQry.AppendLine("  left join  ");
                // This is the same tt holder lookup as in the issued-cheque section.
                loadQry.AppendLine("  (select lg.TransId, lg.AccountNo, g.AccountId[AccountCustomer]  from[13001_LoanGeneralDetails] lg  ");
                loadQry.AppendLine("  inner join[10001_GeneralInfoDetails] g on lg.transid = g.TransId  ");
                loadQry.AppendLine("  union  ");
                loadQry.AppendLine("  select lg.TransId, g.AccountNo, lg.MemberName[AccountCustomer]  from[13001_DepositDetails] lg inner join[13001_DepositGeneralDetails] g on lg.transid = g.TransId and lg.Status = 1  ");
                loadQry.AppendLine("  union  ");
                loadQry.AppendLine("  select lg.TransId, lg.AccountNo, lg.MemberName[AccountCustomer]  from[13001_LoanReceiptDetails] lg  ");
                loadQry.AppendLine("   union  ");
                loadQry.AppendLine("  select lg.TransId, lg.AccountNo, lg.Name[AccountCustomer]  from[13001_AdditionalLoanDetails] lg  ");
                loadQry.AppendLine("  union  ");
                loadQry.AppendLine("  select lg.TransId, lg.AccountNo, lg.Customer[AccountCustomer]  from[13001_AccountClosingDetails] lg  ");
                loadQry.AppendLine("  ) tt  ");
                loadQry.AppendLine("  on tt.TransId = a.TransId ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on a.transid = br.ttransid and a.InstrumentNo = br.InstrumentNo and a.RowId = br.TRowId ");
                loadQry.AppendLine(" inner join [10001_TransIDDetails] t on a.TransId=t.TransId where a.AccountId in (" + Account + ")  and PaymentMode=1  and g.date<=@ToDate  and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate )))  ");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
                loadQry.AppendLine("   union all ");
                loadQry.AppendLine(" select g.Date,isnull(g.Remarks,c.Comment1) instrumentno,dbo.GetNameById('777777')Account,dbo.getnamebyId(a.FromCustomer) [Customer],a.Debit [Debit],0 Credit, 4 as bodyserialNo,ROW_NUMBER() over (order by g.date) Ord   ");
                loadQry.AppendLine(" from [13001_TransferDetails] a inner join[10001_GeneralInfoDetails] g on a.transid = g.TransId  ");
                loadQry.AppendLine(" inner join [10001_CommentsDetails] c on a.TransId=c.TransId  and c.RowId=a.RowId  inner join [10001_transiddetails] t on a.transid=t.transid    ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on br.TTransId = a.TransId and br.TRowId = a.rowid and br.InstrumentNo = c.Comment1   ");
                // Debit>0 keeps only the debit side of transfer lines for the received section.
                loadQry.AppendLine(" where a.Account  in (" + Account + ")  and g.date <= @ToDate and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate )))  and a.Debit>0 ");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
                loadQry.AppendLine(" union all ");
                loadQry.AppendLine(" select null Date,null instrumentno,'Total for Cheques Received' Account,''Customer,sum(a.Amount) [Debit],0 as Credit,6 as bodyserialNo,0 Ord from [10001_PaymentDetails] a  ");
                loadQry.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId  ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on a.transid = br.ttransid and a.InstrumentNo = br.InstrumentNo and a.RowId = br.TRowId ");
                loadQry.AppendLine(" inner join [10001_TransIDDetails] t on a.TransId=t.TransId where a.AccountId in (" + Account + ")  and PaymentMode=1 and g.date<=@ToDate  and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate )))  ");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
                loadQry.AppendLine(" having sum(a.Amount)<>0");
                loadQry.AppendLine("    union all   ");
                loadQry.AppendLine("  select null Date,null instrumentno,'Total for Cheques Received' Account,''Customer,sum(Debit) [Debit],0 Credit,6 as bodyserialNo,0 Ord from [13001_TransferDetails] a inner join[10001_GeneralInfoDetails] g on a.transid = g.TransId   ");
                loadQry.AppendLine(" inner join [10001_CommentsDetails] c on a.TransId=c.TransId  and c.RowId=a.RowId  inner join [10001_transiddetails] t on a.transid=t.transid     ");
                loadQry.AppendLine("  left join[10001_BRSDetails] br on br.TTransId = a.TransId and br.TRowId = a.rowid and br.InstrumentNo = c.Comment1    ");
                loadQry.AppendLine(" where a.Account  in (" + Account + ")  and g.date <= @ToDate and ((t.VSeries+ ' '+convert(varchar(12),t.VNumber) not in (select TowardsNo from [10001_BRSDetails]  brs inner join [10001_GeneralInfoDetails] g on brs.TransId=g.TransId where g.Date<=@ToDate )))  and a.Debit>0  ");
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
                loadQry.AppendLine("  having sum(a.debit)<>0   ");
                // Non-total rows pass through unchanged. Total rows (3 and 6) are grouped on their
                // text columns, so a section's payment and transfer totals become one row: 300
                // from payments and 150 from transfers give one Credit of 450.
                loadQry.AppendLine(" select * from #ttt  where bodyserialNo not in (3,6) ");
                loadQry.AppendLine(" union all ");
                loadQry.AppendLine(" select Date,instrumentno,Account,[Customer],sum([Debit]) [Debit],sum([Credit]) Credit, bodyserialNo,0 Ord from #ttt  where bodyserialNo in (3,6) group by Date,instrumentno,Account,Customer,bodyserialNo ");
                loadQry.AppendLine(" union all ");
                // Row 7 is the bank balance. Section 0 counts as Credit minus Debit and every
                // other row as Debit minus Credit, summed over non-total rows; a negative sum goes
                // to Debit as its absolute value and a positive sum to Credit. For example, book
                // Debit 1000 gives -1000, an issued cheque of 300 gives -300 and a received cheque
                // of 200 gives +200, so the sum -1100 shows as Debit 1100.
                loadQry.AppendLine(" select null Date,null instrumentno,'Bank Balance' Account,''[Customer],case when sum((case when bodyserialNo=0 then Credit  else debit end)-(case when bodyserialNo=0 then Debit  else Credit end) )<0 then abs( sum((case when bodyserialNo=0 then Credit  else debit end)-(case when bodyserialNo=0 then Debit  else Credit end))) else 0 end [Debit], ");
                loadQry.AppendLine(" case when sum((case when bodyserialNo=0 then Credit  else debit end)-(case when bodyserialNo=0 then Debit  else Credit end) )>0 then abs( sum((case when bodyserialNo=0 then Credit  else debit end)-(case when bodyserialNo=0 then Debit  else Credit end))) else 0 end Credit,7 as bodyserialNo,0 Ord from #ttt ");
                // Total rows are excluded by the text of their Account label, so their amounts are
                // not counted a second time alongside the detail rows.
                loadQry.AppendLine(" where account not Like '%Total%'    ");
                // Sorting by section, then Ord, yields each header, then its details, then its
                // total. Payment and transfer rows in one section interleave by their separately
                // numbered Ord values.
                loadQry.AppendLine(" order by bodyserialNo,Ord ");
                loadQry.AppendLine(" drop table #ttt ");
            }
            else
            {
                // In the listing mode, each BRS entry becomes one row with its ids resolved to
                // names through dbo.GetNameById. Cleared=1 shows as "Cleared" and any other value
                // as "Bounce".
                loadQry.AppendLine(" select g.date,t.VSeries+' '+cast(t.vnumber as varchar(10))[VNo],dbo.GetNameById(g.Branch)[Branch],dbo.GetNameById(g.Currency)Currency, ");
                loadQry.AppendLine(" dbo.getnamebyid(g.Executive)[Executive],dbo.GetNameById(g.AccountId)BankAccount,dbo.GetNameById(a.Account)[Account],a.TowardsDate,a.TowardsNo,a.InstrumentNo ");
                loadQry.AppendLine(" ,dbo.GetNameById(a.Customer)[Customer],dbo.getnamebyid(a.AccountNo)AccountNo,a.Issued,a.Received,case when a.Cleared=1 then 'Cleared' else 'Bounce' end[Status],a.date ");
                loadQry.AppendLine(" ,dbo.GetNameById(a.PostAccount)[PostAccount],a.ChargesAmount,dbo.GetNameById(a.ChargesAccount)[ChargesAccount],a.BankChargesAmount,dbo.GetNameById(a.BankChargesAccount)[BankChargesAccount] ");
                loadQry.AppendLine("  from [10001_BRSDetails] a inner join [10001_generalinfodetails] g on a.TransId=g.TransId ");
                loadQry.AppendLine(" inner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                // BETWEEN includes both end dates.
                loadQry.AppendLine(" where g.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                // The account filter applies to the BRS voucher's own account (g.AccountId). It is
                // skipped when SAccounts is true or Account is "-1".
                if (!SAccounts && Account != "-1")
                {
                    loadQry.AppendLine("and g.AccountId in (" + Account + ")");
                }
                if (Branch != "-1")
                {
                    loadQry.AppendLine("and g.branch in (" + Branch + ")");
                }
                if (!sCurrency && currency != "-1")
                {
                    loadQry.AppendLine("and g.Currency in (" + currency + ")");
                }
            }
            // Both modes end here, returning a single table inside a new DataSet.
            DataTable dt = objTC.GetDataTableUsingQry(loadQry.ToString());
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Checks the from-date against FrmLogin.StartDate, the to-date, and then the StartDate to
        /// EndDate range, stopping at the first failure. On failure it shows a message, sets the
        /// from-date to today, focuses the editor and returns false.
        /// </summary>
        public bool FromDateValidations(DateEdit dtFromDate, DateEdit dtpToDate)
        {
            try
            {
                if (dtFromDate.DateTime.Date < FrmLogin.StartDate)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter valid Date", "");
                    dtFromDate.DateTime = DateTime.Today;
                    dtFromDate.Focus();
                    return false;
                }
                else if (dtFromDate.DateTime.Date > dtpToDate.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("From Date can not be greater then To Date", "");
                    dtFromDate.DateTime = DateTime.Today;
                    dtFromDate.DateTime = dtFromDate.DateTime;
                    dtFromDate.Focus();
                    return false;

                }
                else if (dtFromDate.DateTime.Date > FrmLogin.EndDate || dtFromDate.DateTime.Date < FrmLogin.StartDate)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Enter valid Date", "");
                    dtFromDate.DateTime = DateTime.Today;
                    dtFromDate.Focus();
                    return false;

                }
            }
            catch (Exception)
            {
            }
            // An exception thrown inside the checks is caught and ignored, and the method then
            // returns true.
            return true;
        }
        /// <summary>
        /// Checks the from-date against an explicit pair of bounds. Either failure shows a message,
        /// resets the from-date to FYdtpSDate, focuses it and returns false; any exception is
        /// ignored and leads to true.
        /// </summary>
        public bool FYFromDateValidations(DateEdit dtFromDate, DateTime FYdtpSDate, DateTime FYdtpEDate, DateEdit dtpToDate)
        {
            try
            {
                if (dtFromDate.DateTime.Date < FYdtpSDate)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter valid Date", "");
                    dtFromDate.DateTime = FYdtpSDate;
                    dtFromDate.Focus();
                    return false;
                }
                else if (dtFromDate.DateTime.Date > FYdtpEDate)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter valid Date", "");
                    dtFromDate.DateTime = FYdtpSDate;
                    dtFromDate.Focus();
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// Prepares a value for a single-quoted T-SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil. Null stays null, and concatenating null in C# adds nothing, giving ''
        /// in the query.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Turns a comma-separated string into quoted, escaped items for an IN list. Each item is
        /// trimmed, loses one pair of surrounding quotes and has doubled quotes undone, then is
        /// escaped again, so "'A', B" and "A,B" both give "'A','B'". A comma inside a value always
        /// splits it, and an empty input gives ''.
        /// </summary>
        private static string SqlList(string values)
        {
            if (values == null)
            {
                return null;
            }
            return string.Join(",", values.Split(',').Select(v =>
            {
                string s = v.Trim();
                // The length check treats a lone quote as text, so "'" becomes ''''.
                if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
                {
                    s = s.Substring(1, s.Length - 2).Replace("''", "'");
                }
                return "'" + SqlText(s) + "'";
            }));
        }
    }
}

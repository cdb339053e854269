/*
 * Builds SQL text from caller values, runs it through objTC.GetDataTableUsingQry, and turns the
 * resulting table into one of three outputs: values copied into DevExpress editors or grid cells,
 * a DataSet for a ledger report, or a bool. Caller strings are passed through EscapeSqlLiteral
 * before being concatenated into the query, and dates are written as MM-dd-yyyy literals. Every
 * Verify method returns true only when the query yields at least one row whose first column is
 * neither null nor empty. An exception inside their try block returns false. The lookup loaders
 * put a "Select" row with Id "-1" at the top of the list they bind.
 */
namespace BRAROLIO
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;

    using System.Transactions;
    using TestWebApi;


    using System.Net.Http;


   


    using System.Data.Entity;








    public partial class TransactionController
    {

        /// <summary>
        /// Looks up an account number among both deposit and loan accounts and copies the first
        /// matching row into the supplied editors; if nothing matches, the editors are left as they
        /// are. The return value is 0 in every case, whether a row was found, none was found, or an
        /// exception was caught.
        /// </summary>
        public decimal GetAccountDetailsForCustomerSheet(string AccountNo, DevExpress.XtraEditors.LookUpEdit lueBranch, DevExpress.XtraEditors.LookUpEdit lueAccountType, DevExpress.XtraEditors.LookUpEdit lueMemberNo, DevExpress.XtraEditors.LookUpEdit lueMemberName, DevExpress.XtraEditors.LookUpEdit lueInterestRate, DevExpress.XtraEditors.DateEdit deOpenDate, DevExpress.XtraEditors.DateEdit deEndDate, DevExpress.XtraEditors.TextEdit txtAmount, DevExpress.XtraEditors.TextEdit txtEmi)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                // Deposit branch: joins general, detail, number and info rows on TransId and keeps
                // only detail rows with Status 1. Column names for the whole UNION ALL come from
                // this first select.
                objSb.AppendLine(" select g.Branch,g.AccountId[AccountType],b.MemberNo,b.MemberName,a.OpenDate,d.MaturityDate,d.Amount,d.InterestRate,d.MonthlyInstallment ");
                objSb.AppendLine(" from [13001_DepositGeneralDetails] a  ");
                objSb.AppendLine(" inner join [13001_DepositDetails] b on a.TransId=b.TransId and b.Status=1 ");
                objSb.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.transid=g.TransId ");
                objSb.AppendLine(" inner join [13001_DepositNumberDetails] d on a.TransId=d.TransId ");
                objSb.AppendLine(" where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                objSb.AppendLine(" union all  ");
                // Loan branch: columns line up by position with the deposit select. So LoanType
                // lands in AccountType, the info row's AccountId in MemberName, LoanDate in
                // OpenDate, LoanAmount in Amount and EMI in MonthlyInstallment.
                objSb.AppendLine(" select g.Branch,l.LoanType [AccountType],l.MemberNo,g.AccountId MemberName,l.LoanDate, ");
                // Maturity date is the EMI date moved forward by tenure times a step chosen by
                // EMIType. Type 1 steps 7 days, 6 steps 15 days, 3, 4 and 5 step 3, 6 and 12
                // months, and 2, 7 and any other value step one month. Example: EMIType 4 with
                // tenure 3 adds 18 months. Tenure and EMI date come from the latest reschedule
                // when one exists, else from the loan itself.
                objSb.AppendLine(" case when l.EMIType=1 then dateadd(D,(isnull(re.tenure,l.Tenure)*7),isnull(re.EMIDate,l.EMIDate)) ");
                objSb.AppendLine(" when l.EMIType=2  then dateadd(M,(isnull(re.tenure,l.Tenure)),isnull(re.EMIDate,l.EMIDate))   ");
                objSb.AppendLine(" when l.EMIType = 3  then dateadd(M, (isnull(re.tenure,l.Tenure) * 3), isnull(re.EMIDate,l.EMIDate))  ");
                objSb.AppendLine(" when l.EMIType = 4  then dateadd(M, (isnull(re.tenure,l.Tenure) * 6), isnull(re.EMIDate,l.EMIDate))    ");
                objSb.AppendLine(" when l.EMIType = 5  then dateadd(M, (isnull(re.tenure,l.Tenure) * 12), isnull(re.EMIDate,l.EMIDate))    ");
                objSb.AppendLine(" when l.EMIType = 6  then dateadd(D, (isnull(re.tenure,l.Tenure) * 15), isnull(re.EMIDate,l.EMIDate))     ");
                objSb.AppendLine(" when l.EMIType = 7  then dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.EMIDate,l.EMIDate))    ");
                objSb.AppendLine(" else dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.EMIDate,l.EMIDate)) end MaturityDate,l.LoanAmount,l.InterestRate,l.EMI   ");
                objSb.AppendLine(" from [13001_LoanGeneralDetails] l    ");
                objSb.AppendLine(" inner join [10001_GeneralInfoDetails] g on l.transid=g.TransId   ");
                // Only reschedule rows carrying the latest date for the account join. If several
                // rows share that date, each produces its own loan row, and only row 0 is read
                // below.
                objSb.AppendLine(" left join [13001_LoanRescheduleDetails] re on re.Accountno=l.AccountNo and re.date=(select MAX(ree.date) from [13001_LoanRescheduleDetails] ree where ree.AccountNo=re.AccountNo)    ");
                objSb.AppendLine(" where l.AccountNo='" + EscapeSqlLiteral(AccountNo) + "'");

                dt = objTC.GetDataTableUsingQry(objSb.ToString());
                // Only the first row is used, whichever branch of the union it came from.
                if (dt.Rows.Count > 0)
                {
                    // Each lookup is set by turning the stored value into its display text and
                    // then back into the key that has that text.
                    lueBranch.EditValue = lueBranch.Properties.GetKeyValueByDisplayText(lueBranch.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["Branch"])));
                    lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["AccountType"])));
                    lueMemberNo.EditValue = lueMemberNo.Properties.GetKeyValueByDisplayText(lueMemberNo.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["MemberNo"])));
                    lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText(lueMemberName.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["MemberName"])));
                    lueInterestRate.EditValue = lueInterestRate.Properties.GetKeyValueByDisplayText(lueInterestRate.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["InterestRate"])));
                    // A null date makes Convert.ToDateTime throw. The catch then ends the method,
                    // so the editors after this point keep their previous values.
                    deOpenDate.DateTime = Convert.ToDateTime(dt.Rows[0]["OpenDate"]);
                    deEndDate.DateTime = Convert.ToDateTime(dt.Rows[0]["MaturityDate"]);
                    txtAmount.Text = Convert.ToString(dt.Rows[0]["Amount"]);
                    txtEmi.Text = Convert.ToString(dt.Rows[0]["MonthlyInstallment"]);

                }
            }
            catch (Exception)
            {

            }
            return 0;
        }

        

        /// <summary>
        /// Produces a running-balance ledger for one account number up to and including Todate, as
        /// a DataSet holding one table. If the query throws, the DataSet comes back with no tables.
        /// </summary>
        public System.Data.DataSet RetriveCustomerLedgerReport(DateTime Todate, string AccountNo, string Account)
        {
            System.Data.DataSet DsCustomerLedger = new System.Data.DataSet();
            try
            {

                System.Text.StringBuilder objSb = new StringBuilder();

                // The first stage stores each ledger row in #temp1 with its own debit minus credit
                // as Balance. rnk numbers rows by date and then by the "series number" voucher
                // text.
                objSb.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account, '' contraAccount, ");
                objSb.AppendLine("isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, g.Remarks, l.Narration, ");
                objSb.AppendLine("1 ord,");
                objSb.AppendLine("ROW_NUMBER() over(order by l.date, (t.VSeries + ' ' + convert(varchar(15), t.VNumber))) as rnk, 0[bodyserialno] into #temp1 from [13001_AccountLedgerDetails] l inner join [10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                objSb.AppendLine("inner join [10001_TransIDDetails] t on t.TransId = l.TransId  ");
                // Only rows dated on or before Todate are included, written as an MM-dd-yyyy
                // literal.
                objSb.AppendLine("where  l.date <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                objSb.AppendLine("and l.AccountNo = '" + EscapeSqlLiteral(AccountNo) + "'");

                // The extra filter on the Account column is applied only when FrmLogin.SubModuleId
                // is 101. Otherwise every ledger row for the account number is included.
                if (FrmLogin.SubModuleId == 101)
                {
                    objSb.AppendLine("  and l.Account='" + EscapeSqlLiteral(Account) + "' ");
                }

                // Rows whose debit plus credit is zero are dropped before ranking. The second
                // stage resolves branch and currency ids to names with dbo.getnamebyid.
                objSb.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] select Date[Date], VNo, dbo.getnamebyid(branch) Branch, ");
                objSb.AppendLine("dbo.getnamebyid(Currency) Currency, ''[Contra Account],Debit, Credit, ");
                // The running balance adds each row's Balance in rnk order. Example: a debit of
                // 100 followed by a credit of 30 gives 100 and then 70.
                objSb.AppendLine("SUM(balance) OVER(ORDER BY rnk)[Balance],isnull(Remarks, '')[Remarks], Narration, 0 BodySerialNo, 0 ord,");
                objSb.AppendLine("rnk into #temp2 from #temp1 t  ");
                objSb.AppendLine("select Date,VNo,   Debit, Credit, ");
                // A positive balance shows as its amount with "Dr". Zero or negative balances show
                // the absolute value with "Cr". Example: -70 becomes "70.00 Cr" and 0 becomes
                // "0.00 Cr".
                objSb.AppendLine("case when Balance > 0 then convert(varchar(20), cast(Balance as decimal(18, 2))) + ' Dr' else convert(varchar(20), cast(abs(Balance) as decimal(18, 2))) + ' Cr' end[Balance]  , [Remarks],Narration from #temp2 ");
                objSb.AppendLine("order by rnk asc ");
                // Both temp tables are dropped at the end of the batch, because SELECT INTO fails
                // if a table with the same name still exists in the session.
                objSb.AppendLine("drop table #temp1 ");
                objSb.AppendLine(" drop table #temp2  ");

                System.Data.DataTable dt1 = objTC.GetDataTableUsingQry(objSb.ToString());


                DsCustomerLedger.Tables.Add(dt1);








            }
            catch (Exception obEx) { obEx.Message.ToString(); }
            return DsCustomerLedger;
        }

        /// <summary>
        /// Returns true when the account, which must exist in MasterDetails with MasterType '1312',
        /// has ledger entries from any voucher other than VS/VN. Example: if all entries are under
        /// series "A" number 5, a call with ("A", 5) gives false and a call with ("A", 6) gives
        /// true.
        /// </summary>
        public bool VerifyAccountNo(string AccountNo,string VS,int VN)
        {
            try
            { 
                DataTable dtCheckMasterChild = new DataTable();
                StringBuilder objSbMasterChild = new StringBuilder();
                objSbMasterChild.AppendLine(" select AccountNo,TransType,VSeries,VNumber from [13001_AccountLedgerDetails] ALD ");
                objSbMasterChild.AppendLine(" inner join MasterDetails mt on mt.NodeID=Ald.AccountNo and MasterType='1312'");
                objSbMasterChild.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ald.TransId ");
                // A ledger row counts if its series differs from VS or its number differs from
                // VN. Only rows matching both are excluded.
                objSbMasterChild.AppendLine(" where AlD.AccountNo='"+ EscapeSqlLiteral(AccountNo) + "' and (VSeries<>'"+EscapeSqlLiteral(VS)+"' or VNumber<>"+VN.ToString()+") ");

                dtCheckMasterChild = objTC.GetDataTableUsingQry(objSbMasterChild.ToString());


                if (dtCheckMasterChild.Rows.Count > 0)
                {
                    // Column 0 is AccountNo, so any returned row normally passes this test.
                    if ((dtCheckMasterChild.Rows[0][0] != DBNull.Value) && (dtCheckMasterChild.Rows[0][0] != null) && (Convert.ToString(dtCheckMasterChild.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }

                }


            }
            catch (Exception objex)
            {
            }
            return false;
        }

        /// <summary>
        /// Finds the account number of the deposit with this TransId, then looks for ledger rows on
        /// that account posted by any other TransId. If no deposit row matches, the subquery yields
        /// null, no row compares equal, and the result is false. If the subquery returns more than
        /// one account, SQL Server raises an error, which the catch turns into false.
        /// </summary>
        public bool VerifyAccountNo(string TransId)
        {
            try
            {
                DataTable dtCheckMasterChild = new DataTable();
                StringBuilder objSbMasterChild = new StringBuilder();
                objSbMasterChild.AppendLine(" select AccountNo,TransType,VSeries,VNumber from [13001_AccountLedgerDetails] ALD ");
                objSbMasterChild.AppendLine(" inner join MasterDetails mt on mt.NodeID=Ald.AccountNo and MasterType='1312'");
                objSbMasterChild.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ald.TransId ");
                objSbMasterChild.AppendLine(" where AlD.AccountNo=(select AccountNo from [13001_DepositGeneralDetails]  aa where  aa.transid='"+ EscapeSqlLiteral(TransId) + "' ) and ald.transid<>'"+ EscapeSqlLiteral(TransId) + "' ");

                dtCheckMasterChild = objTC.GetDataTableUsingQry(objSbMasterChild.ToString());


                if (dtCheckMasterChild.Rows.Count > 0)
                {
                    if ((dtCheckMasterChild.Rows[0][0] != DBNull.Value) && (dtCheckMasterChild.Rows[0][0] != null) && (Convert.ToString(dtCheckMasterChild.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }

                }


            }
            catch (Exception objex)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns true when the transaction TTransId, of TransType '240001' and with a
        /// milk-collection row, is referenced by at least one bill adjustment row. Column 0 is the
        /// bill number built as series, a space and number.
        /// </summary>
        public bool VerifyBillAdjustedORNot(string TTransId)
        {
            try
            {       
                DataTable dtCheckMasterChild = new DataTable();
                StringBuilder objSbMasterChild = new StringBuilder();
                objSbMasterChild.AppendLine(" select td.VSeries+' '+CONVERT(nvarchar(50),td.VNumber)[BillNo] from [14001_MilkCollectedDetails] mcd inner join [10001_TransIDDetails] td on td.TransId=mcd.TransId ");
                objSbMasterChild.AppendLine(" inner join [10001_BillPendingAdjustedDetails] Adj on Adj.TTransId=mcd.TransId where td.TransType='240001' and Adj.TTransId='"+ EscapeSqlLiteral(TTransId) + "'");

                dtCheckMasterChild = objTC.GetDataTableUsingQry(objSbMasterChild.ToString());

                if (dtCheckMasterChild.Rows.Count > 0)
                {
                    if ((dtCheckMasterChild.Rows[0][0] != DBNull.Value) && (dtCheckMasterChild.Rows[0][0] != null) && (Convert.ToString(dtCheckMasterChild.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }                 
            }
            catch (Exception objex)
            {
            }
            return false;
        }

        /// <summary>
        /// Fills the lookup with the distinct accounts found in the Account1, Account2 and Account3
        /// columns of division account rows where MasterType is 1001 and MC is 1. The list is
        /// sorted by name and topped with a "Select" row.
        /// </summary>
        public void loadLookUpEditsForMillk(DevExpress.XtraEditors.LookUpEdit lueMaster)
        {
            DataTable dt = new DataTable();
            System.Text.StringBuilder objSb = new StringBuilder();

            // The leading '-1' row seeds #ttt with the Id and Name columns. Rows with Id '-1' are
            // then removed by the final select, so the seed never reaches the list.
            objSb.AppendLine(" select distinct '-1'[Id],''Name  into #ttt from [10001_DivisionAccountDetails] union all select distinct Account1[Id],dbo.GetNameById(Account1)[Name] from [10001_DivisionAccountDetails] ");
            objSb.AppendLine(" where MasterType=1001 and MC=1 and Account1<>'-1' union all select distinct Account2[Id],dbo.GetNameById(Account2)[Name] from [10001_DivisionAccountDetails]");
            objSb.AppendLine(" where MasterType=1001 and MC=1 and Account2<>'-1' union all select distinct Account3[Id],dbo.GetNameById(Account3)[Name] from [10001_DivisionAccountDetails]");
            objSb.AppendLine(" where MasterType=1001 and MC=1 and Account3<>'-1' select distinct Id,Name from #ttt where Id<>'-1' order by Name drop table #ttt");

            dt = objTC.GetDataTableUsingQry(objSb.ToString());

            // The placeholder is inserted at index 0, after sorting, so it is always the first
            // item; its key "-1" cannot clash with the ids returned, since '-1' was filtered out.
            DataRow row = dt.NewRow();

            row["Id"] = "-1";
            row["Name"] = "Select";

            dt.Rows.InsertAt(row, 0);

            // The lookup shows names and stores account ids, so EditValue is "-1" while the
            // placeholder is selected.
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
        }
        /// <summary>
        /// Same list as the one-argument overload, but it then selects the entry whose key is
        /// SelectedValue.
        /// </summary>
        public void loadLookUpEditsForMillk(DevExpress.XtraEditors.LookUpEdit lueMaster, string SelectedValue)
        {
            DataTable dt = new DataTable();
            System.Text.StringBuilder objSb = new StringBuilder();

            objSb.AppendLine(" select distinct '-1'[Id],''Name  into #ttt from [10001_DivisionAccountDetails] union all select distinct Account1[Id],dbo.GetNameById(Account1)[Name] from [10001_DivisionAccountDetails] ");
            objSb.AppendLine(" where MasterType=1001 and MC=1 and Account1<>'-1' union all select distinct Account2[Id],dbo.GetNameById(Account2)[Name] from [10001_DivisionAccountDetails]");
            objSb.AppendLine(" where MasterType=1001 and MC=1 and Account2<>'-1' union all select distinct Account3[Id],dbo.GetNameById(Account3)[Name] from [10001_DivisionAccountDetails]");
            objSb.AppendLine(" where MasterType=1001 and MC=1 and Account3<>'-1' select distinct Id,Name from #ttt where Id<>'-1' order by Name drop table #ttt");

            dt = objTC.GetDataTableUsingQry(objSb.ToString());

            DataRow row = dt.NewRow();

            row["Id"] = "-1";
            row["Name"] = "Select";

            dt.Rows.InsertAt(row, 0);

            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "ID";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // SelectedValue is treated as a key: its display text is found first and then mapped
            // back to the key carrying that text.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
        }

        /// <summary>
        /// Copies the master rows returned by objMC into a new List, so the caller gets a
        /// materialized list.
        /// </summary>
        public List<MasterGeneralDetailEntity> GetAllMasterGeneralDetail()
        {
            var masters = objMC.GetAllMasterGeneralDetail();
            return masters.ToList();
        }

        /// <summary>
        /// Returns every address row mapped to entities by GeneralController.DataTableToList. An
        /// empty table leaves the initially created empty list as the result.
        /// </summary>
        public List<C10001_AddressInfoDetailsEntity> GetAllAddressInfoDetails()
        {
            DataTable dt = new DataTable();
            StringBuilder objSb = new StringBuilder();
            List<C10001_AddressInfoDetailsEntity> objAddressInfoDetailsEntity = new List<C10001_AddressInfoDetailsEntity>();

            objSb.AppendLine("select * from [10001_AddressInfoDetails]");

            dt = objTC.GetDataTableUsingQry(objSb.ToString());

            if (dt.Rows.Count > 0)
            {
                objAddressInfoDetailsEntity = GeneralController.DataTableToList<C10001_AddressInfoDetailsEntity>(dt);
            }
            return objAddressInfoDetailsEntity;
        }

        /// <summary>
        /// Finds the pending bill that matches the given branch, account, bill type, customer and
        /// bill number, with a bill date on or before BillDate. If one exists, the first match
        /// fills row i of gview; otherwise the row is not touched.
        /// </summary>
        public void GetPendingBillsForImport(string Branch, DevExpress.XtraGrid.GridControl gridGC, DevExpress.XtraGrid.Views.Grid.GridView gview, int i, string Account, DateTime BillDate, string BillType, string Cities,string BillNo)
        {
            StringBuilder objSb = new StringBuilder();
            // Values are placed in T-SQL variables so the WHERE clause can refer to them by name.
            // @BillDate is typed date, so the MM-dd-yyyy text is converted and any time of day is
            // dropped.
            objSb.AppendLine(" declare @Branch nvarchar(50)='" + EscapeSqlLiteral(Branch) + "', @Account  nvarchar(50)='" + EscapeSqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + EscapeSqlLiteral(BillType) + "', @Cities nvarchar(50)='" + EscapeSqlLiteral(Cities) + "' ");
            objSb.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount],a.Customer[BillRef]    ");
            // AlreadyAdjusted sums every adjustment pointing at this bill row through TTransId and
            // TRowId, and is 0 when there is none.
            objSb.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId   ), 0)[AlreadyAdjusted]  ");
            objSb.AppendLine(" ,a.Customer,b.BillReference  ");
            objSb.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            objSb.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId   ");
            // The Cities argument is compared with the bill's Customer column. BillNo must equal
            // series, one space and number exactly, e.g. series "SB" and number 12 give "SB 12".
            // Transactions of type '240003' and '240001' are both eligible.
            objSb.AppendLine(" where  c.TransType in ('240003','240001') and a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType and a.Customer=@Cities and c.VSeries + ' ' + cast(c.VNumber as varchar(10))='" + EscapeSqlLiteral(BillNo) + "' ");
            objSb.AppendLine(" order by  dbo.GetNameById(a.Customer)  ");

            DataTable dt1 = objTC.GetDataTableUsingQry(objSb.ToString());

            if (dt1.Rows.Count > 0)
            {
                // TTransId and Trowid keep the source bill's TransId and RowId, which link the
                // grid row back to the pending bill.
                gview.SetRowCellValue(i, "TTransId", dt1.Rows[0]["TransId"]);
                gview.SetRowCellValue(i, "BillNo", dt1.Rows[0]["BillNo"]);
                gview.SetRowCellValue(i, "BDate", dt1.Rows[0]["BillDate"]);

                // BillRef gets the value GetNameByID returns for the customer id; VID keeps the
                // raw id.
                string CustName = GetNameByID(Convert.ToString(dt1.Rows[0]["BillRef"]), "1010");

                gview.SetRowCellValue(i, "BillRef", CustName);
                gview.SetRowCellValue(i, "VID", dt1.Rows[0]["BillRef"]);
                gview.SetRowCellValue(i, "BAmt", dt1.Rows[0]["BillAmount"]);
                gview.SetRowCellValue(i, "AA", dt1.Rows[0]["AlreadyAdjusted"]);
                // Balance is bill amount minus what is already adjusted. Example: 1000 billed and
                // 250 adjusted gives 750.
                gview.SetRowCellValue(i, "BalAmt", Convert.ToDecimal(dt1.Rows[0]["BillAmount"]) - Convert.ToDecimal(dt1.Rows[0]["AlreadyAdjusted"]));
                gview.SetRowCellValue(i, "Trowid", dt1.Rows[0]["RowId"]);
                // The new row starts with DAmt1, DAmt2 and ADAmt at zero, and receives a fresh
                // GUID as its own RowId.
                gview.SetRowCellValue(i, "DAmt1", 0.0000m);
                gview.SetRowCellValue(i, "DAmt2", 0.0000m);
                gview.SetRowCellValue(i, "ADAmt", 0.0000m);
                gview.SetRowCellValue(i, "RowId", System.Guid.NewGuid().ToString());
                
            }

        }

        /// <summary>
        /// Returns false when objTC reports at least one inventory detail for ProductId. It returns
        /// true when the result is null, empty, or the call throws, so true here means no inventory
        /// rows were found.
        /// </summary>
        public bool CheckProductExisitORNot(string ProductId)
        {
            try
            {
                List<C12001_InventoryDetailsEntity> objlstentity = new List<C12001_InventoryDetailsEntity>();
               var  objInventoryDetailsEntity = objTC.GettingInventoryProdcutDetails(ProductId);
                if (objInventoryDetailsEntity !=null)
                {
                    objlstentity = objInventoryDetailsEntity.ToList();
                }
                if (objlstentity.Count > 0)
                {
                    return false;
                }

            }
            catch (Exception objEx)
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// Returns true when a product of MasterType 1203 that carries this HSN code has an
        /// inventory line whose tax table rates add up to the percentage of the given TaxRate
        /// master. Missing rates count as 0. Example: SGST 9 and CGST 9 with no IGST give 18, which
        /// matches a TaxRate whose percentage is 18.
        /// </summary>
        public bool VerifyHSNCodeTaxRate(string HSNCode,string TaxRate,DateTime dtdate)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                // Column 0 is the HSN code's name from dbo.GetNamebyiD. A code that resolves to
                // null or empty text therefore returns false even when rows match.
                objSb.AppendLine("select dbo.GetNamebyiD(Code)[HSN],* from [10001_AssignHSNCode] cd  ");
                objSb.AppendLine(" inner join [10001_HSNTaxDetails] hsn on hsn.Masterid=cd.code");
                objSb.AppendLine(" inner join [10001_PercentageDetails] p on p.MasterId=hsn.TaxRate inner join MasterDetails mt on mt.NodeID=cd.MasterId ");
                objSb.AppendLine(" inner join [12001_InventoryDetails] id on id.Product=mt.NodeID");                                                                                                 
                objSb.AppendLine(" inner join [10001_TaxTable] tx on tx.TransId=id.TransId and tx.Rowid=id.Rowid ");                                                                                 
                objSb.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=id.TransId where mt.MasterType=1203 and p.percentage=isnull(tx.[SGST Rate],0)+isnull(tx.[CGST Rate],0)+isnull(tx.[IGST Rate],0) ");                                                                        
                objSb.AppendLine(" and Code='" + EscapeSqlLiteral(HSNCode) + "' and hsn.TaxRate='" + EscapeSqlLiteral(TaxRate) + "'  ");

                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {

            }
            return false;
        }

        /// <summary>
        /// Returns true when at least one inventory row uses a product of MasterType 1203 assigned
        /// this HSN code. As above, column 0 is the code's resolved name, so a code with an empty
        /// name counts as unused.
        /// </summary>
        public bool VerifyHSNCode(string HSNCode)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select dbo.GetNamebyiD(Code)[HSN] from [10001_AssignHSNCode] cd "); 
                objSb.AppendLine(" inner join MasterDetails mt on mt.NodeID=MasterId inner join [12001_InventoryDetails] id on id.Product=mt.NodeID where mt.MasterType=1203 and cd.Code='" + EscapeSqlLiteral(HSNCode) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch(Exception objEx)
            {

            }
            return false;
        }

        /// <summary>
        /// Returns true when MasterDetails has at least one row of the given MasterType whose
        /// ParentId is NodeId. The test reads column 0 of SELECT *, so it depends on the table's
        /// first column being filled.
        /// </summary>
        public bool VerifyChildMastersExisitOrNot(string NodeId,string MasterType)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from MasterDetails where MasterType='"+ EscapeSqlLiteral(MasterType) + "' and ParentId='"+ EscapeSqlLiteral(NodeId) + "' ");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns true when any general-info row uses NodeId as its AccountId. Like the other
        /// column checks below, it looks at column 0 of SELECT *.
        /// </summary>
        public bool VerifyGeneralInfoAccountIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from [10001_GeneralInfoDetails] where AccountId='"+ EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch(Exception objEx)
            {
            }
            return false;
        }

        /// <summary>
        /// Same usage check as VerifyGeneralInfoAccountIdCol, applied to the Branch column of the
        /// general-info rows.
        /// </summary>
        public bool VerifyBranchIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from [10001_GeneralInfoDetails] where Branch='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        } 

        /// <summary>
        /// Same usage check, applied to the Currency column of the general-info rows.
        /// </summary>
        public bool VerifyCurrencyIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from [10001_GeneralInfoDetails] where Currency='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        } 

        /// <summary>
        /// Same usage check, applied to the Executive column of the general-info rows.
        /// </summary>
        public bool VerifyExecutiveIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from [10001_GeneralInfoDetails] where Executive='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        } 

        /// <summary>
        /// Returns true when any segment row uses NodeId as its Division.
        /// </summary>
        public bool VerifyDivisionMasterCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine("  select * from [10001_SegmentsDetails] where Division='" + EscapeSqlLiteral(NodeId) + "' ");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        } 

        /// <summary>
        /// Returns true when any segment row uses NodeId as its Department.
        /// </summary>
        public bool VerifyDepartmentIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine("  select * from [10001_SegmentsDetails] where Department='" + EscapeSqlLiteral(NodeId) + "' ");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        } 

        /// <summary>
        /// Returns true when any segment row uses NodeId as its ProfitCenter.
        /// </summary>
        public bool VerifyProfitCenterCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from [10001_SegmentsDetails] where ProfitCenter='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        } 

        /// <summary>
        /// Returns true when any segment row uses NodeId as its CostCenter.
        /// </summary>
        public bool VerifyCostCenterIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from [10001_SegmentsDetails] where CostCenter='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        } 

        /// <summary>
        /// Returns true when any segment row uses NodeId as its Project.
        /// </summary>
        public bool VerifyProjectIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select * from [10001_SegmentsDetails] where Project='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        }

        /// <summary>
        /// Looks for NodeId in three unit columns of the inventory rows (UOM, AUOM, FreeUOM) and in
        /// two of the stock ledger rows (UOM, AUOM). UNION ALL keeps every match from both tables.
        /// The test reads the UOM column of the first returned row.
        /// </summary>
        public bool VerifyUOMIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select UOM from [12001_InventoryDetails] where (UOM='" + EscapeSqlLiteral(NodeId) + "' or AUOM='"+ EscapeSqlLiteral(NodeId) + "' or FreeUOM='"+ EscapeSqlLiteral(NodeId) + "' ) ");
                objSb.AppendLine(" union all ");
                objSb.AppendLine(" select UOM from [12001_StockLedgerDetails] where (UOM='" + EscapeSqlLiteral(NodeId) + "' or AUOM='" + EscapeSqlLiteral(NodeId) + "'  ) ");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns true when NodeId appears as the Bin of any inventory row or any stock ledger
        /// row. UNION ALL combines the matches from both tables.
        /// </summary>
        public bool VerifyBINIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder objSb = new StringBuilder();
                objSb.AppendLine(" select Bin from [12001_InventoryDetails] where Bin='" + EscapeSqlLiteral(NodeId) + "'");
                objSb.AppendLine(" union all ");
                objSb.AppendLine(" select Bin from [12001_StockLedgerDetails] where Bin='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(objSb.ToString());

                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0][0] != DBNull.Value) && (dt.Rows[0][0] != null) && (Convert.ToString(dt.Rows[0][0]) != string.Empty))
                    {
                        return true;
                    }
                }
            }
            catch (Exception objEx)
            {
            }
            return false;
        }

    }


}

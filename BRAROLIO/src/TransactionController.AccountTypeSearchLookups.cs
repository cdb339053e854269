/*
 * Fills DevExpress lookup editors with account lists to pick from. Most methods build a T-SQL
 * batch in a StringBuilder and run it through objTC.GetDataTableUsingQry. The batch collects rows
 * into the temporary table #tt, keeps only rows with a non-empty Name, orders them by a padded
 * account number, and drops the table. The returned DataTable gets a placeholder row with Id "-1"
 * at position 0 and is bound with AccountNo or Name as display text and Id as value. Two methods
 * differ: one binds a table the caller supplies, and one runs a short deposit-only query with no
 * temp table or ordering.
 */
using System;
using System.Linq;
using System.Text;
using TestWebApi;
using System.Data;
using System.Windows.Forms;
using Entities;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// Loads active loan accounts into a repository search lookup, as used by grid cells. When
        /// IsUpdate is true, it also adds the loan accounts that have receipts in TransId.
        /// </summary>
        public void LoadAllAccountNoDetailsGrid(RepositoryItemSearchLookUpEdit cmb, string TransId, bool IsUpdate)
        {
            
            StringBuilder strq = new StringBuilder();

            // The first SELECT carries INTO #tt, which makes the whole UNION ALL land in #tt with
            // the column names given here. The inner joins drop any loan that lacks a matching
            // membership, general info, account type with Loan=1, or a status row with Status=1.
            // The left join to the address table keeps accounts with no address, and their
            // RelationName is NULL.
            strq.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNameById(m.MemberShipNo)[CustomerCode],Isnull(m.CustomerCode,'')[MemberShipNo], ad.RelationName   ");
            strq.AppendLine(" into #tt from [13001_LoanGeneralDetails] a  ");
            strq.AppendLine("inner join [130001_MemberShipDetails] m on a.MemberNo=m.MemberShipNo");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
            strq.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType  ");
            strq.AppendLine(" inner join [13001_AccountStatusDetails] ac on ac.Accountno=a.AccountNo and ac.[Status]=1  ");
            strq.AppendLine(" where atd.Loan=1   ");

            // The second part has no status join. An account already named in a receipt of this
            // transaction is therefore listed even if its status is no longer 1, so the record
            // being edited can still show its account.
            if (IsUpdate)
            {
                strq.AppendLine(" union all ");
                strq.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNameById(m.MemberShipNo)[CustomerCode],Isnull(m.CustomerCode,'')[MemberShipNo], ad.RelationName   ");
                strq.AppendLine(" from [13001_LoanGeneralDetails] a  ");
                strq.AppendLine("inner join [130001_MemberShipDetails] m on a.MemberNo=m.MemberShipNo");
                strq.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                strq.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
                strq.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType  ");
                // TransId is placed in the text as a quoted literal after passing through
                // EscapeSqlLiteral.
                strq.AppendLine(" inner join [13001_LoanReceiptDetails] lr on a.AccountNo=lr.AccountNo and lr.TransId='"+ EscapeSqlLiteral(TransId) +"'  ");
                strq.AppendLine(" where atd.Loan=1   ");
            }

            // DISTINCT over all six columns collapses an account that matched both parts of the
            // union into one row. The filter Name<>'' also drops rows whose Name is NULL, because
            // a comparison with NULL is never true.
            strq.AppendLine(" select distinct [Id],AccountNo,[Name],CustomerCode,MemberShipNo,RelationName into #tt1 from #tt where Name<>'' ");
            
            strq.AppendLine(" select * from #tt1 ");
            // The sort key pads account numbers so that they order by value instead of as text.
            // For example, 'A12' has a letter first, so substring gives '12',
            // right('000000000012', 9) gives '000000012', and the key is 'A000000012'. A plain
            // '345' becomes right('0000000000345', 10) = '0000000345'. Without this, '345' would
            // sort after '1000'.
            strq.AppendLine("order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            // Both temp tables are dropped in the same batch. A later call on the same connection
            // can then create them again with SELECT INTO without failing.
            strq.AppendLine(" drop table #tt drop table #tt1 ");
            DataTable dt = objTC.GetDataTableUsingQry(strq.ToString());

            // The placeholder row sets only Id, AccountNo and Name, so its other columns stay
            // DBNull. InsertAt(…, 0) puts it at the top of the list.
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["AccountNo"] = "SELECT";
            d["Name"] = "SELECT";
            dt.Rows.InsertAt(d, 0);
            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            cmb.PopulateViewColumns();
            // PopulateViewColumns must run first, because the Id column exists in the view only
            // after that call. Id is hidden while remaining the value member.
            cmb.View.Columns["Id"].Visible = false;
            // "*" lets the find panel match text in every column, not only the display column.
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "SELECT";

        }

        /// <summary>
        /// Lists the deposit, loan and sub-ledger accounts of one account type, with mobile
        /// numbers. The columns shown depend on a setting.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNoNew(SearchLookUpEdit cmb,string AccountType)
        {
            
            StringBuilder strq = new StringBuilder();

            strq.AppendLine(" select b.AccountNo[Id],dbo.getnamebyid(b.AccountNo)AccountNo,dbo.GetNameById(a.MemberName) [Name],dbo.GetNameById(g.AccountId)[AccountType],OldAccountNo[OldAccountNo], ad.RelationName,ad.Mobile1[MobileNo] ");
            strq.AppendLine(" into #tt from [13001_DepositDetails] a ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
            strq.AppendLine(" inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on a.MemberName=ad.MasterName where g.AccountId='" + EscapeSqlLiteral(AccountType) + "' ");
            strq.AppendLine(" union all ");
            // This part is matched to the first SELECT by position, so its fourth column lands in
            // #tt as AccountType whatever alias it has here.
            strq.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNameById(a.LoanType)[AccounType],OldAccountNo[OldAccountNo], ad.RelationName,ad.Mobile1[MobileNo]   ");
            strq.AppendLine(" from [13001_LoanGeneralDetails] a  ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName where a.LoanType='"+EscapeSqlLiteral(AccountType)+"'  ");  
            strq.AppendLine("   union all  ");
            // DISTINCT here applies only to the sub-ledger part. Duplicates between the three
            // parts remain, because UNION ALL keeps them.
            strq.AppendLine("   select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(a.CustmerName)[Name],dbo.GetNameById(a.Account)[AccountType],''[OldAccountNo], ad.RelationName,ad.Mobile1[MobileNo]  "); 
            strq.AppendLine("  from[13001_CreateSubLedgerAccountDetails] a  ");
            strq.AppendLine("  inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
            strq.AppendLine("  left join[10001_AddressInfoDetails] ad on a.CustmerName = ad.MasterName   where a.Account='"+EscapeSqlLiteral(AccountType)+"' ");                 
            strq.AppendLine(" select * from #tt where Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            strq.AppendLine(" drop table #tt ");
            DataTable dt = objTC.GetDataTableUsingQry(strq.ToString());

            // The branch depends on the Status of the lstFCDEnt entry with Id 130025. Both
            // branches insert the same placeholder and bind the same way; only the enabled branch
            // hides extra columns.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130025).Status)
            {
                string strFCDValue = "";

                // Any exception while reading DefaultValue leaves strFCDValue empty. In that case
                // neither hiding rule below matches, and all columns except Id stay visible.
                try
                {
                    strFCDValue = FrmMainForm.lstFCDEnt.Find(p => p.Id == 130025).DefaultValue;
                }
                catch
                {
                    strFCDValue = "";
                }

                DataRow e = dt.NewRow();
                e["Id"] = "-1";
                e["AccountNo"] = "SELECT";
                e["Name"] = "SELECT";
                // The placeholder fills every column so that the first row reads "SELECT" across
                // the grid. The columns set here must match the query's column names, or the
                // indexer throws.
                e["AccountType"] = "SELECT";
                e["OldAccountNo"] = "SELECT";
                e["RelationName"] = "SELECT";
                e["MobileNo"] = "SELECT";
                dt.Rows.InsertAt(e, 0);
                cmb.Properties.DisplayMember = "AccountNo";
                cmb.Properties.ValueMember = "Id";
                cmb.Properties.DataSource = dt;
                cmb.Properties.PopulateViewColumns();
                cmb.Properties.View.Columns["Id"].Visible = false;

                // Value "1" hides OldAccountNo and MobileNo, which leaves RelationName. Value "2"
                // hides OldAccountNo and RelationName, which leaves MobileNo. Any other value
                // hides nothing beyond Id.
                if (strFCDValue == "1")
                {
                    cmb.Properties.View.Columns["OldAccountNo"].Visible = false;
                    cmb.Properties.View.Columns["MobileNo"].Visible = false;
                }

                if (strFCDValue == "2")
                {
                    cmb.Properties.View.Columns["OldAccountNo"].Visible = false;
                    cmb.Properties.View.Columns["RelationName"].Visible = false;
                }

                cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                cmb.Properties.NullText = "SELECT";

            }
            else
            {

                DataRow e = dt.NewRow();
                e["Id"] = "-1";
                e["AccountNo"] = "SELECT";
                e["Name"] = "SELECT";
                e["AccountType"] = "SELECT";
                e["OldAccountNo"] = "SELECT";
                e["RelationName"] = "SELECT";
                e["MobileNo"] = "SELECT";
                dt.Rows.InsertAt(e, 0);
                cmb.Properties.DisplayMember = "AccountNo";
                cmb.Properties.ValueMember = "Id";
                cmb.Properties.DataSource = dt;
                cmb.Properties.PopulateViewColumns();
                cmb.Properties.View.Columns["Id"].Visible = false;
                cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                cmb.Properties.NullText = "SELECT";
            }
        }

        /// <summary>
        /// Same three-source account list for one type, but without the type name or mobile
        /// columns. It adds a "Customer Code" column that the query always fills with an empty
        /// string.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNo(SearchLookUpEdit cmb, string AccountType)
        {

            StringBuilder strq = new StringBuilder();

            // The alias [Customer Code] contains a space, so the placeholder below must index it
            // with the exact same text.
            strq.AppendLine(" select b.AccountNo[Id],dbo.getnamebyid(b.AccountNo)AccountNo,''[Customer Code],dbo.GetNameById(a.MemberName) [Name],OldAccountNo[OldAccountNo], ad.RelationName ");
            strq.AppendLine(" into #tt from [13001_DepositDetails] a ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
            strq.AppendLine(" inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on a.MemberName=ad.MasterName where g.AccountId='" + EscapeSqlLiteral(AccountType) + "' ");
            strq.AppendLine(" union all ");
            strq.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,''[Customer Code],dbo.GetNameById(b.AccountId) [Name],OldAccountNo[OldAccountNo], ad.RelationName   ");
            strq.AppendLine(" from [13001_LoanGeneralDetails] a  ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName where a.LoanType='" + EscapeSqlLiteral(AccountType) + "'  ");
            strq.AppendLine("   union all  ");
            strq.AppendLine("   select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,''[Customer Code],dbo.GetNameById(a.CustmerName)[Name],''[OldAccountNo], ad.RelationName  ");
            strq.AppendLine("  from[13001_CreateSubLedgerAccountDetails] a  ");
            strq.AppendLine("  inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
            strq.AppendLine("  left join[10001_AddressInfoDetails] ad on a.CustmerName = ad.MasterName   where a.Account='" + EscapeSqlLiteral(AccountType) + "' ");
            strq.AppendLine(" select * from #tt where Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            strq.AppendLine(" drop table #tt ");
            DataTable dt = objTC.GetDataTableUsingQry(strq.ToString());

            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            // This method uses "Select" in mixed case for the placeholder and NullText, while the
            // other methods use "SELECT".
            d["AccountNo"] = "Select";
            d["Customer Code"] = "Select";
            d["Name"] = "Select";
            d["OldAccountNo"] = "Select";
            d["RelationName"] = "Select";
            dt.Rows.InsertAt(d, 0);
            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.Properties.NullText = "Select";

        }

        /// <summary>
        /// Binds a DataTable built by the caller. No placeholder row is added here, so the initial
        /// value "-1" matches a row only if the caller's table contains one with that Id.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNoNewSP(LookUpEdit cmb, DataTable dt)
        {

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            // PopulateColumns builds the dropdown columns from whatever columns dt has.
            // ForceInitialize is called before EditValue is assigned.
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = "-1";
            cmb.Properties.NullText = "SELECT";
        }

        /// <summary>
        /// Same account list for one type as the methods above. Its columns are AccountNo, Name,
        /// RelationName and MobileNo, with no old account number.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNoIC(SearchLookUpEdit cmb, string AccountType)
        {

            StringBuilder strq = new StringBuilder();

            strq.AppendLine(" select b.AccountNo[Id],dbo.getnamebyid(b.AccountNo)AccountNo,dbo.GetNameById(a.MemberName) [Name], ad.RelationName,ad.Mobile1[MobileNo] ");
            strq.AppendLine(" into #tt from [13001_DepositDetails] a ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
            strq.AppendLine(" inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on a.MemberName=ad.MasterName where g.AccountId='" + EscapeSqlLiteral(AccountType) + "' ");
            strq.AppendLine(" union all ");
            strq.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name], ad.RelationName,ad.Mobile1[MobileNo]   ");
            strq.AppendLine(" from [13001_LoanGeneralDetails] a  ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName where a.LoanType='" + EscapeSqlLiteral(AccountType) + "'  ");
            strq.AppendLine("   union all  ");
            strq.AppendLine("   select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(a.CustmerName)[Name], ad.RelationName,ad.Mobile1[MobileNo]  ");
            strq.AppendLine("  from[13001_CreateSubLedgerAccountDetails] a  ");
            strq.AppendLine("  inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
            strq.AppendLine("  left join[10001_AddressInfoDetails] ad on a.CustmerName = ad.MasterName   where a.Account='" + EscapeSqlLiteral(AccountType) + "' ");
            strq.AppendLine(" select * from #tt where Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            strq.AppendLine(" drop table #tt ");
            DataTable dt = objTC.GetDataTableUsingQry(strq.ToString());

            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["AccountNo"] = "SELECT";
            d["Name"] = "SELECT";
            d["RelationName"] = "SELECT";
            d["MobileNo"] = "SELECT";
            dt.Rows.InsertAt(d, 0);
            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.Properties.NullText = "SELECT";

        }

        /// <summary>
        /// Takes no account type, so every deposit, loan, membership and sub-ledger account is
        /// listed.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNoNewIC(SearchLookUpEdit cmb)
        {
            StringBuilder strq = new StringBuilder();

            strq.AppendLine(" select b.AccountNo[Id],dbo.getnamebyid(b.AccountNo)AccountNo,dbo.GetNameById(a.MemberName) [Name], ad.RelationName,ad.Mobile1[MobileNo] ");
            strq.AppendLine(" into #tt from [13001_DepositDetails] a  ");
            // Unlike the filtered variants, general info is joined on the deposit-general TransId.
            // Because these are inner joins over the same TransId, a deposit row needs matches in
            // both tables.
            strq.AppendLine(" inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on a.MemberName=ad.MasterName ");
            strq.AppendLine(" union all ");
            strq.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name], ad.RelationName,ad.Mobile1[MobileNo]   ");
            strq.AppendLine(" from [13001_LoanGeneralDetails] a  ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strq.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
            strq.AppendLine(" union all ");
            //Membership
            strq.AppendLine("  select distinct a.MembershipNo[Id],dbo.getnamebyid(a.MembershipNo)AccountNo,dbo.GetNameById(b.AccountId)[Name], ad.RelationName,ad.Mobile1[MobileNo] ");
            strq.AppendLine(" from[130001_MemberShipDetails] a ");
            strq.AppendLine(" inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId ");
            strq.AppendLine(" left join[10001_AddressInfoDetails] ad on b.AccountId = ad.MasterName  ");

            strq.AppendLine("   union all  ");
            strq.AppendLine("   select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(a.CustmerName)[Name], ad.RelationName,ad.Mobile1[MobileNo]  ");
            strq.AppendLine("  from[13001_CreateSubLedgerAccountDetails] a  ");
            strq.AppendLine("  inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
            strq.AppendLine("  left join[10001_AddressInfoDetails] ad on a.CustmerName = ad.MasterName  ");
            // The same padded sort and non-empty Name filter apply to all four sources together.
            strq.AppendLine(" select * from #tt where  Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            strq.AppendLine(" drop table #tt ");
            DataTable dt = objTC.GetDataTableUsingQry(strq.ToString());

            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["AccountNo"] = "SELECT";
            d["Name"] = "SELECT";
            d["RelationName"] = "SELECT";
            d["MobileNo"] = "SELECT";
            dt.Rows.InsertAt(d, 0);
            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.Properties.NullText = "SELECT";

        }

        /// <summary>
        /// An overload of LoadAccountDetailsGridWithMemberNoNew for a plain LookUpEdit. It lists
        /// only deposit accounts of one type as Id and Name pairs. Rows are not filtered by Name or
        /// ordered, so they come back in whatever order the server returns.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNoNew(LookUpEdit cmb, string AccountType)
        {

            StringBuilder strq = new StringBuilder();

            // The display column is the account number passed through dbo.getnamebyid and aliased
            // Name. It is not a member name.
            strq.AppendLine(" select b.AccountNo[Id],dbo.getnamebyid(b.AccountNo)Name ");
            strq.AppendLine(" from [13001_DepositDetails] a ");
            strq.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
            strq.AppendLine(" inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId ");
            strq.AppendLine("  where g.AccountId='" + EscapeSqlLiteral(AccountType) + "' ");
            DataTable dt = objTC.GetDataTableUsingQry(strq.ToString());

            // After the placeholder is inserted and the list is bound, setting EditValue to "-1"
            // selects it, so the editor starts on "SELECT".
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["Name"] = "SELECT";
            dt.Rows.InsertAt(d, 0);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = "-1";


            cmb.Properties.NullText = "SELECT";

        }
    }
}

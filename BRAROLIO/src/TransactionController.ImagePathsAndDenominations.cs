/*
 * Provides helper methods on the partial TransactionController that read folder paths and export
 * settings from the machine configuration table, check whether an id is referenced in ledger,
 * address, HSN, account type or feature tables, bind DevExpress lookups and grids, and move cash
 * denomination rows between DataTables and entity lists. Most reads build a SQL string, run it
 * through objTC.GetDataTableUsingQry, and inspect only the first cell of the first row, so a row
 * whose first column is NULL or empty counts as no result. Methods wrapped in try/catch turn any
 * exception into a fixed fallback (false, "", "-1", 0 or 2) instead of passing it on. The
 * denomination insert overloads that take IsUpdate delete the saved rows for the TransId before
 * inserting, and the Reterivet methods write into a caller-owned DataTable that must already have
 * Notes, NoOfNotes and Total columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using TestWebApi;
using TestWebApi.Controllers;
using Entities;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Drawing;
using System.Transactions;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Looks up the division account record for MasterName and returns its InterestAccount. It
        /// returns "-1" when no record comes back, when the record's MasterName is null, or when
        /// the lookup throws. A found record whose InterestAccount is null returns null, not "-1".
        /// </summary>
        public String GetInterestAccount(String MasterName)
        {
            try
            {
                C10001_DivisionAccountDetailsEntity objDivisionAccount = objTC.GettingDivisionAccountDetailsById(MasterName);
                if (objDivisionAccount != null && objDivisionAccount.MasterName != null)
                    return objDivisionAccount.InterestAccount;
            }
            catch (Exception Ex)
            {
                return "-1";
            }
            return "-1";
        }
        /// <summary>
        /// Returns true when at least one account ledger row has Customer equal to NodeId and that
        /// row's first column holds a non-empty value. No match and any exception both return
        /// false.
        /// </summary>
        public Boolean VerifyCustomerIdCol(string NodeId)
        {

            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select * from [13001_AccountLedgerDetails] where Customer='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                // Only column 0 of row 0 is read, which with select * is the table's first column.
                // If two rows match and the first of them has a NULL first column, the result is
                // false even though the second row is filled.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {


            }
            return false;
        }
        /// <summary>
        /// Follows the same existence pattern as VerifyCustomerIdCol, but against the CostCenter
        /// column of the ledger details table. It returns false when nothing matches or when the
        /// query throws.
        /// </summary>
        public Boolean VerifyCityInledgerIdCol(string NodeId)
        {

            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select * from [10001_LedgerDetails] where CostCenter='" + EscapeSqlLiteral(NodeId) + "'");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {


            }
            return false;
        }
        /// <summary>
        /// Returns true when some account ledger customer has an address row whose City equals
        /// NodeId and is not '-1', and a MasterDetails entry of MasterType '1010' exists for that
        /// city. Because all joins are inner joins, a customer without an address row is not
        /// counted, and neither is a city with no matching master entry.
        /// </summary>
        public Boolean VerifyCityInAccountledgerIdCol(string NodeId)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select City from [13001_AccountLedgerDetails] Ac inner join[10001_AddressInfoDetails] d on Ac.Customer = d.MasterName   ");
                sb.AppendLine(" inner join MasterDetails mt on mt.NodeId=d.City  and mt.MasterType='1010'  where d.City<>'-1' and d.City='" + EscapeSqlLiteral(NodeId) + "' ");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns true when ProductID has HSNCode assigned and that code exists as a MasterDetails
        /// entry of type 1006. The product must also appear in the stock ledger, so an assignment
        /// for a product with no stock ledger row still returns false. Both arguments go through
        /// EscapeSqlLiteral before being placed inside quotes.
        /// </summary>
        public Boolean VerifyHSNCode(string HSNCode, string ProductID)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select * from [10001_AssignHSNCode] ac inner join MasterDetails md on ac.Code=md.NodeID inner join [12001_StockLedgerDetails] st on st.ProductId=ac.Masterid ");
                sb.AppendLine(" where md.Mastertype=1006 and ac.Code='" + EscapeSqlLiteral(HSNCode) + "' and MasterId='" + EscapeSqlLiteral(ProductID) + "' ");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {


            }
            return false;
        }
        /// <summary>
        /// Gives the header panel and the data rows of view a new 11-point Palatino Linotype font.
        /// Each call creates two new Font objects.
        /// </summary>
        public void SetGridFont(GridView view,Font font)
        {
            view.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11);
            view.Appearance.Row.Font = new Font("Palatino Linotype", 11);
        }
        /// <summary>
        /// Returns PhotoPath from the first row of the machine configuration table. It returns an
        /// empty string when the table has no rows, the value is NULL or empty, or the query
        /// throws. There is no filter, so if several configuration rows exist, the result depends
        /// on the row order the database returns.
        /// </summary>
        public string GetCustomerPhotoPath()
        {
            try
            {
                string qry = "select PhotoPath from [13001_MachineConfigDetails]";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Same first-row lookup as GetCustomerPhotoPath, applied to the Signaturepath column, with
        /// the same empty-string fallback.
        /// </summary>
        public string GetCustomerSignaturePath()
        {
            try
            {
                string qry = "select Signaturepath from [13001_MachineConfigDetails]";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Returns the export path of the first configuration row whose FormatType matches, or an
        /// empty string. The Exportpath&lt;&gt;'' condition skips blank paths, and under SQL
        /// comparison rules a NULL path also fails &lt;&gt; and is excluded.
        /// </summary>
        public string GetExportPath(string FormatType)
        {
            try
            {
                string qry = "select Exportpath from [13001_MachineConfigDetails] where Exportpath<>'' and FormatType='" + EscapeSqlLiteral(FormatType) + "' ";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Returns, as an int, the FormatType of the first configuration row that has a non-blank
        /// export path. It returns 2 when no row matches, or when the query or Convert.ToInt32
        /// throws, for example on a FormatType that is not numeric.
        /// </summary>
        public int GetExportType()
        {
            try
            {
                string qry = "select formattype from [13001_MachineConfigDetails] where Exportpath<>''";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return 2;
            }
            return 2;
        }
        /// <summary>
        /// Returns 2 only when the union of non-blank photo paths and non-blank signature paths
        /// gives exactly two rows; every other count returns 0. One configuration row with both
        /// paths set gives 2. One row with only a photo path gives one row and returns 0. Two rows
        /// with both paths set give four rows and also return 0.
        /// </summary>
        public int VerifyPathExisitsOrNot()
        {
            try
            {
                string qry = " select PhotoPath from [13001_MachineConfigDetails] where PhotoPath <>'' union all select Signaturepath from [13001_MachineConfigDetails] where Signaturepath<>'' ";
                DataTable dt = new DataTable();
                if (objTC.GetDataTableUsingQry(qry.ToString()).Rows.Count == 2)
                {
                    return 2;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Binds lueMaster to the print format types stored for TransName, using FormatType as both
        /// the value and the display text. A 'Select' row with Id "-1" is inserted at index 0 so it
        /// appears first. PopulateColumns runs after DataSource is set so the columns come from Id
        /// and Name, and ForceInitialize applies the settings at once. There is no try/catch here,
        /// so an exception from the query call reaches the caller.
        /// </summary>
        public void loadLookUpEditForFormatType(LookUpEdit lueMaster, String TransName)//for get format type
        {

            DataTable dt = new DataTable();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(" select FormatType[Id],FormatType[Name] from [10001_PrintFormatDetails] where TranscationName='" + EscapeSqlLiteral(TransName) + "' ");
            dt = objTC.GetDataTableUsingQry(sb.ToString());
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["Name"] = "Select";
            dt.Rows.InsertAt(dr, 0);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
        }
        /// <summary>
        /// This and the next two methods pass FormatType and TransName to objUC, each deleting one
        /// kind of print format data, and return objUC's result unchanged.
        /// </summary>
        public Boolean DeletePrintFormatDetails(string FormatType, string TransName)
        {
            return objUC.DeletePrintFormatDetails(FormatType, TransName);
        }
        public Boolean DeleteAdditionalPrintFormatDetails(string FormatType, string TransName)
        {
            return objUC.DeleteAdditionalPrintFormatDetails(FormatType, TransName);
        }
        public Boolean DeletePrintFormatLanguageDetails(string FormatType, string TransName)
        {
            return objUC.DeletePrintFormatLanguageDetails(FormatType, TransName);
        }
        /// <summary>
        /// Returns VehicleImagePath from the first configuration row, or an empty string when it is
        /// missing, blank or the query throws.
        /// </summary>
        public string GetVehicleImagePath()
        {
            try
            {
                string qry = "select VehicleImagePath from [13001_MachineConfigDetails]";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Same first-row pattern for InsurenceImagePath, with an empty string as the fallback.
        /// </summary>
        public string GetInsurenceImagePath()
        {
            try
            {
                string qry = "select InsurenceImagePath from [13001_MachineConfigDetails]";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Same first-row pattern for GuarantorsImagePath, with an empty string as the fallback.
        /// </summary>
        public string GetGuarantorsImagePath()
        {
            try
            {
                string qry = "select GuarantorsImagePath from [13001_MachineConfigDetails]";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Same first-row pattern for DocumentPath, with an empty string as the fallback.
        /// </summary>
        public string GetDocumentPath()
        {
            try
            {
                string qry = "select DocumentPath from [13001_MachineConfigDetails]";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Same first-row pattern for OrnamentImagePath, with an empty string as the fallback.
        /// </summary>
        public string GetOrnamentImagePath()
        {
            try
            {
                string qry = "select OrnamentImagePath from [13001_MachineConfigDetails]";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Refills the executive assignment grid from deposit and loan accounts. Type "2" selects
        /// accounts currently held by FromExecutive; Type "1" selects accounts whose Executive is
        /// '-1', empty or NULL. In both modes, an AccountType other than null, empty or "-1"
        /// narrows deposits by g.AccountId and loans by LoanType. Each query unions deposit rows
        /// (TransType '230006') with loan rows (TransType '230007') into the shared columns
        /// TransId, ANOId, CNID, AccountNo and Name.
        /// </summary>
        public void GetAssignToExecutivesNew(DevExpress.XtraGrid.GridControl gridGC, DevExpress.XtraGrid.Views.Grid.GridView gview, string Type, string AccountType, string FromExecutive)
        {
            StringBuilder sb = new StringBuilder();
            // Both halves of the union filter on Executive equal to FromExecutive and on
            // dbo.GetNamebyId(Executive) not being NULL. Every returned row therefore belongs to
            // that executive and has a name that resolves.
            if (Type == "2")//Remove Executive
            {
                if (AccountType != null && AccountType != string.Empty && AccountType != "-1")
                {
                    sb.AppendLine(" select a.TransId,b.AccountNo[ANOId],MemberName[CNID],dbo.getnamebyid(b.AccountNo)AccountNo,dbo.GetNameById(a.MemberName) [Name] ");
                    sb.AppendLine(" from [13001_DepositDetails] a    inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.Transid  inner join [10001_TransIDDetails] td on a.TransId=td.TransId  ");
                    sb.AppendLine(" where td.TransType='230006' and g.AccountId='" + EscapeSqlLiteral(AccountType) + "' and dbo.GetNamebyId(Executive) is not null and  Executive='" + EscapeSqlLiteral(FromExecutive) + "' ");
                    sb.AppendLine(" union all   select  a.TransId,a.AccountNo[ANOId],b.AccountId[CNID],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name] ");
                    sb.AppendLine(" from [13001_LoanGeneralDetails] a    inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on a.TransId=td.TransId    where td.TransType='230007' and a.LoanType='" + EscapeSqlLiteral(AccountType) + "' and dbo.GetNamebyId(Executive) is not null and  Executive='" + EscapeSqlLiteral(FromExecutive) + "' ");
                }
                else
                {
                    sb.AppendLine(" select a.TransId,b.AccountNo[ANOId],MemberName[CNID],dbo.getnamebyid(b.AccountNo)AccountNo,dbo.GetNameById(a.MemberName) [Name] ");
                    sb.AppendLine(" from [13001_DepositDetails] a    inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.Transid  inner join [10001_TransIDDetails] td on a.TransId=td.TransId  ");
                    sb.AppendLine(" where td.TransType='230006' and dbo.GetNamebyId(Executive) is not null and  Executive='" + EscapeSqlLiteral(FromExecutive) + "' ");
                    sb.AppendLine(" union all   select  a.TransId,a.AccountNo[ANOId],b.AccountId[CNID],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name] ");
                    sb.AppendLine(" from [13001_LoanGeneralDetails] a    inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on a.TransId=td.TransId    where td.TransType='230007' and dbo.GetNamebyId(Executive) is not null and  Executive='" + EscapeSqlLiteral(FromExecutive) + "' ");
                }
            }
            // This branch excludes accounts that already have an executive and does not use
            // FromExecutive.
            if (Type == "1")//Assigned Executive
            {
                if (AccountType != null && AccountType != string.Empty && AccountType != "-1")
                {
                    sb.AppendLine(" select a.TransId,b.AccountNo[ANOId],MemberName[CNID],dbo.getnamebyid(b.AccountNo)AccountNo,dbo.GetNameById(a.MemberName) [Name] ");
                    sb.AppendLine(" from [13001_DepositDetails] a    inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.Transid  inner join [10001_TransIDDetails] td on a.TransId=td.TransId  ");
                    sb.AppendLine(" where td.TransType='230006' and g.AccountId='" + EscapeSqlLiteral(AccountType) + "' and (Executive='-1' or Executive='' or Executive is null) ");
                    sb.AppendLine(" union all   select  a.TransId,a.AccountNo[ANOId],b.AccountId[CNID],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name] ");
                    sb.AppendLine(" from [13001_LoanGeneralDetails] a    inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on a.TransId=td.TransId    where td.TransType='230007' and a.LoanType='" + EscapeSqlLiteral(AccountType) + "' and (Executive='-1' or Executive='' or Executive is null) ");
                }
                else
                {
                    sb.AppendLine(" select a.TransId,b.AccountNo[ANOId],MemberName[CNID],dbo.getnamebyid(b.AccountNo)AccountNo,dbo.GetNameById(a.MemberName) [Name] ");
                    sb.AppendLine(" from [13001_DepositDetails] a    inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_GeneralInfoDetails] g on a.TransId=g.Transid  inner join [10001_TransIDDetails] td on a.TransId=td.TransId  ");
                    sb.AppendLine(" where td.TransType='230006' and (Executive='-1' or Executive='' or Executive is null) ");
                    sb.AppendLine(" union all   select  a.TransId,a.AccountNo[ANOId],b.AccountId[CNID],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name] ");
                    sb.AppendLine(" from [13001_LoanGeneralDetails] a    inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                    sb.AppendLine(" inner join [10001_TransIDDetails] td on a.TransId=td.TransId    where td.TransType='230007' and (Executive='-1' or Executive='' or Executive is null) ");
                }
            }
            // When Type is neither "1" nor "2", sb stays empty and the empty query text is passed
            // to GetDataTableUsingQry as it is.
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            // The grid's DataSource is cast to DataTable, emptied and reused, so its columns (ANO,
            // C, TTransId, RowId) are kept. When results exist, the grid must already be bound to
            // a DataTable, because the new rows are created from it.
            DataTable dtt = (DataTable)gridGC.DataSource;
            if (dtt != null && dtt.Rows.Count > 0)
            {
                dtt.Rows.Clear();
            }
            if (dt.Rows.Count > 0)
            {
                // Blank rows are added first, one per result, and are then filled through the
                // view. SetRowCellValue addresses rows by view row handle, so the fill relies on
                // handle i being the i-th added row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow drrr = dtt.NewRow();
                    dtt.Rows.Add(drrr);
                }
                gridGC.DataSource = dtt;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    gview.SetRowCellValue(i, "ANO", dt.Rows[i]["ANOId"]);
                    gview.SetRowCellValue(i, "C", dt.Rows[i]["CNID"]);
                    gview.SetRowCellValue(i, "TTransId", dt.Rows[i]["TransId"]);
                    // Each row gets a fresh GUID string as RowId, so rows stay distinct even if
                    // the same TransId appears twice.
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                }
            }
            else
            {
                if (dtt != null && dtt.Rows.Count > 0)
                {
                    gridGC.DataSource = dtt;
                }
            }
        }
        /// <summary>
        /// Passes TransId to objTC and returns its result.
        /// </summary>
        public Boolean DeleteReceivedDenominationDetails(string TransId)
        {
            return objTC.DeleteReceivedDenominationDetails(TransId);
        }
        /// <summary>
        /// Turns each row of dtReceivedDenomination into an entity for TransId and saves them all
        /// in one InsertReceivedDenominationDetails call. When IsUpdate is true, the saved rows for
        /// TransId are deleted first, so an update replaces the whole set. With IsUpdate true and
        /// an empty table, the old rows are still deleted and the method returns false. A DBNull in
        /// Notes, NoOfNotes or Total makes Convert throw.
        /// </summary>
        public Boolean InsertReceivedDenomination(string TransId, DataTable dtReceivedDenomination, bool IsUpdate)
        {

            if (IsUpdate)
            {
                objTC.DeleteReceivedDenominationDetails(TransId);
            }
            List<C13001_ReceivedDenominationDetailsEntity> lstReceivedDenominationDetails = new List<C13001_ReceivedDenominationDetailsEntity>();
            for (int i = 0; i < dtReceivedDenomination.Rows.Count; i++)
            {
                C13001_ReceivedDenominationDetailsEntity objReceivedDenominationDetails = new C13001_ReceivedDenominationDetailsEntity();
                objReceivedDenominationDetails.TransId = TransId;
                // Total is copied from the row as given and is not recomputed from Notes times
                // NoOfNotes. For three 500 notes, the row itself must already carry 1500.
                objReceivedDenominationDetails.Notes = Convert.ToDecimal(dtReceivedDenomination.Rows[i]["Notes"]);
                objReceivedDenominationDetails.NoOfNotes = Convert.ToInt32(dtReceivedDenomination.Rows[i]["NoOfNotes"]);
                objReceivedDenominationDetails.Total = Convert.ToDecimal(dtReceivedDenomination.Rows[i]["Total"]);
                lstReceivedDenominationDetails.Add(objReceivedDenominationDetails);
            }
            if (lstReceivedDenominationDetails.Count > 0)
            {
                objTC.InsertReceivedDenominationDetails(lstReceivedDenominationDetails);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds the same entity list as the IsUpdate overload, but deletes and saves nothing,
        /// leaving persistence to the caller. An empty table gives an empty list.
        /// </summary>
        public List<C13001_ReceivedDenominationDetailsEntity> InsertReceivedDenomination(string TransId, DataTable dtReceivedDenomination)
        {
            List<C13001_ReceivedDenominationDetailsEntity> lstReceivedDenominationDetails = new List<C13001_ReceivedDenominationDetailsEntity>();
            for (int i = 0; i < dtReceivedDenomination.Rows.Count; i++)
            {
                C13001_ReceivedDenominationDetailsEntity objReceivedDenominationDetails = new C13001_ReceivedDenominationDetailsEntity();
                objReceivedDenominationDetails.TransId = TransId;
                objReceivedDenominationDetails.Notes = Convert.ToDecimal(dtReceivedDenomination.Rows[i]["Notes"]);
                objReceivedDenominationDetails.NoOfNotes = Convert.ToInt32(dtReceivedDenomination.Rows[i]["NoOfNotes"]);
                objReceivedDenominationDetails.Total = Convert.ToDecimal(dtReceivedDenomination.Rows[i]["Total"]);
                lstReceivedDenominationDetails.Add(objReceivedDenominationDetails);
            }
            return lstReceivedDenominationDetails;
        }
        /// <summary>
        /// Refills dtReceivedDenomination from dtt after converting dtt through
        /// GeneralController.DataTableToList. The target is cleared only when at least one entity
        /// comes back, so an empty dtt leaves the existing rows in place. The method returns true
        /// on every path that does not throw.
        /// </summary>
        public Boolean ReterivetReceivedDenomination(DataTable dtt, DataTable dtReceivedDenomination)
        {
            List<C13001_ReceivedDenominationDetailsEntity> lstReceivedDenomination = new List<C13001_ReceivedDenominationDetailsEntity>();
            lstReceivedDenomination = GeneralController.DataTableToList<C13001_ReceivedDenominationDetailsEntity>(dtt);
            if (lstReceivedDenomination.Count > 0)
            {
                dtReceivedDenomination.Rows.Clear();
                for (int i = 0; i < lstReceivedDenomination.Count; i++)
                {
                    DataRow dr = dtReceivedDenomination.NewRow();
                    dr["Notes"] = lstReceivedDenomination[i].Notes;
                    dr["NoOfNotes"] = lstReceivedDenomination[i].NoOfNotes;
                    dr["Total"] = lstReceivedDenomination[i].Total;
                    dtReceivedDenomination.Rows.Add(dr);
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the saved denominations for TransId through objTC and writes them into
        /// dtReceivedDenomination. The target is cleared unconditionally, so a null result or a
        /// TransId with no saved rows leaves the table empty.
        /// </summary>
        public Boolean ReterivetReceivedDenomination(string TransId, DataTable dtReceivedDenomination)
        {
            List<C13001_ReceivedDenominationDetailsEntity> lstReceivedDenomination = new List<C13001_ReceivedDenominationDetailsEntity>();
            IEnumerable<C13001_ReceivedDenominationDetailsEntity> ResultReceivedDenomination = objTC.GettingReceivedDenominationDetails(TransId);
            if (ResultReceivedDenomination != null)
            {
                lstReceivedDenomination = ResultReceivedDenomination.ToList<C13001_ReceivedDenominationDetailsEntity>();
            }
            dtReceivedDenomination.Rows.Clear();
            for (int i = 0; i < lstReceivedDenomination.Count; i++)
            {

                DataRow dr = dtReceivedDenomination.NewRow();
                dr["Notes"] = lstReceivedDenomination[i].Notes;
                dr["NoOfNotes"] = lstReceivedDenomination[i].NoOfNotes;
                dr["Total"] = lstReceivedDenomination[i].Total;
                dtReceivedDenomination.Rows.Add(dr);
            }
            return true;
        }
        /// <summary>
        /// Passes TransId to objTC and returns its result.
        /// </summary>
        public Boolean DeleteReturnedDenominationDetails(string TransId)
        {
            return objTC.DeleteReturnedDenominationDetails(TransId);
        }
        /// <summary>
        /// Counterpart of InsertReceivedDenomination for returned denominations. It has the same
        /// delete-then-insert behaviour when IsUpdate is true and the same false result for an
        /// empty table.
        /// </summary>
        public Boolean InsertReturnedDenominationDetails(string TransId, DataTable dtReturnedDenomination, bool IsUpdate)
        {

            if (IsUpdate)
            {
                objTC.DeleteReturnedDenominationDetails(TransId);
            }
            List<C13001_ReturnedDenominationDetailsEntity> lstReturnedDenominationDetails = new List<C13001_ReturnedDenominationDetailsEntity>();
            for (int i = 0; i < dtReturnedDenomination.Rows.Count; i++)
            {
                C13001_ReturnedDenominationDetailsEntity objReturnedDenominationDetails = new C13001_ReturnedDenominationDetailsEntity();
                objReturnedDenominationDetails.TransId = TransId;
                objReturnedDenominationDetails.Notes = Convert.ToDecimal(dtReturnedDenomination.Rows[i]["Notes"]);
                objReturnedDenominationDetails.NoOfNotes = Convert.ToInt32(dtReturnedDenomination.Rows[i]["NoOfNotes"]);
                objReturnedDenominationDetails.Total = Convert.ToDecimal(dtReturnedDenomination.Rows[i]["Total"]);
                lstReturnedDenominationDetails.Add(objReturnedDenominationDetails);
            }
            if (lstReturnedDenominationDetails.Count > 0)
            {
                objTC.InsertReturnedDenominationDetails(lstReturnedDenominationDetails);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds the returned-denomination entity list for TransId without touching the database.
        /// An empty table gives an empty list.
        /// </summary>
        public List<C13001_ReturnedDenominationDetailsEntity> InsertReturnedDenominationDetails(string TransId, DataTable dtReturnedDenomination)
        {
            List<C13001_ReturnedDenominationDetailsEntity> lstReturnedDenominationDetails = new List<C13001_ReturnedDenominationDetailsEntity>();
            for (int i = 0; i < dtReturnedDenomination.Rows.Count; i++)
            {
                C13001_ReturnedDenominationDetailsEntity objReturnedDenominationDetails = new C13001_ReturnedDenominationDetailsEntity();
                objReturnedDenominationDetails.TransId = TransId;
                objReturnedDenominationDetails.Notes = Convert.ToDecimal(dtReturnedDenomination.Rows[i]["Notes"]);
                objReturnedDenominationDetails.NoOfNotes = Convert.ToInt32(dtReturnedDenomination.Rows[i]["NoOfNotes"]);
                objReturnedDenominationDetails.Total = Convert.ToDecimal(dtReturnedDenomination.Rows[i]["Total"]);
                lstReturnedDenominationDetails.Add(objReturnedDenominationDetails);
            }
            return lstReturnedDenominationDetails;
        }
        /// <summary>
        /// Clears dtReturnedDenomination and refills it with the saved returned denominations for
        /// TransId. A null result leaves the table empty.
        /// </summary>
        public Boolean ReterivetReturnedDenominationDetails(string TransId, DataTable dtReturnedDenomination)
        {
            List<C13001_ReturnedDenominationDetailsEntity> lstReturnedDenomination = new List<C13001_ReturnedDenominationDetailsEntity>();
            IEnumerable<C13001_ReturnedDenominationDetailsEntity> ResultReturnedDenomination = objTC.GettingReturnedDenominationDetails(TransId);
            if (ResultReturnedDenomination != null)
            {
                lstReturnedDenomination = ResultReturnedDenomination.ToList<C13001_ReturnedDenominationDetailsEntity>();
            }
            dtReturnedDenomination.Rows.Clear();
            for (int i = 0; i < lstReturnedDenomination.Count; i++)
            {

                DataRow dr = dtReturnedDenomination.NewRow();
                dr["Notes"] = lstReturnedDenomination[i].Notes;
                dr["NoOfNotes"] = lstReturnedDenomination[i].NoOfNotes;
                dr["Total"] = lstReturnedDenomination[i].Total;
                dtReturnedDenomination.Rows.Add(dr);
            }
            return true;
        }
        /// <summary>
        /// This overload never clears dtReturnedDenomination, so it appends to the rows already
        /// there. Calling it twice with the same dtt doubles the rows.
        /// </summary>
        public Boolean ReterivetReturnedDenominationDetails(DataTable dtt, DataTable dtReturnedDenomination)
        {
            List<C13001_ReturnedDenominationDetailsEntity> lstReturnedDenomination = new List<C13001_ReturnedDenominationDetailsEntity>();
            lstReturnedDenomination = GeneralController.DataTableToList<C13001_ReturnedDenominationDetailsEntity>(dtt);
            if (lstReturnedDenomination.Count > 0)
            {
                for (int i = 0; i < lstReturnedDenomination.Count; i++)
                {
                    DataRow dr = dtReturnedDenomination.NewRow();
                    dr["Notes"] = lstReturnedDenomination[i].Notes;
                    dr["NoOfNotes"] = lstReturnedDenomination[i].NoOfNotes;
                    dr["Total"] = lstReturnedDenomination[i].Total;
                    dtReturnedDenomination.Rows.Add(dr);
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true when the feature configuration row with Id '130001' has Status 1 and a
        /// non-empty first column. No match and any exception both return false.
        /// </summary>
        public Boolean VerifyCustomerCodeExisitsORNot()
        {
            try
            {
                string qry = "select * from FeatureConfigarationDetails where Id='130001' and Status=1";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns true when LoanType is an account type with both PostinterestSeperatly = 1 and
        /// loan = 1. The first selected column is dbo.GetNamebyId(MasterId), so a match whose name
        /// comes back NULL or empty still returns false.
        /// </summary>
        public bool VerifyLoanTypeInterestSeparatly(string LoanType)
        {
            try
            {
                string qry = "select dbo.GetNamebyId(MasterId),*from[13001_AccountTypeDetails] where PostinterestSeperatly = 1 and loan = 1 and MasterId = '" + EscapeSqlLiteral(LoanType) + "'";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(qry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Binds cmb to every loan account with TransType '230007', showing account number,
        /// customer name and mobile number. A 'Select' row with Id "-1" is inserted at index 0, and
        /// EditValue is set to "-1" so that row starts selected. The left join on address details
        /// keeps customers that have no address row, and their Mobile No is NULL. The text after --
        /// on the last query line is a SQL line comment and adds no filter.
        /// </summary>
        public void LoadLSAccountNos(CustomSearchLookUpEditEdit cmb)
        {


            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select ls.AccountNo[Id],dbo.GetNamebyID(ls.AccountNo)[AccountNo],dbo.GetNamebyId(g.AccountId)[Customer Name],ad.Mobile1[Mobile No] ");
            sb.AppendLine(" from [13001_LoanGeneralDetails] ls    inner join [10001_GeneralInfoDetails] g on g.TransId=ls.TransId  ");
            sb.AppendLine("inner join [10001_TransIDDetails] td on ls.TransId=td.TransId  inner join [13001_AccountTypeDetails] at on at.MasterId=ls.LoanType ");
            sb.AppendLine(" left join [10001_AddressInfoDetails] ad on ad.MasterName=g.AccountId where td.TransType='230007' --and ls.loanType=1 ");
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["AccountNo"] = "Select";
            dr["Customer Name"] = "Select";
            dr["Mobile No"] = "Select";
            dt.Rows.InsertAt(dr, 0);
            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            // PopulateViewColumns runs after DataSource is set so that the Id column exists before
            // it is hidden. FindFilterColumns "*" lets the find panel search every column.
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.EditValue = "-1";
        }
    }
}

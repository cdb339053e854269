/*
 * Turns grid rows of tax amounts into paired ledger entries, lists inventory documents whose
 * quantities are not yet fully used up, fills customer-type and gender lookup editors, and saves
 * or builds membership records. Every database call goes through objTC. Ledger rows go through
 * InsertLedgerDetailsEntity, and the pending list comes from a raw SQL string run by
 * GetDataTableUsingQry. Membership rows go through InsertMembershipEntity and
 * DeleteMembershipDetails. The lookup loaders bind in-memory lists whose string Ids begin with
 * "-1" for a SELECT placeholder. Membership records take CompanyId from the static
 * FrmLogin.CompanyId at the moment they are built.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region update ledger records with Inventory

        #region Direct Sales/Purchase
        /// <summary>
        /// For each of the first RowCount grid rows, writes a balanced pair of ledger entries for
        /// every positive amount among the SAmt/SA, CAmt/CA, IAmt/IA, VATAMT/VATAC and CEAMT/CEAC
        /// column pairs, all dated dtDate with narration from column C1. With postType "Debit",
        /// AccountID is debited and the row's tax account credited; with "Credit", the tax account
        /// is debited and AccountID credited. Any other postType writes nothing yet still returns
        /// true. Returns false if any step throws; entries inserted before the failure are not
        /// removed here.
        /// </summary>
        public bool IorUGSTTaxLedgerTable(GridView gview, string TransID, string AccountID, string BodyName, DateTime dtDate, string postType,bool isSegments, int RowCount, string Di, string Dept, string Proj, string PC, string CC)
        {
            // One entity instance is reused for every insert, so each field that varies between
            // entries is assigned again before every InsertLedgerDetailsEntity call; a field left
            // unset would carry the previous entry's value.
            C10001_LedgerDetailsEntity LDE = new C10001_LedgerDetailsEntity();
            bool isSaved = false;
            try
            {
                // i is used directly as the GridView row handle and stored as BodySerialNo, so
                // entries are numbered from 0 in view order.
                for (int i = 0; i < RowCount; i++)
                {
                    LDE.TransId = TransID;
                    // A missing RowId cell makes ToString throw, which the catch below turns into
                    // a false result.
                    LDE.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                    LDE.BodyName =BodyName;
                    LDE.BodySerialNo = i;
                    // With segments on, each row supplies its own division, department, project,
                    // profit center and cost center, and a null cell becomes an empty string;
                    // otherwise the same parameter values are applied to every row.
                    if (isSegments)
                    {
                        LDE.Division = gview.GetRowCellValue(i, "DI") == null ? "" : gview.GetRowCellValue(i, "DI").ToString();
                        LDE.Department = gview.GetRowCellValue(i, "Dept") == null ? "" : gview.GetRowCellValue(i, "Dept").ToString();
                        LDE.Project = gview.GetRowCellValue(i, "P") == null ? "" : gview.GetRowCellValue(i, "P").ToString();
                        LDE.ProfitCenter = gview.GetRowCellValue(i, "PC") == null ? "" : gview.GetRowCellValue(i, "PC").ToString();
                        LDE.CostCenter = gview.GetRowCellValue(i, "CC") == null ? "" : gview.GetRowCellValue(i, "CC").ToString();
                    }
                    else
                    {
                        LDE.Division = Di; LDE.Department = Dept; LDE.Project = Proj; LDE.ProfitCenter = PC; LDE.CostCenter = CC;
                    }
                    // First pass, one side of each pair: here AccountID takes the debit and the
                    // row's tax account is recorded as the contra account.
                    if (postType == "Debit")
                    {
                        // Convert.ToDecimal returns 0 for a null cell, so an empty amount is
                        // skipped rather than posted; a DBNull or non-numeric value throws and
                        // ends the whole call with false. Example: SAmt 9, CAmt 9 and the rest 0
                        // give two debits of 9 to AccountID in this pass, with contra accounts SA
                        // and CA.
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "SA").ToString();
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "CA").ToString();
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "IA").ToString();
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "VATAC").ToString();
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "CEAC").ToString();
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                    }
                    // Under "Credit" the roles swap: the row's tax account is debited, with
                    // AccountID as contra account.
                    if (postType == "Credit")
                    {
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "SA").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "CA").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "IA").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "VATAC").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "CEAC").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                            LDE.Credit = 0;
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                    }

                    // Second pass, the other side of each pair, with the amount moved into Credit.
                    // The row header and segment fields are assigned again before these inserts.
                    LDE.TransId = TransID;
                    LDE.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                    LDE.BodyName =BodyName;
                    LDE.BodySerialNo = i;
                    if (isSegments)
                    {
                        LDE.Division = gview.GetRowCellValue(i, "DI") == null ? "" : gview.GetRowCellValue(i, "DI").ToString();
                        LDE.Department = gview.GetRowCellValue(i, "Dept") == null ? "" : gview.GetRowCellValue(i, "Dept").ToString();
                        LDE.Project = gview.GetRowCellValue(i, "P") == null ? "" : gview.GetRowCellValue(i, "P").ToString();
                        LDE.ProfitCenter = gview.GetRowCellValue(i, "PC") == null ? "" : gview.GetRowCellValue(i, "PC").ToString();
                        LDE.CostCenter = gview.GetRowCellValue(i, "CC") == null ? "" : gview.GetRowCellValue(i, "CC").ToString();
                    }
                    else
                    {
                        LDE.Division = Di; LDE.Department = Dept; LDE.Project = Proj; LDE.ProfitCenter = PC; LDE.CostCenter = CC;
                    }
                    // Debit posting: each tax account is credited with AccountID as contra.
                    // Continuing the example, SA and CA each get a credit of 9, so that row adds
                    // four entries in total and its debits equal its credits. CEAMT is posted
                    // before VATAMT in this pass, the reverse of the first pass.
                    if (postType == "Debit")
                    {
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "SA").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "CA").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "IA").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "CEAC").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                        {
                            LDE.Account = gview.GetRowCellValue(i, "VATAC").ToString();
                            LDE.ContraAccount = AccountID;
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                    }
                    // Credit posting: AccountID is credited against each tax account. This
                    // balances the debits to those tax accounts made in the first pass.
                    if (postType == "Credit")
                    {
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "SA").ToString();
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "CA").ToString();
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "IA").ToString();
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "CEAC").ToString();
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                        {
                            LDE.Account = AccountID;
                            LDE.ContraAccount = gview.GetRowCellValue(i, "VATAC").ToString();
                            LDE.Debit = 0;
                            LDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                            LDE.Date = dtDate;
                            LDE.InstrumentDate = dtDate;
                            LDE.Narration = gview.GetRowCellValue(i, "C1").ToString();
                            LDE.InstrumentNo = "";
                            objTC.InsertLedgerDetailsEntity(LDE);
                        }
                    }
                }
                // Reached only when every row in range was processed without an exception.
                isSaved = true;
            }
            catch (Exception)
            {
                // Any exception, whether from a null cell, a failed conversion or the insert
                // itself, is swallowed and reported only as false.
                return false;
            }
            return isSaved;
        }
        #endregion

        #endregion

        #region Pending inventory

        /// <summary>
        /// Returns the distinct inventory documents of type bodyName for one branch and account,
        /// dated on or before date, that still have at least one row whose quantity is not used up
        /// by documents of other types, ordered by date. Columns are TransId, VNo (series and
        /// number joined by a space), Date and BillReference.
        /// </summary>
        public DataTable RetriveInvenotryPendings(string bodyName, string branch, string account, DateTime date, string TransType)
        {
            StringBuilder qry = new StringBuilder();
            // For "Stock Requisitions" no query text is built, and the empty string is passed to
            // GetDataTableUsingQry as is.
            if (bodyName != "Stock Requisitions")
            {
                // Doubling each single quote keeps a quote inside a value from ending the SQL
                // string literal it is concatenated into. A null input stays null and concatenates
                // as nothing, giving an empty literal.
                string safeBodyName = bodyName == null ? null : bodyName.Replace("'", "''");
                string safeBranch = branch == null ? null : branch.Replace("'", "''");
                string safeAccount = account == null ? null : account.Replace("'", "''");
                qry.AppendLine(" Select distinct a.TransId,c.VSeries+' '+cast(c.VNumber as varchar(10))[VNo],b.Date,b.BillReference ");
                qry.AppendLine(" from [12001_InventoryDetails] a ");
                qry.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId");
                qry.AppendLine(" inner join [10001_TransIDDetails] c on a.TransId=c.TransId");
                qry.AppendLine("where c.TransType='" + safeBodyName + "'");
                // The date is written as month-day-year text, so the comparison relies on the
                // server reading the date in that order.
                qry.AppendLine(" and b.Branch='" + safeBranch + "' and b.AccountId='" + safeAccount + "' and b.date<='" + date.ToString("MM-dd-yyyy") + "'");
                // Remaining quantity per row is its own Quantity minus the summed Quantity of
                // inventory rows whose TTransId and TRowId point back at it from documents of a
                // different type; isnull turns no matches into 0. Example: 10 ordered and 4 taken
                // leaves 6, so the document is listed; 10 taken leaves 0, and that row no longer
                // qualifies.
                qry.AppendLine(" and (a.Quantity-isnull((select sum(t.Quantity) from [12001_InventoryDetails] t  ");
                qry.AppendLine(" inner join [10001_TransIDDetails] cc on t.TransId=cc.TransId where t.TTransId=a.TransId ");
                qry.AppendLine(" and t.TRowId=a.RowId and cc.TransType<>'" + safeBodyName + "'),0))>0   order by b.Date ");
            }
            // The query runs as built, and its DataTable is returned with no further filtering.
            return objTC.GetDataTableUsingQry(qry.ToString());
        }

        #endregion

        #region Customer types, gender and membership

        /// <summary>
        /// Binds a fixed list of customer types to the lookup editor, showing Name and using the
        /// string Id as the value, and preselects Member.
        /// </summary>
        public void LoadCustomrtTypes(LookUpEdit cmb)
        {
            List<MaterInfoEntity> CSType = new List<MaterInfoEntity>();
            MaterInfoEntity none = new MaterInfoEntity();
            MaterInfoEntity Cust = new MaterInfoEntity();
            MaterInfoEntity Mem = new MaterInfoEntity();
            MaterInfoEntity NonMem = new MaterInfoEntity();

            none.Id = "-1";
            none.Name = "SELECT";

            Cust.Id = "1";
            Cust.Name = "Customer";

            Mem.Id = "2";
            Mem.Name = "Member";

            NonMem.Id = "3";
            NonMem.Name = "Non Member";

            CSType.Add(Cust);
            CSType.Add(Mem);
            CSType.Add(NonMem);
            // The SELECT placeholder, Id "-1", is inserted at index 0 after the others are added,
            // so it still appears first.
            CSType.Insert(0, none);

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = CSType;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            // The default is found by display text, so the Name "Member" must match exactly for
            // the lookup to resolve to key "2".
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Member");
        }
        /// <summary>
        /// Binds male, female and transgender options in fixed order after a SELECT placeholder
        /// with Id "-1". It starts on that placeholder, so no gender is chosen yet.
        /// </summary>
        public void LoadGender(LookUpEdit cmb)
        {
            List<MaterInfoEntity> genders = new List<MaterInfoEntity>();
            MaterInfoEntity none = new MaterInfoEntity();
            MaterInfoEntity male = new MaterInfoEntity();
            MaterInfoEntity Fem = new MaterInfoEntity();
            MaterInfoEntity Trans = new MaterInfoEntity();

            none.Id = "-1";
            none.Name = "SELECT";

            male.Id = "1";
            male.Name = "Male";

            Fem.Id = "2";
            Fem.Name = "Female";

            Trans.Id = "3";
            Trans.Name = "Trans Gender";

            genders.Add(none);
            genders.Add(male);
            genders.Add(Fem);
            genders.Add(Trans);

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = genders;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("SELECT");
        }
        /// <summary>
        /// Saves one membership record for TransId. When IsUpdate is true, the existing membership
        /// rows for TransId are deleted first, so the insert replaces them rather than adding to
        /// them. Returns true once the insert call returns; exceptions are not caught here and
        /// reach the caller.
        /// </summary>
        public bool InsertMemberShipDetails(string TransId, DateTime dtPurchaseDate, int CustomerType,
                                string CustomerCode, string MemberShipNo, string Salutation, string NodeId, string Name, string Director, string Category,
                                int No_OfShares, decimal ShareValue, decimal EntranceFee, decimal Amount1, decimal Amount2, decimal OpeningDivident, string OldMemberNo,
                                bool IsUpdate)
        {
            // The result of the delete is not checked; the insert runs either way.
            if (IsUpdate)
            { objTC.DeleteMembershipDetails(TransId); }
            C130001_MemberShipDetailsEntity MSE = new C130001_MemberShipDetailsEntity();
            MSE.TransId = TransId;
            MSE.PurchaseDate = dtPurchaseDate;
            // Convert.ToByte throws OverflowException outside 0 to 255, so the customer type must
            // be a non-negative code such as 1, 2 or 3, not the -1 placeholder.
            MSE.CustomerType = Convert.ToByte(CustomerType);
            MSE.CustomerCode = CustomerCode;
            MSE.MemberShipNo = MemberShipNo;
            MSE.Salutation = Salutation;
            MSE.Name = Name;
            MSE.Director = Director;
            MSE.Category = Category;
            MSE.No_OfShares = No_OfShares;
            MSE.ShareValue = ShareValue;
            MSE.EntranceFee = EntranceFee;
            MSE.Amount1 = Amount1;
            MSE.Amount2 = Amount2;
            // CompanyId comes from the static FrmLogin.CompanyId rather than from a parameter, and
            // NodeId is stored as RowId.
            MSE.CompanyId = FrmLogin.CompanyId;
            MSE.RowId = NodeId;
            MSE.OpeningDivident = OpeningDivident;
            MSE.OldMemberNo = OldMemberNo;
            // MemberNo is always saved as an empty string, while OldMemberNo keeps the value
            // passed in.
            MSE.MemberNo = "";
            objTC.InsertMembershipEntity(MSE);
            return true;
        }
        /// <summary>
        /// Builds the same membership record as InsertMemberShipDetails in an SPC130001 entity,
        /// with NoOfShares taking No_OfShares. It writes and deletes nothing; the caller gets the
        /// entity and decides how to save it.
        /// </summary>
        public SPC130001_MemberShipDetailsEntity InsertMemberShipDetailsAS(string TransId, DateTime dtPurchaseDate, int CustomerType,
                                string CustomerCode, string MemberShipNo, string Salutation, string NodeId, string Name, string Director, string Category,
                                int No_OfShares, decimal ShareValue, decimal EntranceFee, decimal Amount1, decimal Amount2, decimal OpeningDivident, string OldMemberNo,
                                bool IsUpdate)
        {
            SPC130001_MemberShipDetailsEntity MSE = new SPC130001_MemberShipDetailsEntity();
            MSE.TransId = TransId;
            MSE.PurchaseDate = dtPurchaseDate;
            MSE.CustomerType = Convert.ToByte(CustomerType);
            MSE.CustomerCode = CustomerCode;
            MSE.MemberShipNo = MemberShipNo;
            MSE.Salutation = Salutation;
            MSE.Name = Name;
            MSE.Director = Director;
            MSE.Category = Category;
            MSE.NoOfShares = No_OfShares;
            MSE.ShareValue = ShareValue;
            MSE.EntranceFee = EntranceFee;
            MSE.Amount1 = Amount1;
            MSE.Amount2 = Amount2;
            MSE.CompanyId = FrmLogin.CompanyId;
            MSE.RowId = NodeId;
            MSE.OpeningDivident = OpeningDivident;
            MSE.OldMemberNo = OldMemberNo;
            MSE.MemberNo = "";
            return MSE;
        }

        /// <summary>
        /// Removes membership rows for TransId through objTC and passes its bool result back
        /// unchanged.
        /// </summary>
        public bool DeleteMembershipDetails(string TransId)
        {
            return objTC.DeleteMembershipDetails(TransId);
        }

        #endregion
    }
}

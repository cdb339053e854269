/*
 * Builds lookup requests keyed by a member or account number, and turns opening-balance grid rows
 * into ledger entry pairs. Each string overload fills a GeneralHeaderEntity with the number in
 * TransType and the logged-in user and company from FrmLogin. It serializes that entity into a
 * "Header" property of a JObject and hands the JObject to the overload of the same name. On any
 * exception the string overloads return an empty DataSet. The two ledger builders turn every
 * positive Debit or Credit cell into a mirrored pair of entries scaled by ER: one either inserts
 * them through objTC and reports a bool, the other returns the list.
 */
using System;
using System.Collections.Generic;
using Entities;
using TestWebApi;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using TestWebApi.Controllers;



namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// To Get MemberNo for Milk
        /// </summary>
        /// <param name="Account"></param>
        /// <returns></returns>
        #region For Milk
        public DataSet GetMilkData(string Account)
        {
            // Created before the try so the catch can still return it; a failed lookup gives an
            // empty DataSet rather than null.
            DataSet dset = new DataSet();

            GeneralHeaderEntity GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity.Action = "";
            GeneralEntity.UserId = FrmLogin.LogInUserId;
            // The account value travels in TransType, the only field here that varies per call;
            // the other fields are empty, zero or copied from the static login state.
            GeneralEntity.TransType = Account;
            GeneralEntity.VSeries = "";
            GeneralEntity.VNumber = 0;
            GeneralEntity.CompanyId = FrmLogin.CompanyId;
            GeneralEntity.UpdateCommment = "";
            try
            {
                JObject data = new JObject();
                // The entity is serialized to a JSON string and stored as the string value of
                // "Header", not as a nested JSON object.
                JProperty HeaderDetails = new JProperty("Header", JsonConvert.SerializeObject(GeneralEntity));
                data.Add(HeaderDetails);
                // Overload resolution sends this JObject argument to the JObject overload of
                // GetMilkData, so this is not a recursive call to the string version.
                dset = GetMilkData(data);
                return dset;
            }
            catch (Exception Ex)
            {
                // Callers cannot tell a thrown exception from a lookup that found nothing, since
                // both give a DataSet with no rows.
                return dset;
            }
        }
        #endregion

        #region GetMemberNameAndOpenDateAndBranch For SMS
        /// <summary>
        /// Same header-building pattern as GetMilkData, with MemberNo carried in TransType.
        /// </summary>
        public DataSet GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(string MemberNo)
        {
            DataSet dset = new DataSet();

            GeneralHeaderEntity GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity.Action = "";
            GeneralEntity.UserId = FrmLogin.LogInUserId;
            // MemberNo goes into TransType exactly as Account does above, so the same header shape
            // serves every lookup in this file.
            GeneralEntity.TransType = MemberNo;
            GeneralEntity.VSeries = "";
            GeneralEntity.VNumber = 0;
            GeneralEntity.CompanyId = FrmLogin.CompanyId;
            GeneralEntity.UpdateCommment = "";
            try
            {
                JObject data = new JObject();
                JProperty HeaderDetails = new JProperty("Header", JsonConvert.SerializeObject(GeneralEntity));
                data.Add(HeaderDetails);
                // Resolves to the JObject overload because data is typed as JObject.
                dset = GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(data);
                return dset;
            }
            catch (Exception Ex)
            {
                // Exceptions from serialization or from the JObject overload end here and yield an
                // empty DataSet.
                return dset;
            }
        }
        #endregion

        #region GetMemberNoGridBalance For LoanAccount Grid Balance Reference
        /// <summary>
        /// Passes the request straight to objGeneralSevice and returns its DataSet unchanged; with
        /// no try/catch here, exceptions propagate to the caller, which the string overload below
        /// catches.
        /// </summary>
        public DataSet GetMemberNoGridBalance(JObject data)
        {
            DataSet dset = new DataSet();
            return objGeneralSevice.GetMemberNoGridBalance(data);
        }


        /// <summary>
        /// Wraps MemberNo in the standard header and routes it through the JObject overload above.
        /// </summary>
        public DataSet GetMemberNoGridBalance(string MemberNo)
        {
            DataSet dset = new DataSet();

            GeneralHeaderEntity GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity.Action = "";
            GeneralEntity.UserId = FrmLogin.LogInUserId;
            GeneralEntity.TransType = MemberNo;
            GeneralEntity.VSeries = "";
            GeneralEntity.VNumber = 0;
            GeneralEntity.CompanyId = FrmLogin.CompanyId;
            GeneralEntity.UpdateCommment = "";
            try
            {
                JObject data = new JObject();
                JProperty HeaderDetails = new JProperty("Header", JsonConvert.SerializeObject(GeneralEntity));
                data.Add(HeaderDetails);
                // Calls the JObject overload of GetMemberNoGridBalance, which forwards to
                // objGeneralSevice.
                dset = GetMemberNoGridBalance(data);
                return dset;
            }
            catch (Exception Ex)
            {
                // A service exception surfaces here and becomes an empty DataSet.
                return dset;
            }
        }
        #endregion

        #region GetMemberNoData For SMS
        /// <summary>
        /// Same header-building pattern, used to fetch member data by MemberNo.
        /// </summary>
        public DataSet GetMemberNoData(string MemberNo)
        {
            DataSet dset = new DataSet();

            GeneralHeaderEntity GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity = new GeneralHeaderEntity();
            GeneralEntity.Action = "";
            GeneralEntity.UserId = FrmLogin.LogInUserId;
            GeneralEntity.TransType = MemberNo;
            GeneralEntity.VSeries = "";
            GeneralEntity.VNumber = 0;
            GeneralEntity.CompanyId = FrmLogin.CompanyId;
            GeneralEntity.UpdateCommment = "";
            try
            {
                JObject data = new JObject();
                JProperty HeaderDetails = new JProperty("Header", JsonConvert.SerializeObject(GeneralEntity));
                data.Add(HeaderDetails);
                // Calls the JObject overload of GetMemberNoData; data is a JObject, so this is not
                // a self-call.
                dset = GetMemberNoData(data);
                return dset;
            }
            catch (Exception Ex)
            {
                // Any exception yields the empty DataSet created at the start.
                return dset;
            }
        }
        #endregion

        /// <summary>
        /// Removes every ledger row for one transaction id from the 10001_LedgerDetails table.
        /// </summary>
        public bool DeleteLedgerDetails(string TransId)
        {
            // The {0} placeholder is left for DeleteTablesValues to fill with TransId.
            string strDelete = "delete from dbo.[10001_LedgerDetails] where TransId = {0} ";
            this.objMC.DeleteTablesValues(strDelete, TransId);
            // Returns true whenever DeleteTablesValues returns without throwing; its outcome is
            // not inspected here.
            return true;
        }

        /// <summary>
        /// Forwards to objTC and returns its result unchanged.
        /// </summary>
        public bool DeleteLedgerDetailsASTracker(string TransId)
        {
            return objTC.DeleteLedgerDetailsASTracker(TransId);
        }

        /// <summary>
        /// Converts each grid row into balanced ledger entries and inserts them in one call. ER
        /// multiplies every amount. BodyName, TransId and dtDate are stamped on each entry. Returns
        /// false if insertion fails or any step throws.
        /// </summary>
        public bool IorULOpeningBalanceedgerTable(DevExpress.XtraGrid.Views.Grid.GridView gview, string TransId,
            string AccountID, string Currency, decimal ER, string BodyName, DateTime dtDate)
        {
            List<C10001_LedgerDetailsEntity> listLDE = new List<C10001_LedgerDetailsEntity>();
            C10001_LedgerDetailsEntity objLDE = new C10001_LedgerDetailsEntity();
            bool res = new bool();
            try
            {
                // DataRowCount counts data rows only, so cnt runs over row handles 0 to
                // DataRowCount-1 and group rows are not visited.
                for (int cnt = 0; cnt < gview.DataRowCount; cnt++)
                {
                    // Only strictly positive debits qualify; zero and negative amounts add
                    // nothing. A DBNull cell makes Convert.ToDecimal throw, which the outer catch
                    // turns into a false result.
                    if (Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) != 0 && Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) > 0)
                    {
                        // First half of the pair: the grid row's AccountId is debited and the
                        // AccountID parameter is recorded as its contra account.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        // BodySerialNo is the grid row index, so both entries of a pair share it
                        // and share RowId.
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.Account = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.ContraAccount = AccountID;
                        // Worked example: Debit 100 with ER 1.5 gives 150 here, and the mirror
                        // entry below gets Credit 150, keeping the pair balanced.
                        objLDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) * ER;
                        objLDE.Credit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        // An empty BillDate cell leaves InstrumentDate null; otherwise the cell is
                        // converted to a DateTime.
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        // Column C1 supplies the narration; ToString on a DBNull cell gives an
                        // empty string.
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);

                        // Mirror entry: Account and ContraAccount are swapped, and the same scaled
                        // amount is posted as a credit to AccountID.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.ContraAccount = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.Account = AccountID;
                        objLDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) * ER;
                        objLDE.Debit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);
                    }
                    // Checked independently of the debit branch, so a row with both Debit and
                    // Credit positive produces four entries.
                    if (Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) != 0 && Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) > 0)
                    {
                        // Credit half: the grid row's AccountId is credited, with AccountID as its
                        // contra account.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.Account = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.ContraAccount = AccountID;
                        // The credit amount is also multiplied by ER; Credit 40 with ER 2 gives 80
                        // here and Debit 80 on AccountID below.
                        objLDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) * ER;
                        objLDE.Debit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);

                        // Mirror of the credit entry: AccountID is debited with the same scaled
                        // amount, and the grid account becomes its contra account.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.ContraAccount = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.Account = AccountID;
                        objLDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) * ER;
                        objLDE.Credit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);
                    }
                }
                // All entries are inserted together in one call. If no row had a positive amount,
                // an empty list is passed.
                res = objTC.InsertLedgerDetailsEntity(listLDE);
                if (res == true)
                {
                    return true;
                }
                else return false;
            }
            catch (Exception Ex)
            {
                // The exception is discarded; the caller only sees false.
                Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Builds the same mirrored entry pairs as IorULOpeningBalanceedgerTable but does not
        /// insert them, returning the list for the caller to persist.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorULOpeningBalanceedgerTableNew(DevExpress.XtraGrid.Views.Grid.GridView gview, 
            string TransId, string AccountID, string Currency, decimal ER, string BodyName, DateTime dtDate)
        {
            List<C10001_LedgerDetailsEntity> listLDE = new List<C10001_LedgerDetailsEntity>();
            C10001_LedgerDetailsEntity objLDE = new C10001_LedgerDetailsEntity();
            try
            {
                for (int cnt = 0; cnt < gview.DataRowCount; cnt++)
                {
                    // The DBNull test runs first, and && short-circuits, so empty Debit cells are
                    // skipped instead of making Convert.ToDecimal throw.
                    if (gview.GetRowCellValue(cnt, "Debit") != DBNull.Value && Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) != 0 && Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) > 0)
                    {
                        // Grid account is debited with AccountID as its contra account, as in the
                        // inserting version.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.Account = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.ContraAccount = AccountID;
                        // The grid amount multiplied by ER; the mirror entry below credits
                        // AccountID with the same value.
                        objLDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) * ER;
                        objLDE.Credit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);

                        // Mirror entry posts the same scaled amount as a credit to AccountID.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.ContraAccount = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.Account = AccountID;
                        objLDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Debit")) * ER;
                        objLDE.Debit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);
                    }
                    // Same null-safe check for Credit; it is independent of the debit branch
                    // above.
                    if (gview.GetRowCellValue(cnt, "Credit") != DBNull.Value && Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) != 0 && Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) > 0)
                    {
                        // Credit half: the grid account is credited, and AccountID is the contra
                        // account.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.Account = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.ContraAccount = AccountID;
                        // Credit cell multiplied by ER, matched by an equal debit to AccountID in
                        // the next entry.
                        objLDE.Credit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) * ER;
                        objLDE.Debit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);

                        // Mirror entry debits AccountID with the scaled credit amount.
                        objLDE = new C10001_LedgerDetailsEntity();
                        objLDE.TransId = TransId;
                        objLDE.RowId = gview.GetRowCellValue(cnt, "RowId").ToString();
                        objLDE.BodyName = BodyName;
                        objLDE.BodySerialNo = cnt;
                        objLDE.Division = gview.GetRowCellValue(cnt, "DI").ToString();
                        objLDE.Department = gview.GetRowCellValue(cnt, "Dept").ToString();
                        objLDE.Project = gview.GetRowCellValue(cnt, "P").ToString();
                        objLDE.ProfitCenter = gview.GetRowCellValue(cnt, "PC").ToString();
                        objLDE.CostCenter = gview.GetRowCellValue(cnt, "CC").ToString();
                        objLDE.ContraAccount = gview.GetRowCellValue(cnt, "AccountId").ToString();
                        objLDE.Account = AccountID;
                        objLDE.Debit = Convert.ToDecimal(gview.GetRowCellValue(cnt, "Credit")) * ER;
                        objLDE.Credit = Convert.ToDecimal(0);
                        objLDE.Date = dtDate;
                        if (gview.GetRowCellValue(cnt, "BillDate") is System.DBNull)
                        {
                            objLDE.InstrumentDate = null;
                        }
                        else
                        {
                            objLDE.InstrumentDate = Convert.ToDateTime(gview.GetRowCellValue(cnt, "BillDate"));
                        }
                        objLDE.Narration = gview.GetRowCellValue(cnt, "C1").ToString();
                        objLDE.InstrumentNo = "";
                        listLDE.Add(objLDE);
                    }
                }
            }
            catch (Exception Ex)
            {
                // The exception is discarded. Entries already built for earlier rows stay in the
                // list and are still returned.
                Ex.Message.ToString();
            }
            // May be empty when no row has a positive Debit or Credit, or when the first row
            // throws.
            return listLDE;
        }
    }
}

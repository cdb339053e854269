/*
 * Fills loan and deposit account editor controls from the database or from a supplied DataTable,
 * and turns grid rows into entity objects that are handed to objTC's insert methods. The lookup
 * methods build a SQL query for one account number, read only the first returned row, and push its
 * values into DevExpress LookUpEdit, TextEdit and DateEdit controls. The import methods each take
 * a row index i from a DevExpress GridView or a WinForms DataGridView, build one entity, and make
 * one insert call. Records meant to belong together, such as general, deposit and number details,
 * are linked only by the TransId the caller passes to each method. Company and currency values
 * come from the static FrmLogin fields, and every database call goes through the shared objTC
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Transactions;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Resources;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System.Configuration.Assemblies;
using DevExpress.LookAndFeel;
using TestWebApi;
using System.Data.SqlClient;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Methods
        #region Input validation
        #endregion
        #region Main Methods
        /// <summary>
        /// Fills the member, account type, balance and loan schedule controls for a loan account as
        /// of dtDate. If the query returns no rows, the controls are left unchanged. Any exception
        /// during the query or the fill is caught and ignored, so controls assigned before the
        /// failing line keep their new values.
        /// </summary>
        public void GetAccountNoDetailsForAdditionalLoans(string AccountNo, LookUpEdit MembershipNo, LookUpEdit MemberName, LookUpEdit AccountType, TextEdit txtBalance, DateTime dtDate, DevExpress.XtraEditors.DateEdit dtEMIDate,
            TextEdit txtTenure, LookUpEdit lueIntRate, LookUpEdit lueEMIType, LookUpEdit lueIntType, TextEdit txtIRR, TextEdit txtEMIBalance)
        {
            DataTable dt = new DataTable();
            try
            {
                StringBuilder strQry = new StringBuilder();
                // Balance is the sum of Debit minus Credit over ledger rows whose ProfitCenter is
                // the loan's account number and whose Account is its loan type, or 0 when there
                // are none. For example, debits of 10000 and credits of 2500 give 7500.
                strQry.AppendLine(" select a.AccountId[Member Name],b.LoanType[AccountType],b.MemberNo,isnull((select sum(Debit-Credit) from [10001_LedgerDetails] ad where ad.ProfitCenter=b.AccountNo  and ad.Account=b.LoanType),0)[Balance]");
                // EMIBALANCE depends on the account type's LoanType. For 7 or 8, it is LoanAmount
                // minus the value that dbo.CalLongTarmPriniciple returns for the loan's dates,
                // tenure, amount, rounding and rate percentage as of dtDate. For any other type,
                // it repeats the Balance ledger sum.
                strQry.AppendLine(" ,b.EMIDate,b.EMIType,Tenure,InterestType,InterestRate,IRR, case when at.LoanType in (7,8) then b.LoanAmount- dbo.CalLongTarmPriniciple(b.LoanDate,b.EMIDate,b.EMIType,b.Tenure,'" + dtDate.ToString("MM-dd-yyyy") + "',b.LoanAmount,b.RoundOffEMI,p.Percentage) else isnull((select sum(Debit-Credit) from [10001_LedgerDetails] ad where ad.ProfitCenter=b.AccountNo  and ad.Account=b.LoanType),0) end [EMIBALANCE]");
                strQry.AppendLine("  from[10001_GeneralInfoDetails] a inner join[13001_LoanGeneralDetails] b on a.TransId = b.TransId ");
                // The inner joins drop any loan that has no matching account type row or
                // percentage row, so such an account fills nothing.
                strQry.AppendLine("  inner join [13001_AccountTypeDetails] at on at.MasterId=b.LoanType inner join [10001_PercentageDetails] p on p.MasterId=b.InterestRate ");
                // Single quotes in the account number are doubled so that it stays one SQL string
                // literal. Both date literals are written in month-day-year order.
                strQry.AppendLine(" where AccountNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "'  and loandate<='" + dtDate.ToString("MM-dd-yyyy") + "'");
                dt = objTC.GetDataTableUsingQry(strQry.ToString());
                if (dt.Rows.Count > 0)
                {
                    // The stored MemberNo is turned into the lookup's display text and then back
                    // into the lookup's key, so the editor holds a key that its own data source
                    // knows.
                    MembershipNo.EditValue = MembershipNo.Properties.GetKeyValueByDisplayText(MembershipNo.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["MemberNo"])));
                    // The Member Name column carries a.AccountId, which is converted to an int. A
                    // non-numeric value throws here and is caught by the empty catch.
                    MemberName.EditValue = Convert.ToInt32(dt.Rows[0]["Member Name"]);
                    txtTenure.Text = Convert.ToString(dt.Rows[0]["Tenure"]);
                    txtIRR.Text = Convert.ToString(dt.Rows[0]["IRR"]);
                    dtEMIDate.DateTime = Convert.ToDateTime(dt.Rows[0]["EMIDate"]);
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["EMIType"])));
                    lueIntType.EditValue = dt.Rows[0]["InterestType"] != null ? Convert.ToString(dt.Rows[0]["InterestType"]) : "-1";
                    lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["InterestRate"])));
                    // Formatting with "0.00" keeps two decimals, so 7500 is shown as 7500.00.
                    txtEMIBalance.Text = Convert.ToDecimal(dt.Rows[0]["EMIBALANCE"]).ToString("0.00");

                    AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["AccountType"])));
                    txtBalance.Text = Convert.ToDecimal(dt.Rows[0]["Balance"]).ToString("0.00");
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// This shorter overload fills only member, account type and balance. It reads the balance
        /// from [13001_AccountLedgerDetails], matching on AccountNo rather than ProfitCenter. Like
        /// the longer overload, it ignores exceptions and leaves the controls untouched when no row
        /// matches.
        /// </summary>
        public void GetAccountNoDetailsForAdditionalLoans(string AccountNo, LookUpEdit MembershipNo, LookUpEdit MemberName, LookUpEdit AccountType, TextEdit txtBalance, DateTime dtDate)
        {
            DataTable dt = new DataTable();
            try
            {
                StringBuilder strQry = new StringBuilder();
                // The dtDate filter keeps only loans dated on or before that day. The account
                // number is quote-escaped in the same way as in the longer overload.
                strQry.AppendLine("select a.AccountId[Member Name],b.LoanType[AccountType],b.MemberNo,isnull((select sum(Debit-Credit) from [13001_AccountLedgerDetails] ad where ad.AccountNo=b.AccountNo  and ad.Account=b.LoanType),0)[Balance] from[10001_GeneralInfoDetails] a inner join[13001_LoanGeneralDetails] b on a.TransId = b.TransId where AccountNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "'  and loandate<='" + dtDate.ToString("MM-dd-yyyy") + "'");
                dt = objTC.GetDataTableUsingQry(strQry.ToString());
                if (dt.Rows.Count > 0)
                {
                    MembershipNo.EditValue = MembershipNo.Properties.GetKeyValueByDisplayText(MembershipNo.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["MemberNo"])));
                    MemberName.EditValue = Convert.ToInt32(dt.Rows[0]["Member Name"]);
                    AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["AccountType"])));
                    txtBalance.Text = Convert.ToDecimal(dt.Rows[0]["Balance"]).ToString("0.00");
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Copies row 0 of a caller-supplied DataTable into the deposit account controls. The table
        /// must contain every column named below, because a missing column throws and ends the
        /// fill. The method returns "-1" both after a fill and after an exception.
        /// </summary>
        public string GetAccountDetailsForAC(DataTable dt, DateTime dtDate, LookUpEdit lueAccountType,
            LookUpEdit txtMNo, LookUpEdit lueMName, TextEdit txtIntRate, DateEdit deLICD, TextEdit txtAmount, TextEdit txtBalanceAmount, DateEdit deMaturityDate, DateEdit deOpenDate
            , TextEdit txtIntPayAmount, TextEdit txtCalInt, TextEdit txtAddDayInt)
        {
            try
            {
                // An empty table leaves every control unchanged.
                if (dt.Rows.Count > 0)
                {
                    txtMNo.EditValue = txtMNo.Properties.GetKeyValueByDisplayText(txtMNo.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["MemberNo"])));
                    lueMName.EditValue = Convert.ToInt32(dt.Rows[0]["MemberName"]);
                    lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["AccountType"])));
                    // The LICD and OpenDate values go through Convert.ToString first, so a DBNull
                    // becomes an empty string, and the date conversion then throws into the catch.
                    deLICD.DateTime = Convert.ToDateTime(Convert.ToString(dt.Rows[0]["LICD"]));
                    deOpenDate.DateTime = Convert.ToDateTime(Convert.ToString(dt.Rows[0]["OpenDate"]));
                    txtIntRate.Text = Convert.ToString(dt.Rows[0]["ROI"]);
                    txtAmount.Text = Convert.ToString(dt.Rows[0]["Amount"]);
                    txtBalanceAmount.Text = Convert.ToString(dt.Rows[0]["Balance"]);
                    deMaturityDate.DateTime = Convert.ToDateTime(dt.Rows[0]["MaturityDate"]);
                    txtIntPayAmount.Text = Convert.ToString(dt.Rows[0]["InterestPayableAmount"]);
                    txtAddDayInt.Text = Convert.ToString(dt.Rows[0]["AddInt"]);
                    txtCalInt.Text = Convert.ToString(dt.Rows[0]["Int"]);
                }
            }
            catch (Exception)
            {

                return "-1";
            }
            return "-1";
        }
        /// <summary>
        /// Passes the TransId straight to objTC and returns its result unchanged.
        /// </summary>
        public bool DeleteStockLedger(string TransId)
        {
            return objTC.DeleteStockLedgerDetails(TransId);
        }
        /// <summary>
        /// Writes one stock ledger row for product Prod unless its product type in
        /// lstAssigProductType is "1" or "2". Quantities are also stored in the stock-keeping unit
        /// by multiplying them by Convertsion. The method returns false only when building or
        /// inserting the row throws.
        /// </summary>
        public bool InsertStockLedger(string TransId, string BodyName, string Prod, string PB, string Bin, decimal Convertsion, decimal IssueAmt
            , decimal ReceivedAmt, decimal IssueQty, decimal ReceviedQty, string UOM, string AUOM, string Loc, string RowId, DateTime dtDate, string TransType, decimal MRP, List<Entities.C10001_AssignHSNCodeEntity> lstAssigProductType)
        {
            Entities.C12001_StockLedgerDetailsEntity objSTEnt = new Entities.C12001_StockLedgerDetailsEntity();
            bool addFlag = false;
            string producttype = "";
            try
            {
                // Find returns null when no entry has this MasterId, and a null list also fails
                // here. Either way, reading ProductType throws and the catch below treats the
                // product type as empty.
                producttype = lstAssigProductType.Find(p => p.MasterId == Convert.ToString(Prod)).ProductType.ToString();
            }
            catch (Exception)
            {

                // An empty product type falls through to the insert branch, so products that are
                // not in the list still get a ledger row.
                producttype = string.Empty;

            }
            try
            {
                // Products of type "1" or "2" report success without writing anything.
                if (producttype == "1" || producttype == "2")
                {
                    return true;
                }
                else
                {
                    objSTEnt.TransId = TransId;
                    objSTEnt.BodyName = BodyName;
                    objSTEnt.RowId = RowId;
                    // BodySerialNo is fixed at 0 for every stock ledger row.
                    objSTEnt.BodySerialNo = 0;
                    objSTEnt.ProductId = Prod;
                    objSTEnt.ProductBatch = PB;
                    objSTEnt.Location = Loc;
                    objSTEnt.UOM = UOM;
                    objSTEnt.AUOM = AUOM;
                    objSTEnt.Bin = Bin;
                    objSTEnt.ReceivedQty = ReceviedQty;
                    // A conversion factor turns the unit quantity into SKU units; for example, 3
                    // received with a Convertsion of 12 gives 36. The issued quantity below is
                    // scaled in the same way.
                    objSTEnt.ReceivedQtyInSKU = ReceviedQty * Convertsion;
                    objSTEnt.IssuedQty = IssueQty;
                    objSTEnt.IssuedQtyInSKU = IssueQty * Convertsion;
                    objSTEnt.ReceivedValue = ReceivedAmt;
                    objSTEnt.IssuedValue = IssueAmt;
                    objSTEnt.Date = dtDate;
                    objSTEnt.MRP = MRP;
                    objTC.InsertStockLedgerDetails(objSTEnt);
                    addFlag = true;
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                return false;
            }
            // addFlag is set only after InsertStockLedgerDetails returns, so reaching this point
            // without an exception always yields true.
            if (addFlag == false)
                return false;
            else return true;
        }
        /// <summary>
        /// Builds the general info row for opening-balance grid row i, using the "de" date and
        /// "BID" branch cells, with nodeId as the account. Currency is left empty and the exchange
        /// rate is 0 here, whereas the import variants below use the company currency with a rate
        /// of 1.
        /// </summary>
        public bool InsertGeneralInfoOBGridDetails(string TransId, string nodeId, int i, GridView gview)
        {
            Entities.C10001_GeneralInfoDetailsEntity objGenEntity = new Entities.C10001_GeneralInfoDetailsEntity();
            objGenEntity.TransId = TransId;
            objGenEntity.Date = Convert.ToDateTime(gview.GetRowCellValue(i, "de"));
            objGenEntity.Branch = Convert.ToString(gview.GetRowCellValue(i, "BID"));
            objGenEntity.Currency = string.Empty;
            objGenEntity.ExchangeRate = 0;
            objGenEntity.AccountId = nodeId;
            objGenEntity.Executive = string.Empty;
            objGenEntity.BillReference = string.Empty;
            objGenEntity.Remarks = string.Empty;
            objGenEntity.PartyCode = "";
            objGenEntity.SubTypeCode = "";
            objTC.InsertGeneralInfoDetailEntity(objGenEntity);
            return true;
        }
        /// <summary>
        /// Writes one opening balance row from grid row i. An empty cell in D or C converts to 0,
        /// and an empty BD cell converts to DateTime.MinValue. A DBNull cell in any of these
        /// throws, because this method has no catch.
        /// </summary>
        public bool InsertOpeningBalanceGridDetails(string TransId, int i, GridView gview)
        {
            Entities.C10001_OpeningBalanceDetailsEntity objEntity = new Entities.C10001_OpeningBalanceDetailsEntity();
            objEntity.TransId = TransId;
            objEntity.Account = Convert.ToString(gview.GetRowCellValue(i, "AtId"));
            objEntity.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "D"));
            objEntity.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "C"));
            objEntity.BillNo = Convert.ToString(gview.GetRowCellValue(i, "BN"));
            objEntity.BillDate = Convert.ToDateTime(gview.GetRowCellValue(i, "BD"));
            objTC.InsertOBDetailEntity(objEntity);
            return true;
        }
        /// <summary>
        /// Copies the division, department, project, profit center and cost center keys from grid
        /// row i into one segment row. An empty cell becomes an empty string. MasterType is not
        /// written to the entity.
        /// </summary>
        public bool InsertSegmentGridDetails(string TransId, int i, GridView gview, string MasterType)
        {
            Entities.C10001_Segments_DetailsEntity objEntity = new Entities.C10001_Segments_DetailsEntity();
            objEntity.TransId = TransId;
            objEntity.Division = Convert.ToString(gview.GetRowCellValue(i, "Did"));
            objEntity.Department = Convert.ToString(gview.GetRowCellValue(i, "DEPID"));
            objEntity.Project = Convert.ToString(gview.GetRowCellValue(i, "ProID"));
            objEntity.ProfitCenter = Convert.ToString(gview.GetRowCellValue(i, "prjctcenId"));
            objEntity.CostCenter = Convert.ToString(gview.GetRowCellValue(i, "CCID"));
            objTC.InsertSegmentDetailEntity(objEntity);
            return true;
        }
        /// <summary>
        /// Copies the five comment cells of grid row i into one comment row. The column names
        /// differ in case ("Com1" versus "com2" to "com5") and must match the grid's field names
        /// exactly.
        /// </summary>
        public bool InsertCommentGridDetails(string TransId, int i, GridView gview)
        {
            Entities.C10001_Comments_DetailsEntity objEntity = new Entities.C10001_Comments_DetailsEntity();
            objEntity.TransId = TransId;
            objEntity.Comment1 = Convert.ToString(gview.GetRowCellValue(i, "Com1"));
            objEntity.Comment2 = Convert.ToString(gview.GetRowCellValue(i, "com2"));
            objEntity.Comment3 = Convert.ToString(gview.GetRowCellValue(i, "com3"));
            objEntity.Comment4 = Convert.ToString(gview.GetRowCellValue(i, "com4"));
            objEntity.Comment5 = Convert.ToString(gview.GetRowCellValue(i, "com5"));
            objTC.InsertCommentsDetailEntity(objEntity);
            return true;
        }
        /// <summary>
        /// Does the same as InsertGeneralInfoOBGridDetails, but for a WinForms DataGridView row
        /// during member import.
        /// </summary>
        public bool InsertImportMemberGeneralDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C10001_GeneralInfoDetailsEntity objGenEntity = new Entities.C10001_GeneralInfoDetailsEntity();
            objGenEntity.TransId = TransId;
            objGenEntity.Date = Convert.ToDateTime(gview.Rows[i].Cells["de"].Value);
            objGenEntity.Branch = Convert.ToString(gview.Rows[i].Cells["BID"].Value);
            // Import rows take the logged-in company's currency at an exchange rate of 1.
            objGenEntity.Currency = FrmLogin.ComCurrency;
            objGenEntity.ExchangeRate = 1;
            objGenEntity.AccountId = nodeId;
            objGenEntity.Executive = string.Empty;
            objGenEntity.BillReference = string.Empty;
            objGenEntity.Remarks = string.Empty;
            objGenEntity.PartyCode = "";
            objGenEntity.SubTypeCode = "";
            objTC.InsertGeneralInfoDetailEntity(objGenEntity);
            return true;
        }
        /// <summary>
        /// Builds one membership row from DataGridView row i. The "MNo" cell fills both
        /// MemberShipNo and CustomerCode. A non-numeric CTId, NS, SV or EF value throws, because
        /// the method has no catch.
        /// </summary>
        public bool InsertImportMemberDetails(string TransId, string nodeid, int i, DataGridView gview)
        {
            Entities.C130001_MemberShipDetailsEntity objMemberEntity = new Entities.C130001_MemberShipDetailsEntity();
            objMemberEntity.TransId = TransId;
            objMemberEntity.PurchaseDate = Convert.ToDateTime(gview.Rows[i].Cells["Pde"].Value);
            objMemberEntity.CustomerType = Convert.ToByte(gview.Rows[i].Cells["CTId"].Value);
            objMemberEntity.MemberShipNo = Convert.ToString(gview.Rows[i].Cells["MNo"].Value);
            // MemberShipNo and CustomerCode are both taken from the same "MNo" cell.
            objMemberEntity.CustomerCode = Convert.ToString(gview.Rows[i].Cells["MNo"].Value);
            objMemberEntity.Director = Convert.ToString(gview.Rows[i].Cells["Dir"].Value);
            objMemberEntity.No_OfShares = Convert.ToInt32(gview.Rows[i].Cells["NS"].Value);
            objMemberEntity.Category = Convert.ToString(gview.Rows[i].Cells["CatId"].Value);
            objMemberEntity.ShareValue = Convert.ToDecimal(gview.Rows[i].Cells["SV"].Value);
            objMemberEntity.EntranceFee = Convert.ToDecimal(gview.Rows[i].Cells["EF"].Value);
            // Amount1 and Amount2 are always written as 0.
            objMemberEntity.Amount1 = Convert.ToDecimal(0);
            objMemberEntity.Amount2 = Convert.ToDecimal(0);
            objMemberEntity.Salutation = Convert.ToString(gview.Rows[i].Cells["S"].Value);
            objMemberEntity.RowId = nodeid;
            objMemberEntity.CompanyId = FrmLogin.CompanyId;
            objMemberEntity.Name = Convert.ToString(gview.Rows[i].Cells["N"].Value);
            // A blank OD cell, whether null or DBNull, becomes 0 instead of throwing.
            objMemberEntity.OpeningDivident = gview.Rows[i].Cells["OD"].Value == null || gview.Rows[i].Cells["OD"].Value == DBNull.Value ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["OD"].Value);
            objTC.InsertMembershipEntity(objMemberEntity);
            return true;
        }
        /// <summary>
        /// Writes a personal info row for MasterId in which only FarmerType comes from the grid.
        /// Caste, sub-caste, religion and gender get "-1", the other text fields are empty, and
        /// both dates are null.
        /// </summary>
        public bool InsertImportPersonelInfoDetails(string MasterId, int i, DataGridView gview, string mastertype)
        {
            Entities.C10001_PersonalInfoDetailsEntity objPerEntity = new Entities.C10001_PersonalInfoDetailsEntity();
            objPerEntity.MasterName = MasterId;
            objPerEntity.MasterType = mastertype;
            // "-1" is the value written when no caste, religion or gender is given; the text
            // fields below use empty strings instead.
            objPerEntity.CasteCategory = "-1";
            objPerEntity.SubCasteCategory = "-1";
            objPerEntity.Religion = "-1";
            objPerEntity.BloodGroup = string.Empty;
            objPerEntity.DateOfBirth = null;
            objPerEntity.DateOfMarriage = null;
            objPerEntity.AadharNo = string.Empty;
            objPerEntity.PANNo = string.Empty;
            objPerEntity.SeniorCitizen = string.Empty;
            objPerEntity.Age = 0;
            objPerEntity.RowId = "";
            objPerEntity.CompanyId = FrmLogin.CompanyId;
            objPerEntity.Gender = "-1";
            objPerEntity.FarmerType = Convert.ToString(gview.Rows[i].Cells["FTId"].Value);
            objTC.InsertPersonalInfoEntity(objPerEntity);
            return true;
        }
        /// <summary>
        /// Replaces the address of the record whose key is in the "NID" cell with the address
        /// values from grid row i.
        /// </summary>
        public bool InsertImportAddInfoGridDetails(int i, GridView gview, string MasterType)
        {
            // The delete uses the same key that becomes MasterName below, so it runs before the
            // insert of the new address row.
            objTC.DeleteAddressinfoDetails(Convert.ToString(gview.GetRowCellValue(i, "NID")));
            Entities.C10001_AddressInfoDetailsEntity objAddEnt = new Entities.C10001_AddressInfoDetailsEntity();
            objAddEnt.MasterName = Convert.ToString(gview.GetRowCellValue(i, "NID"));
            objAddEnt.MasterType = MasterType;
            objAddEnt.Salutation = Convert.ToString(gview.GetRowCellValue(i, "S"));
            objAddEnt.RelationType = string.Empty;
            objAddEnt.RelationName = Convert.ToString(gview.GetRowCellValue(i, "RN"));
            objAddEnt.Address1 = Convert.ToString(gview.GetRowCellValue(i, "Ad1"));
            objAddEnt.Address2 = Convert.ToString(gview.GetRowCellValue(i, "Ad2"));
            objAddEnt.Address3 = Convert.ToString(gview.GetRowCellValue(i, "Ad3"));
            objAddEnt.Address4 = string.Empty;
            objAddEnt.City = Convert.ToString(gview.GetRowCellValue(i, "CITYId"));
            objAddEnt.District = Convert.ToString(gview.GetRowCellValue(i, "DistID"));
            objAddEnt.State = Convert.ToString(gview.GetRowCellValue(i, "StaId"));
            objAddEnt.Country = Convert.ToString(gview.GetRowCellValue(i, "coId"));
            objAddEnt.PIN = Convert.ToString(gview.GetRowCellValue(i, "Pin"));
            objAddEnt.ContactPerson = Convert.ToString(gview.GetRowCellValue(i, "cp"));
            objAddEnt.Telephone = string.Empty;
            objAddEnt.Mobile1 = string.Empty;
            objAddEnt.Mobile2 = string.Empty;
            objAddEnt.Email = string.Empty;
            objAddEnt.AddressType = string.Empty;
            objAddEnt.RowId = "";
            objAddEnt.CompanyId = FrmLogin.CompanyId;
            objTC.InsertAddressinfoDetailEntity(objAddEnt);
            return true;
        }
        /// <summary>
        /// Writes the address row of TransId that carries only the salutation; every other address
        /// field is empty.
        /// </summary>
        public bool InsertImportAddInfoGridSalutationDetails(string TransId, int i, GridView gview, string MasterType)
        {
            // This delete runs before the insert, so the address of this TransId is removed before
            // its salutation-only row is written.
            objTC.DeleteAddressinfoDetails(TransId);
            Entities.C10001_AddressInfoDetailsEntity objAddEnt = new Entities.C10001_AddressInfoDetailsEntity();
            objAddEnt.MasterName = TransId;
            objAddEnt.MasterType = MasterType;
            objAddEnt.Salutation = Convert.ToString(gview.GetRowCellValue(i, "S"));
            objAddEnt.RelationType = string.Empty;
            objAddEnt.RelationName = string.Empty;
            objAddEnt.Address1 = string.Empty;
            objAddEnt.Address2 = string.Empty;
            objAddEnt.Address3 = string.Empty;
            objAddEnt.Address4 = string.Empty;
            objAddEnt.City = string.Empty;
            objAddEnt.District = string.Empty;
            objAddEnt.State = string.Empty;
            objAddEnt.Country = string.Empty;
            objAddEnt.PIN = string.Empty;
            objAddEnt.ContactPerson = string.Empty;
            objAddEnt.Telephone = string.Empty;
            objAddEnt.Mobile1 = string.Empty;
            objAddEnt.Mobile2 = string.Empty;
            objAddEnt.Email = string.Empty;
            objAddEnt.AddressType = string.Empty;
            objAddEnt.RowId = "";
            objAddEnt.CompanyId = FrmLogin.CompanyId;
            objTC.InsertAddressinfoDetailEntity(objAddEnt);
            return true;
        }
        /// <summary>
        /// Builds the general info row for a deposit import. The account comes from the "DeTypeId"
        /// cell, while the date and branch come from the same "de" and "BID" cells that the member
        /// import uses.
        /// </summary>
        public bool InsertImportGenralinfoDepositDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C10001_GeneralInfoDetailsEntity objGenEntity = new Entities.C10001_GeneralInfoDetailsEntity();
            objGenEntity.TransId = TransId;
            objGenEntity.Date = Convert.ToDateTime(gview.Rows[i].Cells["de"].Value);
            objGenEntity.Branch = Convert.ToString(gview.Rows[i].Cells["BID"].Value);
            objGenEntity.Currency = FrmLogin.ComCurrency;
            objGenEntity.ExchangeRate = 1;
            // The account here is the deposit type cell, not the nodeId argument.
            objGenEntity.AccountId = Convert.ToString(gview.Rows[i].Cells["DeTypeId"].Value);
            objGenEntity.Executive = string.Empty;
            objGenEntity.BillReference = string.Empty;
            objGenEntity.Remarks = string.Empty;
            objGenEntity.PartyCode = "";
            objGenEntity.SubTypeCode = "";
            objTC.InsertGeneralInfoDetailEntity(objGenEntity);
            return true;
        }
        /// <summary>
        /// Import variant that reads the branch, deposit type and executive from the cells' Tag,
        /// not their displayed Value. A cell without a Tag gives an empty string. Remarks are taken
        /// from the "RM" cell's value.
        /// </summary>
        public bool InsertImportAllGenralinfoDepositDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C10001_GeneralInfoDetailsEntity objGenEntity = new Entities.C10001_GeneralInfoDetailsEntity();
            objGenEntity.TransId = TransId;
            objGenEntity.Date = Convert.ToDateTime(gview.Rows[i].Cells["D"].Value);
            objGenEntity.Branch = Convert.ToString(gview.Rows[i].Cells["B"].Tag);
            objGenEntity.Currency = FrmLogin.ComCurrency;
            objGenEntity.ExchangeRate = 1;
            objGenEntity.AccountId = Convert.ToString(gview.Rows[i].Cells["DT"].Tag);
            objGenEntity.Executive = Convert.ToString(gview.Rows[i].Cells["EX"].Tag);
            objGenEntity.BillReference = string.Empty;
            objGenEntity.Remarks = Convert.ToString(gview.Rows[i].Cells["RM"].Value);
            objGenEntity.PartyCode = "";
            objGenEntity.SubTypeCode = "";
            objTC.InsertGeneralInfoDetailEntity(objGenEntity);
            return true;
        }
        /// <summary>
        /// Writes deposit general details with operative type "1", director "-1", and nodeId as the
        /// account number.
        /// </summary>
        public bool InsertImportGenraldepositInfoDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C13001_DepositGeneralDetailsEntity objDepEnt = new Entities.C13001_DepositGeneralDetailsEntity();
            objDepEnt.TransId = TransId;
            objDepEnt.OpenDate = Convert.ToDateTime(gview.Rows[i].Cells["OD"].Value);
            objDepEnt.OperativeType = "1";
            objDepEnt.Director = "-1";
            objDepEnt.AccountNo = Convert.ToString(nodeId);
            objTC.InsertDepositGeneralDetails(objDepEnt);
            return true;
        }
        /// <summary>
        /// Like InsertImportGenraldepositInfoDetails, but the director is taken from the grid and
        /// the certificate number is set to empty.
        /// </summary>
        public bool InsertImportAllGenraldepositInfoDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C13001_DepositGeneralDetailsEntity objDepEnt = new Entities.C13001_DepositGeneralDetailsEntity();
            objDepEnt.TransId = TransId;
            objDepEnt.OpenDate = Convert.ToDateTime(gview.Rows[i].Cells["OD"].Value);
            objDepEnt.OperativeType = "1";
            // A null or empty Dir cell becomes "-1". A DBNull cell also becomes "-1", because its
            // ToString is empty.
            objDepEnt.Director = gview.Rows[i].Cells["Dir"].Value == null || gview.Rows[i].Cells["Dir"].Value.ToString() == string.Empty ? "-1" : Convert.ToString(gview.Rows[i].Cells["Dir"].Value);
            objDepEnt.AccountNo = Convert.ToString(nodeId);
            objDepEnt.CertificateNo = "";
            objTC.InsertDepositGeneralDetails(objDepEnt);
            return true;
        }
        /// <summary>
        /// Writes the member link for a deposit from the "MemId" and "NID" cell values, with an
        /// empty RowId. The grid index i is stored as the body serial number.
        /// </summary>
        public bool InsertImpoDepositDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C13001_DepositDetailsEntity objDepEntity = new Entities.C13001_DepositDetailsEntity();
            objDepEntity.TransId = TransId;
            objDepEntity.MemberNo = Convert.ToString(gview.Rows[i].Cells["MemId"].Value);
            objDepEntity.MemberName = Convert.ToString(gview.Rows[i].Cells["NID"].Value);
            objDepEntity.Status = true;
            objDepEntity.RowId = string.Empty;
            // BodySerialNo is the grid row index, so it starts at 0 for the first row.
            objDepEntity.BodySerialNo = i;
            objTC.InsertDepositNumberDetails(objDepEntity);
            return true;
        }
        /// <summary>
        /// Variant that reads the member number and name from the Tag of the "MNO" and "N" cells.
        /// </summary>
        public bool InsertImportAllDepositDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C13001_DepositDetailsEntity objDepEntity = new Entities.C13001_DepositDetailsEntity();
            objDepEntity.TransId = TransId;
            objDepEntity.MemberNo = Convert.ToString(gview.Rows[i].Cells["MNO"].Tag);
            objDepEntity.MemberName = Convert.ToString(gview.Rows[i].Cells["N"].Tag);
            objDepEntity.Status = true;
            // Every call generates a new RowId, so two imports of the same row get different
            // RowIds.
            objDepEntity.RowId = Guid.NewGuid().ToString();
            objDepEntity.BodySerialNo = i;
            objTC.InsertDepositNumberDetails(objDepEntity);
            return true;
        }
        /// <summary>
        /// Builds the amount, period, dates and rate record for one deposit from row i, and passes
        /// it to the InsertDepositNumberDetails overload that takes this entity type.
        /// </summary>
        public bool InsertImpoDepositNumberDetails(string TransId, string nodeId, int i, DataGridView gview)
        {
            Entities.C13001_DepositNumberDetailsEntity NumEntity = new Entities.C13001_DepositNumberDetailsEntity();
            NumEntity.TransId = TransId;
            NumEntity.Type = Convert.ToString(gview.Rows[i].Cells["TypeId"].Value);
            NumEntity.OpeningBalanceAmount = Convert.ToDecimal(gview.Rows[i].Cells["ob"].Value);
            // Only IntPaybale and MI fall back to 0 when blank. Every other numeric or date cell
            // here must hold a convertible value, or the conversion throws.
            NumEntity.InterestPayableAmount = gview.Rows[i].Cells["IntPaybale"].Value == null || gview.Rows[i].Cells["IntPaybale"].Value == DBNull.Value ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["IntPaybale"].Value);
            NumEntity.Amount = Convert.ToDecimal(gview.Rows[i].Cells["DA"].Value);
            NumEntity.PeriodYear = Convert.ToInt32(gview.Rows[i].Cells["PY"].Value);
            NumEntity.PeriodMonths = Convert.ToInt32(gview.Rows[i].Cells["PM"].Value);
            NumEntity.PeriodDays = Convert.ToInt32(gview.Rows[i].Cells["PD"].Value);
            // The maturity amount is written as 0, while the maturity date is taken from the "T"
            // cell.
            NumEntity.MaturityAmount = 0;
            NumEntity.MaturityDate = Convert.ToDateTime(gview.Rows[i].Cells["T"].Value);
            NumEntity.lastIntCalDate = Convert.ToDateTime(gview.Rows[i].Cells["IntCalDate"].Value);
            NumEntity.MonthlyInstallment = gview.Rows[i].Cells["MI"].Value == null || gview.Rows[i].Cells["MI"].Value == DBNull.Value ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["MI"].Value);
            NumEntity.InterestRate = Convert.ToString(gview.Rows[i].Cells["IRid"].Value);
            // The account start date comes from the same "OD" cell that the general deposit
            // methods use for the open date.
            NumEntity.AccountStartDate = Convert.ToDateTime(gview.Rows[i].Cells["OD"].Value);
            objTC.InsertDepositNumberDetails(NumEntity);
            return true;
        }
        #endregion
        #endregion

    }
}

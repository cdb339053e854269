/*
 * Moves member, address, personal, nominee and share-closing data between DevExpress grids and the
 * data layer reached through objTC, and works out interest for one loan grid row. The
 * Insert…Details methods each read one grid row by index, fill an entity (blank defaults for
 * fields the grid lacks) and hand it to an objTC insert call. CalInterestforPEMILoan queries the
 * account's outstanding balance and last interest date, writes the interest back into the row's
 * A1/I1 cells and totals I1–I12 plus Addint into the int cell. InsertSharesClosingDetails and
 * RetriveSharesClosingDetails round-trip share-closing rows through a grid whose DataSource must
 * be a DataTable, keeping each row's RowId. The Load… methods attach fixed autocomplete word lists
 * to text editors.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TestWebApi;
using Entities;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraPrinting;
using System.Net.Http.Headers;
using System.Data.SqlClient;
using System.Data.Entity;
using TestWebApi.Controllers;
using BRAROLIO;
using DevExpress.XtraReports.UI;

#endregion
namespace BRAROLIO
{
   public partial class TransactionController
    {

       /// <summary>
       /// Computes simple interest for the loan on grid row i up to dtDate and stores it in the
       /// row. The row's LICD, ANo and ROI cells must already be filled, and I2–I12 must hold
       /// convertible values. Branch and AccountType are not read.
       /// </summary>
       public void CalInterestforPEMILoan(GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate, int i)
       {
           // The last interest date shown in the grid decides whether any interest is due (checked
           // below). A DBNull cell here throws on conversion.
           DateTime IntLastDate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
           StringBuilder sb=new StringBuilder();
           // The as-at date goes into the SQL as a month-day-year literal, so the server parses it
           // independently of the client culture.
           sb.AppendLine(" declare @ASATDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
           sb.AppendLine(" select a.AccountNo,a.LoanType[AccountType],b.AccountId[MemberName],d.Percentage[InterestRate] ");
           // LICD is the latest ToDate among this account's interest-calculation headers. With
           // none, it is EMIDate plus Tenure/2 months. Tenure/2 may be integer division in SQL, so
           // a tenure of 11 would give 5 months.
           sb.AppendLine("  ,isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))[LICD] ");
           // Balance = loanAmount + all NetInterest posted so far − (all AdjustedPrincipal
           // received + PrinciplePending). Each subquery is wrapped in isnull, so an account with
           // no rows contributes 0 rather than NULL.
           sb.AppendLine(" ,a.loanAmount+isnull((select sum(ic.NetInterest) from [13001_InterestCalculationDetails] ic where ic.AccountNo=a.AccountNo),0)- ");
           sb.AppendLine(" (isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)+isnull(c.PrinciplePending,0))[Balance] ");
           sb.AppendLine("  from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
           sb.AppendLine("  inner join[13001_LoanOpeningDetails] c on a.TransId = c.TransId ");
           sb.AppendLine(" left join[10001_PercentageDetails] d on d.MasterId = a.InterestRate ");
           sb.AppendLine(" inner join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo ");
           // Single quotes in the account number are doubled to keep it inside the SQL literal.
           // Only accounts with status 1 and both the Tenure/2 date and LICD before the as-at date
           // are returned. The balance filter on the following lines also drops accounts with
           // nothing outstanding.
           sb.AppendLine(" where a.AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and sa.Status= 1 and (dateadd(M,Tenure/2,EMIDate)<@ASATDate and isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))<@asatdate ) ");
           sb.AppendLine(" and (a.loanAmount+isnull((select sum(ic.NetInterest) from [13001_InterestCalculationDetails] ic where ic.AccountNo=a.AccountNo),0)- ");
           sb.AppendLine(" (isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)+isnull(c.PrinciplePending,0)))>0 ");
           // Usually yields at most one row for the account. An empty result leaves DueAmt and Amt
           // at 0.
           DataTable dtLoanDetails = objTC.GetDataTableUsingQry(sb.ToString());
           int NoOfDays = 0;
           decimal DueAmt = 0;
           decimal Amt = 0;
           decimal MonInt = 0;
           DataTable dt = new DataTable();
           decimal ROI = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));
           DateTime SDate = DtSDate.Date;
           if (DtSDate.Date < IntLastDate.Date)
           {
               SDate = IntLastDate.Date;
           }
           DateTime Date1 = dtDate.Date;
           // Interest is only accrued when the grid's last interest date is not after the as-at
           // date. Otherwise the else branch runs.
           if (IntLastDate.Date <= Date1)
           {
               for (int j = 0; j < dtLoanDetails.Rows.Count; j++)
               {
                   // Days are counted from the database LICD, not the grid's. Example: LICD 1
                   // March, as-at 31 March gives 30 days.
                   NoOfDays = Date1.Subtract(Convert.ToDateTime(dtLoanDetails.Rows[j]["LICD"])).Days;
                   Amt = Convert.ToDecimal(dtLoanDetails.Rows[j]["Balance"]);
                   // ROI is an annual percentage over a 365-day year, hence /36500. Example:
                   // balance 100000, 30 days, ROI 12 → 100000×30×12/36500 ≈ 986.30. Amt keeps the
                   // last row's balance.
                   DueAmt = DueAmt + (Amt * NoOfDays * ROI) / 36500;
               }
           }
           else
           {
               // Zeroes the principal and interest cells when the last interest date is after the
               // as-at date.
               dgvIC.SetRowCellValue(i, dgvIC.Columns["A1"].FieldName, 0m);
               dgvIC.SetRowCellValue(i, dgvIC.Columns["I1"].FieldName, 0m);
           }
           // Runs on both paths. In the else case Amt and DueAmt are still 0, so the cells stay
           // zero.
           dgvIC.SetRowCellValue(i, "A1", Amt);
           dgvIC.SetRowCellValue(i, "I1", DueAmt);
           // Monthly interest total: I1–I12 plus Addint. Only Addint is guarded so that null or
           // DBNull counts as 0. A DBNull in any of I1–I12 makes Convert.ToDecimal throw.
           MonInt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint"));
           dgvIC.SetRowCellValue(i, "int", MonInt);


       }

       /// <summary>
       /// Builds a general-info record for row i and inserts it through objTC. nodeId becomes the
       /// AccountId, and Date, Branch and Remarks come from the de, BID and Rem cells. Returns true
       /// once the insert call returns; exceptions from conversion or insert propagate.
       /// </summary>
       public bool InsertGeneralInfoGridDetails(string TransId, string nodeId, int i, GridView gview)
       {

           C10001_GeneralInfoDetailsEntity D = new C10001_GeneralInfoDetailsEntity();

           D.TransId = TransId;

           D.Date = Convert.ToDateTime(gview.GetRowCellValue(i, "de"));
           D.Branch = Convert.ToString(gview.GetRowCellValue(i, "BID"));
           // Fields the grid does not carry are set to empty strings or 0 rather than left null.
           D.Currency = string.Empty;
           D.ExchangeRate = 0;
           D.AccountId = nodeId;
           D.Executive = string.Empty;
           D.BillReference = string.Empty;
           D.Remarks = Convert.ToString(gview.GetRowCellValue(i, "Rem"));
           D.PartyCode = "";
           D.SubTypeCode = "";
           objTC.InsertGeneralInfoDetailEntity(D);

           return true;
       }

       /// <summary>
       /// Builds a membership record from row i and inserts it. TransId and nodeid (stored as
       /// RowId) come from the caller, and CompanyId from the logged-in company.
       /// </summary>
       public bool InsertMembershipGridDetails(string TransId, string nodeid, int i, GridView gview)
       {

           #region DataField


           C130001_MemberShipDetailsEntity D = new C130001_MemberShipDetailsEntity();
          

           D.TransId = TransId;
           D.PurchaseDate = Convert.ToDateTime(gview.GetRowCellValue(i, "PD"));
           // Convert.ToByte throws OverflowException for a customer type outside 0–255.
           D.CustomerType = Convert.ToByte(gview.GetRowCellValue(i, "CTId"));
           D.MemberShipNo = Convert.ToString(gview.GetRowCellValue(i, "MN"));
           D.CustomerCode = Convert.ToString(gview.GetRowCellValue(i, "CC"));
           D.Director = Convert.ToString(gview.GetRowCellValue(i, "DID"));
           D.No_OfShares = Convert.ToInt32(gview.GetRowCellValue(i, "NS"));
           D.Category = Convert.ToString(gview.GetRowCellValue(i, "CatId"));
           D.ShareValue = Convert.ToDecimal(gview.GetRowCellValue(i, "Va"));
           // Amount1 and Amount2 are stored as integers. Convert.ToInt32 rounds a decimal to the
           // nearest even whole number, so 12.5 becomes 12.
           D.Amount1 = Convert.ToInt32(gview.GetRowCellValue(i, "A1"));
           D.Amount2 = Convert.ToInt32(gview.GetRowCellValue(i, "A2"));
           D.Salutation = string.Empty;
           D.RowId =nodeid;
           D.CompanyId = FrmLogin.CompanyId;
           D.Name = Convert.ToString(gview.GetRowCellValue(i, "n"));

           objTC.InsertMembershipEntity(D);

           #endregion
           return true;
       }


       /// <summary>
       /// Inserts an address record for MasterId/MasterType from the full address grid row i. Each
       /// optional cell that is DBNull becomes an empty string, so no field is sent as null.
       /// </summary>
       public bool InsertAddInfoGridDetails(string MasterId, int i, GridView gview,string MasterType)
       {
          
           C10001_AddressInfoDetailsEntity D = new C10001_AddressInfoDetailsEntity();

           D.MasterName = MasterId;
           D.MasterType = MasterType;
           // The is-DBNull test runs before conversion. Unbound cells that return null also end up
           // as empty strings through Convert.ToString.
           D.Salutation = gview.GetRowCellValue(i, "S") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "S"));
           D.RelationType = string.Empty;

           D.RelationName = gview.GetRowCellValue(i, "FN") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "FN"));
           D.Address1 = gview.GetRowCellValue(i, "Ad1") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "Ad1"));
           D.Address2 = gview.GetRowCellValue(i, "Ad2") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "Ad2"));
           D.Address3 = gview.GetRowCellValue(i, "Ad3") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "Ad3"));
           D.Address4 = string.Empty;

           D.City = gview.GetRowCellValue(i, "CITYId") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "CITYId"));
           D.District = gview.GetRowCellValue(i, "DistID") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "DistID"));
           D.State = gview.GetRowCellValue(i, "StaId") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "StaId"));
           D.Country = gview.GetRowCellValue(i, "coId") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "coId"));
           D.PIN = gview.GetRowCellValue(i, "pin") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "pin"));
           D.ContactPerson = gview.GetRowCellValue(i, "cp") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "cp"));
           D.Telephone = gview.GetRowCellValue(i, "Tel") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "Tel"));
           D.Mobile1 = gview.GetRowCellValue(i, "M1") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "M1"));
           D.Mobile2 = gview.GetRowCellValue(i, "M2") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "M2"));
           D.Email = gview.GetRowCellValue(i, "Em") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "Em"));
           D.AddressType = string.Empty;
           D.RowId = "";
           D.CompanyId = FrmLogin.CompanyId;
           objTC.InsertAddressinfoDetailEntity(D);
       
           return true;
      
       }

       /// <summary>
       /// Import variant of the address insert. Only RelationName is filled, taken from the row's
       /// Tel cell. Every other address field, including Telephone, is sent empty.
       /// </summary>
       public bool InsertAddInfoGridDetailsImport(string MasterId, int i, GridView gview, string MasterType)
       {

           C10001_AddressInfoDetailsEntity D = new C10001_AddressInfoDetailsEntity();

           D.MasterName = MasterId;
           D.MasterType = MasterType;
           D.Salutation =  string.Empty;
           D.RelationType = string.Empty;

           D.RelationName = gview.GetRowCellValue(i, "Tel") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "Tel"));
           D.Address1 =  string.Empty;
           D.Address2 =  string.Empty;
           D.Address3 =  string.Empty;
           D.Address4 = string.Empty;

           D.City = string.Empty;
           D.District =  string.Empty;
           D.State =  string.Empty;
           D.Country =  string.Empty;
           D.PIN = string.Empty;
           D.ContactPerson = string.Empty;
           D.Telephone = string.Empty;
           D.Mobile1 = string.Empty;
           D.Mobile2 = string.Empty;
           D.Email = string.Empty;
           D.AddressType = string.Empty;
           D.RowId = "";
           D.CompanyId = FrmLogin.CompanyId;
           objTC.InsertAddressinfoDetailEntity(D);

           return true;

       }


       /// <summary>
       /// Import variant of the nominee insert. Only NomineeName (NA) and RelationName (RA) come
       /// from the row, and empty cells become empty strings.
       /// </summary>
       public bool InsertNomineeDetailsImport(string MasterId, int i, GridView gview, string MasterType)
       {

           C13001_NomineeDetailsEntity R = new C13001_NomineeDetailsEntity();


           R.TransId = MasterId;
           R.Salutation =  string.Empty;
           // Without a birth date column, DateOfBirth defaults to today and Age to 0.
           R.DateOfBirth =DateTime.Today;
           R.Age = 0;
           R.RelationName = gview.GetRowCellValue(i, "RA") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "RA"));
           R.NomineeName = gview.GetRowCellValue(i, "NA") is DBNull ? string.Empty : Convert.ToString(gview.GetRowCellValue(i, "NA"));
          
           R.Other1 =string.Empty;
           R.Other2 = string.Empty;
           objTC.InsertNomineeDetails(R);
         return true;

       }

       /// <summary>
       /// Import variant of the personal-info insert. Only DateOfBirth (DOB) and Age (AG) come from
       /// the row; everything else is empty and DateOfMarriage is null.
       /// </summary>
       public bool InsertPersonelInfoImportDetails(string MasterId, int i, GridView gview, string MasterType)
       {

           C10001_PersonalInfoDetailsEntity D = new C10001_PersonalInfoDetailsEntity();

           D.MasterName = MasterId;
           D.MasterType = MasterType;
           D.CasteCategory = string.Empty;
           D.SubCasteCategory =  string.Empty;
           D.Religion =  string.Empty;
           D.BloodGroup = string.Empty;

           // Convert.ToDateTime gives DateTime.MinValue for a null cell but throws for DBNull.
           // Convert.ToInt32 on AG behaves the same way.
           D.DateOfBirth =Convert.ToDateTime(gview.GetRowCellValue(i, "DOB"));
               D.DateOfMarriage =null;
           D.AadharNo =string.Empty;
           D.PANNo =  string.Empty;
           D.SeniorCitizen =  string.Empty;
           D.Age = Convert.ToInt32(gview.GetRowCellValue(i, "AG"));
           D.RowId = "";
           D.CompanyId = FrmLogin.CompanyId;
           D.Gender = string.Empty;
           objTC.InsertPersonalInfoEntity(D);
          
          
           return true;

       }


       /// <summary>
       /// Personal-info insert for the full entry grid. It reads different column names from the
       /// import variant (dob, A, Cas, SC, Re, AdharNo, PN, G), so the two are not interchangeable
       /// between grids.
       /// </summary>
       public bool InsertPersonelInfoGridDetails(string MasterId, int i, GridView gview,string MasterType)
       {

           C10001_PersonalInfoDetailsEntity D = new C10001_PersonalInfoDetailsEntity();

           D.MasterName = MasterId;
           D.MasterType = MasterType;
           D.CasteCategory = Convert.ToString(gview.GetRowCellValue(i, "Cas"));
           D.SubCasteCategory = Convert.ToString(gview.GetRowCellValue(i, "SC"));
           D.Religion = Convert.ToString(gview.GetRowCellValue(i, "Re"));
           D.BloodGroup = string.Empty;

           D.DateOfBirth = Convert.ToDateTime(gview.GetRowCellValue(i, "dob"));
           D.DateOfMarriage = null;
           // Aadhar and PAN are copied as strings with no format check. DBNull or null cells
           // become empty strings.
           D.AadharNo = Convert.ToString(gview.GetRowCellValue(i, "AdharNo")); ;
           D.PANNo = Convert.ToString(gview.GetRowCellValue(i, "PN")); ;
           D.SeniorCitizen = string.Empty;
           D.Age = Convert.ToInt32(gview.GetRowCellValue(i, "A"));
           D.RowId = "";
           D.CompanyId = FrmLogin.CompanyId;
           D.Gender = Convert.ToString(gview.GetRowCellValue(i, "G"));
           objTC.InsertPersonalInfoEntity(D);


           return true;

       }

       /// <summary>
       /// Nominee insert from the entry grid row i. Every field comes from the row, including the
       /// DtaeOfb date cell. A DBNull date or age throws on conversion.
       /// </summary>
       public bool InsertNomineeInfoGridDetails(string TransId, int i, GridView gview)
       {
           C13001_NomineeDetailsEntity R = new C13001_NomineeDetailsEntity();


           R.TransId = TransId;
           R.NomineeName = Convert.ToString(gview.GetRowCellValue(i, "NN"));
           R.Age = Convert.ToInt32(gview.GetRowCellValue(i, "Ag"));
           R.DateOfBirth = Convert.ToDateTime(gview.GetRowCellValue(i, "DtaeOfb"));
           R.RelationName = Convert.ToString(gview.GetRowCellValue(i, "Rel"));
           R.Other1 = Convert.ToString(gview.GetRowCellValue(i, "OT1"));
           R.Other2 = Convert.ToString(gview.GetRowCellValue(i, "OT2"));
           R.Salutation = Convert.ToString(gview.GetRowCellValue(i, "Sal"));
           objTC.InsertNomineeDetails(R);
           return true;
       }

       /// <summary>
       /// Passes straight through to objTC; the number format and sequence are decided there.
       /// </summary>
       public string GetMaxMemberShipNo(int CustomerType)
       {

           return objTC.GetMaxMemberShipNo(CustomerType);
       }

       /// <summary>
       /// Passes straight through to objTC for the customer-code counterpart of the call above.
       /// </summary>
       public string GetMaxCustomerCode(int CustomerType)
       {

           return objTC.GetMaxCustomerCode(CustomerType);
       }

       /// <summary>
       /// Gives the editor's inner text box a fixed list of salutations. SuggestAppend both drops
       /// down matches and completes the typed text inline.
       /// </summary>
       public void LoadSatulations(TextEdit txtTextEdit)
       {


           var salutations=new AutoCompleteStringCollection();

           salutations.Add("Mr");
           salutations.Add("Mrs");
           salutations.Add("Ms");
		   salutations.Add("Shri");
           salutations.Add("Smt");
           salutations.Add("Kumar");
           salutations.Add("Kumari");
    // CustomSource must be chosen for the custom collection to be used. Each call replaces
    // whatever list the editor had before.
    txtTextEdit.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
           txtTextEdit.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
           txtTextEdit.MaskBox.AutoCompleteCustomSource = salutations;
           
       }

       /// <summary>
       /// Same autocomplete setup, with the short relation prefixes used before a related person's
       /// name.
       /// </summary>
       public void LoadRelation(TextEdit txtTextEdit)
       {


           var Relation = new AutoCompleteStringCollection();
           Relation .Add("S/o");
           Relation.Add("W/o");
           Relation.Add("D/o");
           Relation.Add("C/o");
           Relation.Add("M/o");
           Relation.Add("B/o");
           Relation.Add("F/o");
           txtTextEdit.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
           txtTextEdit.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
           txtTextEdit.MaskBox.AutoCompleteCustomSource = Relation;

       }


       /// <summary>
       /// Same autocomplete setup, with full relationship names for nominee or relation fields.
       /// </summary>
       public void LoadRelationName(TextEdit txtTextEdit)
       {


           var Relation = new AutoCompleteStringCollection();
           Relation.Add("Father");
           Relation.Add("Mother");
           Relation.Add("Wife");
           Relation.Add("Husband");
           Relation.Add("Son");
           Relation.Add("Daughter");
           Relation.Add("Brother");
           Relation.Add("Sister");
           Relation.Add("Son-In-Law");
           Relation.Add("Daughter-In-Law");
           Relation.Add("Brother-In-Law");
           Relation.Add("Sister-In-Law");
           Relation.Add("Father-In-Law");
           Relation.Add("Mother-In-Law");

           txtTextEdit.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
           txtTextEdit.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
           txtTextEdit.MaskBox.AutoCompleteCustomSource = Relation;

       }

       /// <summary>
       /// Saves every row of the share-closing grid under TransId in one insert call, stamping each
       /// with MemberNo and Customer. The grid's DataSource must be a DataTable, or the cast
       /// throws.
       /// </summary>
       public bool InsertSharesClosingDetails(string TransId, GridControl grid, bool IsUpdate, string MemberNo, string Customer)
       {
           // On update the stored rows are deleted first, so saving again replaces the set instead
           // of adding duplicates.
           if (IsUpdate)
           {
               objTC.DeleteShareClosingDetails(TransId);
           }


           List<C13001_ShareClosingDetailsEntity> obj1 = new List<C13001_ShareClosingDetailsEntity>();

           DataTable dtbl = (DataTable)grid.DataSource;
           for (int i = 0; i < dtbl.Rows.Count; i++)
           {

               C13001_ShareClosingDetailsEntity repLedger = new C13001_ShareClosingDetailsEntity();

               repLedger.TransId = System.Convert.ToString(TransId);
               // A fresh GUID is the default RowId. It is replaced below when the grid row already
               // carries one, such as rows loaded by RetriveSharesClosingDetails.
               repLedger.RowId = Guid.NewGuid().ToString();
               // BodySerialNo is the zero-based row position, so it follows the grid's current row
               // order.
               repLedger.BodySerialNo = i;
               repLedger.MemberNo = MemberNo;
               repLedger.CustomerName = Customer;
               repLedger.Category = Convert.ToString(dtbl.Rows[i]["Cat"]);
               repLedger.CustomerCode = Convert.ToString(dtbl.Rows[i]["CC"]);
               // Null, DBNull or blank counts become 0 instead of throwing. For example, an empty
               // CS cell saves WithdrawShares as 0. SV gets the same treatment as a decimal.
               repLedger.AvailableShares = dtbl.Rows[i]["AS"] == DBNull.Value || dtbl.Rows[i]["AS"] == null || Convert.ToString(dtbl.Rows[i]["AS"]) == string.Empty ? 0 : Convert.ToInt32(dtbl.Rows[i]["AS"]);
               repLedger.WithdrawShares = dtbl.Rows[i]["CS"] == DBNull.Value || dtbl.Rows[i]["CS"] == null || Convert.ToString(dtbl.Rows[i]["CS"]) == string.Empty ? 0 : Convert.ToInt32(dtbl.Rows[i]["CS"]);
               repLedger.ShareValue = dtbl.Rows[i]["SV"] == DBNull.Value || dtbl.Rows[i]["SV"] == null || Convert.ToString(dtbl.Rows[i]["SV"]) == string.Empty ? 0 : Convert.ToDecimal(dtbl.Rows[i]["SV"]);
               repLedger.PostAccount = Convert.ToString(dtbl.Rows[i]["ToAcc"]);
               repLedger.AccountNo =System.Convert.ToString(dtbl.Rows[i]["ACCNo"]);
               if (!string.IsNullOrEmpty(Convert.ToString(dtbl.Rows[i]["RowId"])))
               {
                   repLedger.RowId = Convert.ToString(dtbl.Rows[i]["RowId"]);
               }
               obj1.Add(repLedger);
           }

           // All rows go in a single call. An empty grid sends an empty list, and after an update
           // that leaves nothing stored.
           objTC.InsertShareClosingDetails(obj1);

           return true;
       }

       /// <summary>
       /// Returns objTC's result directly, unlike the save method, which always returns true.
       /// </summary>
       public bool DeleteSharesClosingDetails(string TransId)
       {

           return objTC.DeleteShareClosingDetails(TransId);
       }

       
       /// <summary>
       /// Reloads the share-closing rows of TransId into the grid, replacing what it showed. Always
       /// returns true, even when nothing is found.
       /// </summary>
       public bool RetriveSharesClosingDetails(string TransId, GridView gview, GridControl grid)
       {

          
           DataRow _dr;

           List<C13001_ShareClosingDetailsEntity> objShareClosing = new List<C13001_ShareClosingDetailsEntity>();
           var objTempShareClosingList = objTC.GettingShareClosingDetails(TransId);
           // A null result from the data layer is treated as no rows.
           if (objTempShareClosingList != null)
           {
               objShareClosing = objTempShareClosingList.ToList();
           }


           // Reuses the bound DataTable, so its columns and column names are kept. Clearing its
           // rows empties the grid before refilling.
           DataTable dt = (DataTable)grid.DataSource;


           if (dt.Rows.Count > 0)
           {

               dt.Rows.Clear();
           }

           grid.DataSource = dt;



           if (objShareClosing.Count > 0)
           {

               // One blank row is added per stored entity first, so each one gets a row handle to
               // be filled through the view.
               for (int i = 0; i < objShareClosing.Count; i++)
               {
                   _dr = dt.NewRow();
                   dt.Rows.Add(_dr);
               }
               grid.DataSource = dt;

               // Row handle i is filled from the i-th entity in the order the data layer returned
               // them.
               for (int i = 0; i < objShareClosing.Count; i++)
               {

                   gview.SetRowCellValue(i, "CC", objShareClosing[i].CustomerCode);
                   gview.SetRowCellValue(i, "Cat", objShareClosing[i].Category);
                   gview.SetRowCellValue(i, "AS", objShareClosing[i].AvailableShares);
                   gview.SetRowCellValue(i, "CS", objShareClosing[i].WithdrawShares);
                   gview.SetRowCellValue(i, "SV", objShareClosing[i].ShareValue);
                   gview.SetRowCellValue(i, "ToAcc", objShareClosing[i].PostAccount);
                   gview.SetRowCellValue(i, "ACCNo", objShareClosing[i].AccountNo);
                   // Writing RowId back lets a later save reuse the same ids instead of generating
                   // new GUIDs.
                   gview.SetRowCellValue(i, "RowId", objShareClosing[i].RowId);
               }
           }

           return true;
       }

    }
}

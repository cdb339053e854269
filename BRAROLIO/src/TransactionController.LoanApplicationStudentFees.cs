/*
 * Partial controller methods that move loan-application, loan-installment, ledger and student-fee
 * data between SQL Server, API controllers and DevExpress editors and grids. Query helpers build
 * T-SQL text, quote string values through SqlLiteral and run it with objTC.GetDataTableUsingQry.
 * The grid loaders share one pattern: turn a DataTable into entities, empty the grid's bound
 * DataTable, add one blank row per entity and fill the cells through the GridView. Form-load,
 * insert and retrieve calls are handed unchanged to API controllers, the student ones created anew
 * on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Entities;
using TestWebApi;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.IO;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Common

        /// <summary>
        /// Doubles every single quote so the value can be placed between the quotes of a T-SQL
        /// string literal, e.g. O'Neil becomes O''Neil. A null value stays null, and string
        /// concatenation then adds nothing between the quotes.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public decimal getPreclosingIntRate(string AccountType, int days, decimal DepIntRate)
        {
            StringBuilder sb = new StringBuilder();
            // The variable starts at 0 and a SELECT that assigns from no rows leaves it unchanged,
            // so a day count that falls in a gap between slabs also yields 0.
            sb.AppendLine(" Declare @InterestRate decimal(18,4)=0;                                                                                            ");
            // days is an int written straight into the batch, and the account type is quoted
            // through SqlLiteral.
            sb.AppendLine("  IF(" + days.ToString() + "<(Select  Min(FromDays) From [13001_InterestRateDetails] a     								                                   ");
            sb.AppendLine("           Join   [10001_PercentageDetails] b on b.MasterId = a.InterestRate 					                                   ");
            sb.AppendLine("            Where   a.MasterId='" + SqlLiteral(AccountType) + "'))												                                   ");
            sb.AppendLine("																											                                   ");
            sb.AppendLine("			  begin 																					                                   ");
            sb.AppendLine("																											                                   ");
            sb.AppendLine("			     Set @InterestRate=0; 																	                                   ");
            sb.AppendLine("				 																							                                   ");
            sb.AppendLine("			  End																						                                   ");
            // When the account type has no slabs, Min and Max return NULL, neither comparison is
            // true, and the final between-lookup matches nothing, so the result stays 0.
            sb.AppendLine("			   Else IF(" + days.ToString() + ">(Select  Max(ToDays) From [13001_InterestRateDetails] a     			                                   ");
            sb.AppendLine("                        Join   [10001_PercentageDetails] b on b.MasterId = a.InterestRate 				                                   ");
            sb.AppendLine("                        Where   a.MasterId='" + SqlLiteral(AccountType) + "'))												                                   ");
            sb.AppendLine("																														                                   ");
            sb.AppendLine("				  begin 																								                                   ");
            sb.AppendLine("																														                                   ");
            sb.AppendLine("					 Select @InterestRate= isnull(b.Percentage,0)													                                   ");
            sb.AppendLine("					  From       [13001_InterestRateDetails] a     												                                   ");
            sb.AppendLine("					  inner join [10001_PercentageDetails] b on b.MasterId = a.InterestRate 							                                   ");
            sb.AppendLine("					  Where      a.MasterId='" + SqlLiteral(AccountType) + "' and ToDays=((Select  Max(ToDays) From [13001_InterestRateDetails] a  	                                   ");
            sb.AppendLine("                        Join   [10001_PercentageDetails] b on b.MasterId = a.InterestRate 							                                   ");
            sb.AppendLine("                        Where   a.MasterId='" + SqlLiteral(AccountType) + "')) 											                                   ");
            sb.AppendLine("																		 											                                   ");
            sb.AppendLine("				  End																								                                   ");
            sb.AppendLine("					 																								                                   ");
            sb.AppendLine("				  Else																								                                   ");
            sb.AppendLine("				  Begin																								                                   ");
            sb.AppendLine("				 																									                                   ");
            sb.AppendLine("					 Select @InterestRate= isnull(b.Percentage,0)													                                   ");
            sb.AppendLine("					  From       [13001_InterestRateDetails] a     												                                   ");
            sb.AppendLine("					  inner join [10001_PercentageDetails] b on b.MasterId = a.InterestRate 							                                   ");
            sb.AppendLine("					  Where      a.MasterId='" + SqlLiteral(AccountType) + "' and " + days.ToString() + " between fromDays and ToDays  							                                   ");
            sb.AppendLine("																													                                   ");
            sb.AppendLine("				 																									                                   ");
            sb.AppendLine("                  End																								                                   ");
            // The batch ends with a single one-column row, which the code below reads as
            // Rows[0][0].
            sb.AppendLine("				    Select @InterestRate as PreIntRate																                                   ");
            DataTable dtt = objTC.GetDataTableUsingQry(sb.ToString());
            // DepIntRate, the caller's deposit rate, is returned only when no table comes back or
            // the first cell is a C# null.
            if (dtt != null)
            {
                if (dtt.Rows[0][0] != null)
                {
                    return Convert.ToDecimal(dtt.Rows[0][0]);
                }
                else
                {
                    return DepIntRate;
                }
            }
            else
            {
                return DepIntRate;
            }
        }

        #endregion

        #region LoanAPP

        /// <summary>
        /// Fills the guarantor grid from dtt. The grid's DataSource must already be a DataTable
        /// with the Mname, Mno, desc and pic columns, because it is cast and reused instead of
        /// replaced.
        /// </summary>
        public bool RetriveLoanApplicationGurantorsDetail(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_LoanApplicationGurantorsEntity> list = new List<C13001_LoanApplicationGurantorsEntity>();
            list = GeneralController.DataTableToList<C13001_LoanApplicationGurantorsEntity>(dtt);

            // Rows are cleared on the existing table so the grid's column layout and bindings stay
            // in place. Binding it again makes the grid take up the emptied table.
            DataTable dttt = (DataTable)grid.DataSource;
            if (dttt.Rows.Count > 0)
            {
                dttt.Rows.Clear();
            }
            grid.DataSource = dttt;
            if (list.Count > 0)
            {
                // Blank rows are added first and the values are written afterwards through the
                // view by row handle, so handle ik stands for the ik-th row added here.
                for (int ik = 0; ik < list.Count; ik++)
                {
                    DataRow it = dttt.NewRow();
                    dttt.Rows.Add(it);
                }
                grid.DataSource = dttt;

                for (int ik = 0; ik < list.Count; ik++)
                {
                    gview.SetRowCellValue(ik, "Mname", list[ik].MemberName);
                    gview.SetRowCellValue(ik, "Mno", list[ik].MemberNo);
                    gview.SetRowCellValue(ik, "desc", list[ik].Description);
                    // When the GuarantorsDocPhotosInAccount feature flag is on, the picture cell
                    // is set to null and stored image bytes are ignored. When it is off, only
                    // non-null, non-empty byte arrays are decoded.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Feature.GuarantorsDocPhotosInAccount).Status == true)
                    {
                        gview.SetRowCellValue(ik, "pic", null);
                    }
                    else
                    {
                        if (list[ik].Images != null)
                        {
                            if (list[ik].Images.Length > 0)
                            {
                                // The MemoryStream is left open, since a GDI+ Image made by
                                // FromStream needs its stream for as long as the image exists.
                                gview.SetRowCellValue(ik, "pic", System.Drawing.Image.FromStream(new System.IO.MemoryStream(list[ik].Images)));
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the documents grid the same way as the guarantor grid. Each entity sets the
        /// document, des and Imag columns, and the same feature flag decides whether images are
        /// shown.
        /// </summary>
        public bool RetriveLoanApplicationDocumentsDetail(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_LoanApplicationDocumentsEntity> list = new List<C13001_LoanApplicationDocumentsEntity>();

            list = GeneralController.DataTableToList<C13001_LoanApplicationDocumentsEntity>(dtt);

            DataTable dttt = (DataTable)grid.DataSource;
            if (dttt.Rows.Count > 0)
            {
                dttt.Rows.Clear();
            }
            grid.DataSource = dttt;
            if (list.Count > 0)
            {
                for (int ik = 0; ik < list.Count; ik++)
                {
                    DataRow it = dttt.NewRow();
                    dttt.Rows.Add(it);
                }
                grid.DataSource = dttt;

                for (int ik = 0; ik < list.Count; ik++)
                {
                    gview.SetRowCellValue(ik, "document", list[ik].DocumentName);
                    gview.SetRowCellValue(ik, "des", list[ik].Description);
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Feature.GuarantorsDocPhotosInAccount).Status == true)
                    {
                        gview.SetRowCellValue(ik, "Imag", null);
                    }
                    else
                    {
                        // A null or zero-length byte array leaves the Imag cell as the new row's
                        // default value.
                        Byte[] data = list[ik].Image;
                        if (data != null)
                        {
                            if (data.Length > 0)
                            {
                                MemoryStream ms = new MemoryStream(data);
                                gview.SetRowCellValue(ik, "Imag", System.Drawing.Image.FromStream(ms));
                            }
                        }
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Loads the first loan-application record into the form's editors. An empty table changes
        /// nothing, and the method always returns an empty string.
        /// </summary>
        public string RetriveLoanApplicationDetails(string TransType, DataTable dt, LookUpEdit lueLoanType,
         SearchLookUpEdit txtMemberNo, LookUpEdit lueEMIType, TextEdit txtLoanAmount, TextEdit txtTenure, LookUpEdit lueIntType, LookUpEdit lueIntRate,
         TextEdit txtEMI, DateEdit deEMIDATE, LookUpEdit lueDirector, LookUpEdit luePurpose, LookUpEdit lueApprovedBy, LookUpEdit lueApplicationStatus, TextEdit txtApplicationAmount)
        {
            List<C13001_LoanApplicationEntity> list = new List<C13001_LoanApplicationEntity>();

            list = GeneralController.DataTableToList<C13001_LoanApplicationEntity>(dt);
            if (list.Count > 0)
            {
                // Each lookup value is changed to its display text and then back to that text's
                // key value. A value missing from the lookup's list therefore does not select an
                // item.
                lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(list[0].LoanType));
                txtMemberNo.EditValue = Convert.ToInt32(list[0].MemberNo);
                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(list[0].EMIType));
                // For transaction type 230007 the loan-amount box shows the amount applied for;
                // for any other type it shows the loan amount itself.
                if (TransType == "230007")
                {
                    txtLoanAmount.Text = list[0].ApplicationAmount.ToString();
                }
                else
                {
                    txtLoanAmount.Text = list[0].LoanAmount.ToString();
                }
                txtTenure.Text = list[0].Tenure.ToString();
                txtEMI.Text = list[0].EMI.ToString();
                deEMIDATE.EditValue = list[0].EMIDate;
                lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(list[0].InterestType));
                lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(list[0].Director));
                lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(list[0].InterestRate));
                luePurpose.EditValue = luePurpose.Properties.GetKeyValueByDisplayText(luePurpose.Properties.GetDisplayText(list[0].Purpose));
                // Only type 230048 also fills the approver, the application status and a separate
                // application-amount box.
                if (TransType == "230048")
                {
                    lueApprovedBy.EditValue = lueApprovedBy.Properties.GetKeyValueByDisplayText(lueApprovedBy.Properties.GetDisplayText(list[0].ApprovedBy));
                    lueApplicationStatus.EditValue = lueApplicationStatus.Properties.GetKeyValueByDisplayText(lueApplicationStatus.Properties.GetDisplayText(list[0].ApplicationStatus));
                    txtApplicationAmount.Text = list[0].ApplicationAmount.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Passes the JSON payload to the loan-application API controller and returns that
        /// controller's string result unchanged.
        /// </summary>
        public string InsertLoanApplicationDetails(JObject data)
        {
            return objAPILAPPC.insertData(data);
        }

        public DataSet GetLoanApplicationDetails(JObject data)
        {
            return objAPILAPPC.RetriveData(data);
        }

        public DataSet GetFormLoadLoanApplication(JObject data)
        {
            return objAPILAPPC.GetFormLoadLoanApplication(data);
        }

        /// <summary>
        /// Binds gcgrid to a list of loan applications chosen by TransType; any other TransType
        /// leaves the grid as it was. The voucher number is built as series, a space, then number,
        /// e.g. "LA 15".
        /// </summary>
        public void GetShowLoanApprovalDetails(string TransType, DateTime dtDate, GridControl gcgrid, GridView gvgrid, string Branch)
        {
            StringBuilder sb = new StringBuilder();
            // For type 230048, lists type-230047 applications whose voucher number does not yet
            // appear as a BillReference in any general-info row. The left join with an
            // empty-reference test keeps only the unreferenced ones.
            if (TransType == "230048")
            {
                sb.AppendLine("Select     b.vseries+' '+cast(b.vnumber as varchar(10))[Loan ApplicationNo],c.Date,     ");
                sb.AppendLine("           dbo.GetNameById(a.LoanType)[LoanType],dbo.GetNameById(a.MemberNo)[MemberNo], ");
                sb.AppendLine("           dbo.GetNameById(c.AccountId)[Member Name],a.LoanAmount as [Applied Amount]   ");
                sb.AppendLine(" From      [13001_LoanApplication] a  \t\t\t\t\t\t\t\t\t\t\t\t    ");
                sb.AppendLine(" Join      [10001_TransIdDetails] b on a.TransId=b.TransId 	\t\t\t\t\t\t\t\t");
                sb.AppendLine(" Join      [10001_GeneralInfoDetails] c on c.TransId=b.TransId	\t\t\t\t\t\t\t");
                sb.AppendLine(" Left Join [10001_GeneralInfoDetails] d on d.BillReference=b.vseries+' '+cast(b.vnumber as varchar(10)) ");
                sb.AppendLine(" Where b.TransType='230047' and isnull(d.BillReference,'')='' ");
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
                gcgrid.DataSource = dt;
            }
            // For type 230007, lists every type-230048 transaction without the BillReference
            // check.
            if (TransType == "230007")
            {
                sb.AppendLine("Select     b.vseries+' '+cast(b.vnumber as varchar(10))[Loan ApplicationNo],c.Date,     ");
                sb.AppendLine("           dbo.GetNameById(a.LoanType)[LoanType],dbo.GetNameById(a.MemberNo)[MemberNo], ");
                sb.AppendLine("           dbo.GetNameById(c.AccountId)[Member Name],a.LoanAmount as [Applied Amount]   ");
                sb.AppendLine(" From      [13001_LoanApplication] a  \t\t\t\t\t\t\t\t\t\t\t\t    ");
                sb.AppendLine(" Join      [10001_TransIdDetails] b on a.TransId=b.TransId 	\t\t\t\t\t\t\t\t");
                sb.AppendLine(" Join      [10001_GeneralInfoDetails] c on c.TransId=b.TransId	\t\t\t\t\t\t\t");
                sb.AppendLine(" Where b.TransType='230048' ");
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
                gcgrid.DataSource = dt;
            }
        }
        #endregion

        #region LoanIssue

        /// <summary>
        /// Fills the installment schedule grid with one row per installment: number, date, opening
        /// principal, principal, interest, EMI amount, closing principal and demand. It uses the
        /// same clear, add blank rows, then set cells by handle pattern as the other grid loaders.
        /// </summary>
        public bool RetriveLoanInstallments(DataTable dtt, GridView gview, GridControl grid)
        {
            List<cT13001_LoanApplicationInstallmentsEntity> list = new List<cT13001_LoanApplicationInstallmentsEntity>();
            list = GeneralController.DataTableToList<cT13001_LoanApplicationInstallmentsEntity>(dtt);

            DataTable dttt = (DataTable)grid.DataSource;
            if (dttt.Rows.Count > 0)
            {
                dttt.Rows.Clear();
            }
            grid.DataSource = dttt;
            if (list.Count > 0)
            {
                for (int ik = 0; ik < list.Count; ik++)
                {
                    DataRow it = dttt.NewRow();
                    dttt.Rows.Add(it);
                }
                grid.DataSource = dttt;

                for (int ik = 0; ik < list.Count; ik++)
                {
                    gview.SetRowCellValue(ik, "INo", list[ik].EMINo);
                    gview.SetRowCellValue(ik, "IID", list[ik].Date);
                    gview.SetRowCellValue(ik, "OP", list[ik].OpeningPrinciple);
                    gview.SetRowCellValue(ik, "P", list[ik].Principle);
                    gview.SetRowCellValue(ik, "Int", list[ik].Interest);
                    gview.SetRowCellValue(ik, "EMI", list[ik].EMIAmount);
                    gview.SetRowCellValue(ik, "CP", list[ik].ClosingPrinciple);
                    gview.SetRowCellValue(ik, "DM", list[ik].Demand);
                }
            }
            return true;
        }

        #endregion
        #region General

        /// <summary>
        /// Returns the ledger balance, the sum of debit minus credit of all postings dated on or
        /// before dtDate. AccountNo is matched against ProfitCenter and Account against the account
        /// column, each only when it is not empty. A non-empty TransId leaves out that
        /// transaction's own postings. Example: debits 500 and credits 200 give 300.
        /// </summary>
        public Decimal GetledgerBalance(DateTime dtDate, string AccountNo = "", string Account = "", string TransId = "")
        {
            StringBuilder sb = new StringBuilder();
            if (AccountNo != string.Empty && Account != string.Empty && TransId != string.Empty)
            {
                // Every branch starts from the same SELECT, and isnull turns an empty sum into 0.
                // The branches differ only in the WHERE filters for the non-empty arguments.
                sb.AppendLine(" select isnull(sum(debit-credit),0)[Amount]  from [10001_Ledgerdetails] a Join [10001_TransIDDetails] b on a.TransId=b.TransId  ");
                // The date is written as MM-dd-yyyy text inside quotes, and string arguments are
                // quoted through SqlLiteral.
                sb.AppendLine(" where ProfitCenter='" + SqlLiteral(AccountNo) + "' and a.date<='" + dtDate.ToString("MM-dd-yyyy") + "' and account='" + SqlLiteral(Account) + "' and a.transId<>'" + SqlLiteral(TransId) + "' ");
            }
            else if (AccountNo != string.Empty && Account != string.Empty && TransId == string.Empty)
            {
                sb.AppendLine(" select isnull(sum(debit-credit),0)[Amount]  from [10001_Ledgerdetails] a Join [10001_TransIDDetails] b on a.TransId=b.TransId  ");
                sb.AppendLine(" where ProfitCenter='" + SqlLiteral(AccountNo) + "' and a.date<='" + dtDate.ToString("MM-dd-yyyy") + "' and account='" + SqlLiteral(Account) + "'  ");
            }
            else if (AccountNo != string.Empty && Account == string.Empty && TransId == string.Empty)
            {
                sb.AppendLine(" select isnull(sum(debit-credit),0)[Amount]  from [10001_Ledgerdetails] a Join [10001_TransIDDetails] b on a.TransId=b.TransId  ");
                sb.AppendLine(" where ProfitCenter='" + SqlLiteral(AccountNo) + "' and a.date<='" + dtDate.ToString("MM-dd-yyyy") + "'  ");
            }
            else if (AccountNo == string.Empty && Account != string.Empty && TransId == string.Empty)
            {
                sb.AppendLine(" select isnull(sum(debit-credit),0)[Amount]  from [10001_Ledgerdetails] a Join [10001_TransIDDetails] b on a.TransId=b.TransId  ");
                sb.AppendLine(" where  a.date<='" + dtDate.ToString("MM-dd-yyyy") + "' and account='" + SqlLiteral(Account) + "'  ");
            }
            else if (AccountNo == string.Empty && Account != string.Empty && TransId != string.Empty)
            {
                sb.AppendLine(" select isnull(sum(debit-credit),0)[Amount]  from [10001_Ledgerdetails] a Join [10001_TransIDDetails] b on a.TransId=b.TransId  ");
                sb.AppendLine(" where  a.date<='" + dtDate.ToString("MM-dd-yyyy") + "' and account='" + SqlLiteral(Account) + "' and a.transId<>'" + SqlLiteral(TransId) + "' ");
            }
            else if (AccountNo != string.Empty && Account == string.Empty && TransId != string.Empty)
            {
                sb.AppendLine(" select isnull(sum(debit-credit),0)[Amount]  from [10001_Ledgerdetails] a Join [10001_TransIDDetails] b on a.TransId=b.TransId  ");
                sb.AppendLine(" where ProfitCenter='" + SqlLiteral(AccountNo) + "' and a.date<='" + dtDate.ToString("MM-dd-yyyy") + "'  and a.transId<>'" + SqlLiteral(TransId) + "' ");
            }
            else if (AccountNo == string.Empty && Account == string.Empty)
            {
                // No account filter: every posting up to dtDate, less a given TransId's own postings.
                return Convert.ToDecimal(GetDataTableUsingParams(" select isnull(sum(debit-credit),0)[Amount]  from [10001_Ledgerdetails] a Join [10001_TransIDDetails] b on a.TransId=b.TransId  where  a.date<=@Date"
                    + (TransId == string.Empty ? "" : " and a.transId<>@TransId"), new SqlParameter("@Date", dtDate.Date), new SqlParameter("@TransId", TransId ?? string.Empty)).Rows[0]["Amount"]);
            }

            DataTable DT = objTC.GetDataTableUsingQry(sb.ToString());
            // The aggregate query returns one row; 0 is the fallback when the table has no rows.
            if (DT.Rows.Count > 0)
            {
                return Convert.ToDecimal(DT.Rows[0]["Amount"]);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Looks up the remarks of the transaction whose voucher number, series plus a space plus
        /// number, equals vno. It returns an empty string when no row matches or when the lookup
        /// throws.
        /// </summary>
        public string getRemarks(string vno)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            try
            {
                // A null remark is turned into an empty string in SQL, so Convert.ToString always
                // gets a value.
                sb.AppendLine(" Select isnull(a.Remarks,'')[Remarks] From [10001_GeneralInfoDetails]  a join [10001_TransIDDetails] b on  b.TransId=a.TransId 	Where b.VSeries+' '+cast(b.vnumber as varchar(10))='" + SqlLiteral(vno) + "'");
                dt = objTC.GetDataTableUsingQry(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToString(dt.Rows[0]["Remarks"]);
                }
            }
            catch
            {
                return "";
            }
            return "";
        }

        #endregion

        #region CUSTOMER SHEET

        /// <summary>
        /// Hands the customer-sheet request to a new ReportDataController and returns its DataSet.
        /// </summary>
        public DataSet RetriveCustomerSheetReport(JObject data)
        {
            return new ReportDataController().RetriveCustomerSheetReport(data);
        }
        #endregion

        #region STUDENT OPENING BALANCE

        /// <summary>
        /// Gets form-load data for the student opening balance from a new API controller made for
        /// this call.
        /// </summary>
        public DataSet GetFormLoadStudentOpeningBalance(JObject data)
        {
            return new APIStudentOpeningBalanceController().GetFormLoadStudentOpeningBalance(data);
        }
        #endregion
        #region STUDENT REGISTRATION
        /// <summary>
        /// Gets form-load data for student registration from a new registration-fees API
        /// controller.
        /// </summary>
        public DataSet GetFormLoadStudentRegistration(JObject data)
        {
            return new APIStudentRegistrationFeesController().GetFormLoadStudentRegistration(data);
        }
        /// <summary>
        /// Reads every row of the grid's bound DataTable into a fee entity with fee type, amount
        /// and row id, for sending with a save.
        /// </summary>
        public List<StudentRegistrationFeesInfoentity> InserStudentRegistrationFeesInfo(string TransId, GridControl grid)
        {
            List<StudentRegistrationFeesInfoentity> list = new List<StudentRegistrationFeesInfoentity>();

            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                StudentRegistrationFeesInfoentity Ob = new StudentRegistrationFeesInfoentity();
                Ob.FeeType = Convert.ToString(dt.Rows[i]["FT"]);
                // An amount that is DBNull, null or empty text becomes 0, so blank fee rows are
                // saved as zero instead of failing in Convert.ToDecimal.
                Ob.Amount = dt.Rows[i]["Amt"] == DBNull.Value || dt.Rows[i]["Amt"] == null || Convert.ToString(dt.Rows[i]["Amt"]) == string.Empty ? 0 : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                Ob.RowId = Convert.ToString(dt.Rows[i]["RowId"]);

                list.Add(Ob);
            }
            return list;
        }

        /// <summary>
        /// Saves a student opening balance through a new API controller and returns its string
        /// result.
        /// </summary>
        public string InsertStudentOpeningBalance(JObject data)
        {
            return new APIStudentOpeningBalanceController().insertData(data);
        }

        public DataSet GetStudentOpeningBalance(JObject data)
        {
            return new APIStudentOpeningBalanceController().RetriveData(data);
        }

        /// <summary>
        /// Saves student registration fees through a new API controller and returns its string
        /// result.
        /// </summary>
        public string InsertStudentRegistrationFees(JObject data)
        {
            return new APIStudentRegistrationFeesController().insertData(data);
        }
        public DataSet GetStudentRegistrationFees(JObject data)
        {
            return new APIStudentRegistrationFeesController().RetriveData(data);
        }

        /// <summary>
        /// Fills the fee grid's FT, Amt and RowId columns from dtt, using the same clear, add blank
        /// rows, then set cells by handle pattern. RowId goes back into the grid so that a later
        /// InserStudentRegistrationFeesInfo call reads it again.
        /// </summary>
        public bool RetriveStudentRegistrationFeesInfo(DataTable dtt, GridView gview, GridControl grid)
        {
            List<StudentRegistrationFeesInfoentity> list = new List<StudentRegistrationFeesInfoentity>();
            list = GeneralController.DataTableToList<StudentRegistrationFeesInfoentity>(dtt);

            DataTable dttt = (DataTable)grid.DataSource;
            if (dttt.Rows.Count > 0)
            {
                dttt.Rows.Clear();
            }
            grid.DataSource = dttt;
            if (list.Count > 0)
            {
                for (int ik = 0; ik < list.Count; ik++)
                {
                    DataRow it = dttt.NewRow();
                    dttt.Rows.Add(it);
                }
                grid.DataSource = dttt;

                for (int ik = 0; ik < list.Count; ik++)
                {
                    gview.SetRowCellValue(ik, "FT", list[ik].FeeType);
                    gview.SetRowCellValue(ik, "Amt", list[ik].Amount);
                    gview.SetRowCellValue(ik, "RowId", list[ik].RowId);
                }
            }

            return true;
        }

        /// <summary>
        /// Loads the first student-registration record into the text, date and lookup editors. dtt
        /// must hold at least one row, because list[0] is read without a count check.
        /// </summary>
        public bool RetriveTransactionStudentRegistrationGeneralInfo(DataTable dt, TextEdit StudentName,
          TextEdit FatherName, TextEdit LastName, TextEdit BirthPlace, TextEdit StudentID, DateEdit DateOfBirth,
          LookUpEdit Medeum, LookUpEdit Section, LookUpEdit TutionType, LookUpEdit AdmissionType, LookUpEdit StudentType, LookUpEdit Class)
        {
            List<StudentRegistrationGeneralInfoentity> list = new List<StudentRegistrationGeneralInfoentity>();

            list = GeneralController.DataTableToList<StudentRegistrationGeneralInfoentity>(dt);

            StudentRegistrationGeneralInfoentity Ob = list[0];
            StudentName.Text = Ob.StudentName;
            FatherName.Text = Ob.FatherName;
            LastName.Text = Ob.LastName;
            BirthPlace.Text = Ob.BirthPlace;
            StudentID.Text = Ob.StudentID;
            DateOfBirth.EditValue = Ob.DateOfBirth;
            // The lookup editors are set with the same round trip through display text and key
            // value as the loan-application form.
            Medeum.EditValue = Medeum.Properties.GetKeyValueByDisplayText(Medeum.Properties.GetDisplayText(Ob.Medeum));
            Section.EditValue = Section.Properties.GetKeyValueByDisplayText(Section.Properties.GetDisplayText(Ob.Section));
            TutionType.EditValue = TutionType.Properties.GetKeyValueByDisplayText(TutionType.Properties.GetDisplayText(Ob.TutionType));
            AdmissionType.EditValue = AdmissionType.Properties.GetKeyValueByDisplayText(AdmissionType.Properties.GetDisplayText(Ob.AdmissionType));
            StudentType.EditValue = StudentType.Properties.GetKeyValueByDisplayText(StudentType.Properties.GetDisplayText(Ob.StudentType));
            Class.EditValue = Class.Properties.GetKeyValueByDisplayText(Class.Properties.GetDisplayText(Ob.Class));

            return true;
        }


        #endregion
    }
}

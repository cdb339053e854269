/*
 * Writes short numeric string codes into the Tag property of named columns of a DevExpress grid
 * view, picking the set of column names and codes by a report identifier. The single method
 * switches on the report string and, for each listed report, assigns fixed codes to columns found
 * by name, leaving every other column's Tag as it was. Many reports share the same column-to-code
 * table, and one code is often given to several differently named columns. The columns have to
 * exist in the view before the call, because each lookup is by name. Nothing in this part of the
 * form reads the tags back.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class FrmReportViewer : XtraForm
    {

        /// <summary>
        /// Function to map back the mastercolumn based on report.
        /// </summary>
        private void SetMasterColumns(string srtReportName,GridView gvView)
        {
            // A view with no columns returns at once, so a report that produced an empty grid
            // never reaches the name lookups, which would otherwise fail on the first assignment.
            if (gvView.Columns.Count > 0)
            {
                // This object only carries a field name for the lookups in the 314001 case; it is
                // never added to gvView, and every other case leaves it unused.
                GridColumn gridColumn = new GridColumn();
                // The match is an exact, case-sensitive string comparison with no default branch,
                // so an unlisted report name, or null, tags nothing and the method simply returns.
                switch (srtReportName)
                {
                    // Tags nine columns. The same nine names and codes recur in every case from
                    // 313001 to 313008, and only the order of the Division and Department lines
                    // differs here.
                    case "313001":
                        {
                            // If any of the nine names is absent, the assignment on that line
                            // throws and the catch ends the case there. Columns set on earlier
                            // lines keep their new tags, and those on later lines keep their old
                            // ones. Example: a grid without Executive gets Branch, Account and
                            // Currency tagged, while Department, Division, Project, CostCenter and
                            // ProfitCenter are left as they were.
                            try
                            {
                                // Branch gets 1002 and Account 1001 in this table, and most
                                // reports below reuse that pairing. Some reports give Branch 1003
                                // or 1004 instead, so the code a column receives depends on the
                                // report and not on the column name alone.
                                gvView.Columns["Branch"].Tag = "1002";
                                gvView.Columns["Account"].Tag = "1001";
                                gvView.Columns["Currency"].Tag = "1003";
                                gvView.Columns["Executive"].Tag = "1004";
                                gvView.Columns["Department"].Tag = "1102";
                                gvView.Columns["Division"].Tag = "1101";
                                gvView.Columns["Project"].Tag = "1103";
                                gvView.Columns["CostCenter"].Tag = "1105";
                                gvView.Columns["ProfitCenter"].Tag = "1104";
                            }
                            catch
                            {

                            }
                            break;
                        }

                    // This and the next six cases have no try block. A grid lacking any of the
                    // nine columns makes the method throw out to its caller after the columns on
                    // earlier lines have already been tagged.
                    case "313002":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Division"].Tag = "1101";
                            gvView.Columns["Department"].Tag = "1102";
                            gvView.Columns["Project"].Tag = "1103";
                            gvView.Columns["CostCenter"].Tag = "1105";
                            gvView.Columns["ProfitCenter"].Tag = "1104";
                            break;
                        }
                    // Each of the cases 313001 to 313008 holds its own copy of the same table, so
                    // a code edited in one of them does not change in the others.
                    case "313003":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Division"].Tag = "1101";
                            gvView.Columns["Department"].Tag = "1102";
                            gvView.Columns["Project"].Tag = "1103";
                            gvView.Columns["CostCenter"].Tag = "1105";
                            gvView.Columns["ProfitCenter"].Tag = "1104";
                            break;
                        }
                    case "313004":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Division"].Tag = "1101";
                            gvView.Columns["Department"].Tag = "1102";
                            gvView.Columns["Project"].Tag = "1103";
                            gvView.Columns["CostCenter"].Tag = "1105";
                            gvView.Columns["ProfitCenter"].Tag = "1104";
                            break;
                        }
                    case "313005":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Division"].Tag = "1101";
                            gvView.Columns["Department"].Tag = "1102";
                            gvView.Columns["Project"].Tag = "1103";
                            gvView.Columns["CostCenter"].Tag = "1105";
                            gvView.Columns["ProfitCenter"].Tag = "1104";
                            break;
                        }
                    case "313006":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Division"].Tag = "1101";
                            gvView.Columns["Department"].Tag = "1102";
                            gvView.Columns["Project"].Tag = "1103";
                            gvView.Columns["CostCenter"].Tag = "1105";
                            gvView.Columns["ProfitCenter"].Tag = "1104";
                            break;
                        }
                    case "313007":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Division"].Tag = "1101";
                            gvView.Columns["Department"].Tag = "1102";
                            gvView.Columns["Project"].Tag = "1103";
                            gvView.Columns["CostCenter"].Tag = "1105";
                            gvView.Columns["ProfitCenter"].Tag = "1104";
                            break;
                        }
                    case "313008":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Division"].Tag = "1101";
                            gvView.Columns["Department"].Tag = "1102";
                            gvView.Columns["Project"].Tag = "1103";
                            gvView.Columns["CostCenter"].Tag = "1105";
                            gvView.Columns["ProfitCenter"].Tag = "1104";
                            break;
                        }
                    // Each column here is first looked up by name, and it is tagged only when that
                    // lookup finds it in the grid.
                    case "314001":
                        {
                            // Unlike the try-based cases, an absent column here does not stop the
                            // later checks. For example, a grid holding only Currency and Contra
                            // Account still gets both tagged, with 1003 and 1002, and Branch is
                            // skipped.
                            gridColumn = new GridColumn();
                            gridColumn.FieldName = "Branch";
                            if (gvView.Columns[gridColumn.FieldName] != null)
                            {
                                gvView.Columns["Branch"].Tag = "1002";
                            }
                            gridColumn = new GridColumn();
                            gridColumn.FieldName = "Currency";
                            if (gvView.Columns[gridColumn.FieldName] != null)
                            {
                                gvView.Columns["Currency"].Tag = "1003";
                            }

                            gridColumn = new GridColumn();
                            // The lookup key includes the space and must match the grid's column
                            // name exactly. Contra Account receives the same code, 1002, as Branch
                            // does in this report.
                            gridColumn.FieldName = "Contra Account";
                            if (gvView.Columns[gridColumn.FieldName] != null)
                            {
                                gvView.Columns["Contra Account"].Tag = "1002";
                            }
                            break;
                        }
                    case "314003":
                        {
                            // Here Branch is given 1003, the code the 313 reports give Currency,
                            // rather than the 1002 those reports give Branch.
                            gvView.Columns["Branch"].Tag = "1003";
                            gvView.Columns["Account"].Tag = "1001";
                            break;
                        }
                    case "314004":
                        {
                            // Header and CGST are the only two names tagged for this report. With
                            // no try block, the view must contain both or the method throws, and
                            // if only CGST is absent, Header keeps its new tag.
                            gvView.Columns["Header"].Tag = "1003";
                            gvView.Columns["CGST"].Tag = "1001";
                            break;
                        }
                    case "314005":
                        {
                            // A case holding only a break, like this one and several below, makes
                            // a recognised report tag nothing, which is the same outcome as a
                            // report name absent from the switch.
                            break;
                        }
                    case "331001":
                        {
                            break;
                        }
                    case "331002":
                        {
                            // Customer and Category take codes from the 1300 range, 1302 and 1301,
                            // the same pair that 331015 gives to Customer Name and Category. With
                            // no try block, all three columns must exist.
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Customer"].Tag = "1302";
                            gvView.Columns["Category"].Tag = "1301";
                            break;
                        }
                    case "331003":
                        {
                            try
                            {
                                // Cash Account and Account No share 1001, while Account gets 1302.
                                // If Cash Account is absent, Account keeps its new tag, and
                                // Account No and Branch are left untouched because the catch ends
                                // the case.
                                gvView.Columns["Account"].Tag = "1302";
                                gvView.Columns["Cash Account"].Tag = "1001";
                                gvView.Columns["Account No"].Tag = "1001";
                                gvView.Columns["Branch"].Tag = "1002";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "331004":
                        {
                            try
                            {
                                // Bank Account comes first here, so a grid without it gets none of
                                // the three tags. A grid without only Branch still gets Bank
                                // Account and Account tagged.
                                gvView.Columns["Bank Account"].Tag = "1001";
                                gvView.Columns["Account"].Tag = "1302";
                                gvView.Columns["Branch"].Tag = "1002";
                            }

                            catch
                            {

                            }
                            break;
                        }
                    case "331005":
                        {
                            try
                            {
                                gvView.Columns["Account"].Tag = "1302";
                                gvView.Columns["Branch"].Tag = "1002";
                                gvView.Columns["Cash Payment Account"].Tag = "1001";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "331006":
                        {
                            try
                            {
                                gvView.Columns["Account"].Tag = "1002";
                                gvView.Columns["Branch"].Tag = "1002";
                            }
                            catch { }
                            break;
                        }
                    case "331007":
                        {
                            try
                            {
                                // Seven columns are set in one try, with MemberName first. If
                                // MemberName is absent, none of the seven is tagged. If only
                                // Executive, the last line, is absent, the first six are tagged
                                // and only Executive is skipped. DepositType and Renewal
                                // OldAccountNo share 1001.
                                gvView.Columns["MemberName"].Tag = "1302";
                                gvView.Columns["Branch"].Tag = "1002";
                                gvView.Columns["DepositType"].Tag = "1001";
                                gvView.Columns["Director"].Tag = "1303";
                                gvView.Columns["Renewal OldAccountNo"].Tag = "1001";
                                gvView.Columns["InterestRate"].Tag = "1304";
                                gvView.Columns["Executive"].Tag = "1004";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "331008":
                        {
                            // Branch receives 1004 in this report, the code the 313 reports give
                            // Executive, and 331010, 331013 and 331015 do the same.
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Loan Type"].Tag = "1001";
                            break;
                        }
                    case "331009":
                        {
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Branch"].Tag = "1002";
                            break;
                        }
                    case "331010":
                        {
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Account Type"].Tag = "1001";
                            break;
                        }
                    case "331011":
                        {
                            // Account Type and Branch get the same codes as in 331017, with the
                            // lines in the opposite order. With no try block, an absent Account
                            // Type throws before Branch is tagged.
                            gvView.Columns["Account Type"].Tag = "1001";
                            gvView.Columns["Branch"].Tag = "1002";
                            break;
                        }
                    case "331012":
                        {
                            break;
                        }
                    case "331013":
                        {
                            gvView.Columns["Branch"].Tag = "1004";
                            break;
                        }
                    case "331015":
                        {
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Customer Name"].Tag = "1302";
                            gvView.Columns["Category"].Tag = "1301";
                            break;
                        }
                    case "331016":
                        {
                            break;
                        }
                    case "331017":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Account Type"].Tag = "1001";
                            break;
                        }
                    case "331021":
                        {
                            break;
                        }
                    case "331022":
                        {
                            // Loan Type and Interest Rate share 1303. With no try block, an absent
                            // Loan Type throws after Branch and Customer are tagged, and an absent
                            // Interest Rate throws after the first three are tagged.
                            gvView.Columns["Branch"].Tag = "1002";
                            gvView.Columns["Customer"].Tag = "1302";
                            gvView.Columns["Loan Type"].Tag = "1303";
                            gvView.Columns["Interest Rate"].Tag = "1303";
                            break;
                        }
                    case "331038":
                        {
                            break;
                        }
                    case "332001":
                        {
                            break;
                        }
                    case "332002":
                        {
                            break;
                        }
                    case "332003":
                        {
                            // Branch is the only column tagged for this report, so the view must
                            // contain a column named Branch or the method throws.
                            gvView.Columns["Branch"].Tag = "1002";
                            break;
                        }
                    case "332004":
                        {
                            break;
                        }
                    case "332005":
                        {
                            break;
                        }
                    case "332006":
                        {
                            break;
                        }
                    case "332007":
                        {
                            try
                            {
                                // If the LoanType lookup throws, the catch tags Balance with 11
                                // instead, a two-digit code unlike the four-digit codes used
                                // everywhere else here. The catch has no try of its own, so a grid
                                // lacking both LoanType and Balance throws out of the method from
                                // inside the catch.
                                gvView.Columns["LoanType"].Tag = "1002";
                            }
                            catch
                            {
                                gvView.Columns["Balance"].Tag = "11";
                            }
                            break;
                        }
                    case "332008":
                        {
                            try
                            {
                                // MemberName gets 1002 in this report but 1302 in 331007, so the
                                // same column name is coded differently across reports. If
                                // MemberName is absent, Deposit Type is not tagged either.
                                gvView.Columns["MemberName"].Tag = "1002";
                                gvView.Columns["Deposit Type"].Tag = "1003";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "332017":
                        {
                            try
                            {
                                // State and District share 1002, and City and Customer share 1001.
                                // If State is absent, all four columns keep their old tags,
                                // because the catch ends the case at the first line.
                                gvView.Columns["State"].Tag = "1002";
                                gvView.Columns["District"].Tag = "1002";
                                gvView.Columns["City"].Tag = "1001";
                                gvView.Columns["Customer"].Tag = "1001";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "321101":
                        {
                            // Product, ProductBatch and the two unit columns take codes from 1203
                            // to 1205, and UOM and AUOM share 1205. With no try block, all seven
                            // columns must exist in the view.
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Currency"].Tag = "1003";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            break;
                        }
                    case "321201":
                        {
                            // Location gets 1201 and Bin 1202. 321204 repeats the same five names
                            // and codes in the same order, so both reports tag their grids
                            // identically.
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["Bin"].Tag = "1202";
                            gvView.Columns["Branch"].Tag = "1002";
                            break;
                        }
                    case "321202":
                        {
                            gvView.Columns["Branch"].Tag = "1002";
                            // Supplier is tagged 1001 like Account elsewhere. AlternateUOM gets
                            // 1205, the same code as UOM, where most other reports use the name
                            // AUOM for that second unit column.
                            gvView.Columns["Supplier"].Tag = "1001";
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["Bin"].Tag = "1202";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AlternateUOM"].Tag = "1205";
                            break;
                        }
                    case "321204":
                        {
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["Bin"].Tag = "1202";
                            gvView.Columns["Branch"].Tag = "1002";
                            break;
                        }
                    case "322101":
                        {
                            // TaxType gets 1201, the same code as Location, and Product gets 1001
                            // rather than the 1203 that most product reports here use. 322102
                            // repeats this table line for line.
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["TaxType"].Tag = "1201";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1001";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            gvView.Columns["ContraAccount"].Tag = "1001";
                            break;
                        }
                    case "322102":
                        {
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["TaxType"].Tag = "1201";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1001";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            gvView.Columns["ContraAccount"].Tag = "1001";
                            break;
                        }
                    case "322104":
                        {
                            // Branch and Executive both receive 1004, so after this call the two
                            // columns carry the same Tag.
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Executive"].Tag = "1004";
                            break;
                        }
                    case "322105":
                        {
                            // Purchase Account is written with a space here, while the 323 reports
                            // use PurchaseAccount with none. The key must match the grid's column
                            // name exactly, or the assignment throws, because there is no try
                            // block.
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["Purchase Account"].Tag = "1001";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            break;
                        }
                    case "323101":
                        {
                            // This table tags ContraAccount but not Product, while 323102 and
                            // 323103 tag Product but not ContraAccount. The other seven names and
                            // codes are the same in all three.
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["PurchaseAccount"].Tag = "1001";
                            gvView.Columns["TaxType"].Tag = "1201";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            gvView.Columns["ContraAccount"].Tag = "1001";
                            break;
                        }
                    case "323102":
                        {
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["PurchaseAccount"].Tag = "1001";
                            gvView.Columns["TaxType"].Tag = "1201";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            break;
                        }
                    case "323103":
                        {
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Location"].Tag = "1201";
                            gvView.Columns["PurchaseAccount"].Tag = "1001";
                            gvView.Columns["TaxType"].Tag = "1201";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            break;
                        }
                    case "323104":
                        {
                            try
                            {
                                // The eleven assignments run from Account to the second Executive
                                // line inside one try. A grid without Location gets only Account
                                // tagged, and every column after it keeps its old Tag.
                                gvView.Columns["Account"].Tag = "1001";
                                gvView.Columns["Location"].Tag = "1201";
                                gvView.Columns["Sale Account"].Tag = "1001";
                                gvView.Columns["TaxType"].Tag = "1201";
                                gvView.Columns["Executive"].Tag = "1004";
                                gvView.Columns["Product"].Tag = "1203";
                                gvView.Columns["ProductBatch"].Tag = "1204";
                                gvView.Columns["UOM"].Tag = "1205";
                                gvView.Columns["AUOM"].Tag = "1205";
                                gvView.Columns["ContraAccount"].Tag = "1001";
                                gvView.Columns["Executive"].Tag = "1004";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "323105":
                        {
                            gvView.Columns["Account"].Tag = "1001";
                            gvView.Columns["Location"].Tag = "1201";
                            // TaxType gets 1302 here, while the other 323 reports give it 1201.
                            // The remaining eight codes match the 323101 table.
                            gvView.Columns["TaxType"].Tag = "1302";
                            gvView.Columns["Executive"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["ProductBatch"].Tag = "1204";
                            gvView.Columns["UOM"].Tag = "1205";
                            gvView.Columns["AUOM"].Tag = "1205";
                            gvView.Columns["ContraAccount"].Tag = "1001";
                            break;
                        }
                    case "312002":
                        {
                            // Expenses and Incomes both receive 1001. Reports 312003 and 312004
                            // tag only a Particulars column, also with 1001.
                            gvView.Columns["Expenses"].Tag = "1001";
                            gvView.Columns["Incomes"].Tag = "1001";
                            break;
                        }
                    case "312003":
                        {
                            gvView.Columns["Particulars"].Tag = "1001";
                            gvView.Columns["Particulars"].Tag = "1001";
                            break;
                        }
                    case "312004":
                        {
                            gvView.Columns["Particulars"].Tag = "1001";
                            gvView.Columns["Particulars"].Tag = "1001";
                            break;
                        }
                    case "332023":
                        {
                            gvView.Columns["Account Type"].Tag = "1001";
                            break;
                        }
                    case "322103":
                        {
                            // Branch gets 1004, Product 1203 and UOM 1205, with no try block. This
                            // case sits after 332023 in the switch, but the order of cases has no
                            // effect on which one runs.
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Product"].Tag = "1203";
                            gvView.Columns["UOM"].Tag = "1205";
                            break;
                        }
                    case "341001":
                        {
                            try
                            {
                                // Village gets 1004, the same as Branch. If Branch is absent, all
                                // four columns keep their old tags, because the catch ends the
                                // case at its first line.
                                gvView.Columns["Branch"].Tag = "1004";
                                gvView.Columns["Type"].Tag = "1001";
                                gvView.Columns["Village"].Tag = "1004";
                                gvView.Columns["CustomerName"].Tag = "1302";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "341002":
                        {
                            // This is the same pairing as 341001 without the Type column and with
                            // Customer instead of CustomerName. It has no try block, so any of the
                            // three names being absent throws out of the method.
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Customer"].Tag = "1302";
                            gvView.Columns["Village"].Tag = "1004";
                            break;
                        }
                    case "341003":
                        {
                            gvView.Columns["Branch"].Tag = "1004";
                            gvView.Columns["Customer"].Tag = "1302";
                            break;
                        }
                    case "341004":
                        {
                            try
                            {
                                // catch (Exception) here has the same effect as the bare catch
                                // blocks in other cases for the errors these lookups raise: it
                                // ends the case at the first absent column.
                                gvView.Columns["Unit Name"].Tag = "1002";
                                gvView.Columns["Village Name"].Tag = "1003";
                                gvView.Columns["Customer"].Tag = "1302";
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        }
                    case "341005":
                        {
                            try
                            {
                                gvView.Columns["Unit Name"].Tag = "1002";
                                gvView.Columns["Village Name"].Tag = "1003";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "341006":
                        {
                            // District and State receive 1009 and 1008, codes used by no other
                            // report in this method. Village Name gets 1003, as in 341004 and
                            // 341005. With no try block, all four names must exist.
                            gvView.Columns["Village Name"].Tag = "1003";
                            gvView.Columns["Customer"].Tag = "1302";
                            gvView.Columns["District"].Tag = "1009";
                            gvView.Columns["State"].Tag = "1008";
                            break;
                        }
                    case "341007":
                        {
                            try
                            {
                                // If Account is absent, Village is left untagged. Village gets
                                // 1003 here but 1004 in 341001 and 341002.
                                gvView.Columns["Account"].Tag = "1001";
                                gvView.Columns["Village"].Tag = "1003";
                            }
                            catch
                            {
                            }
                            break;
                        }
                    case "341008":
                        {
                            // Currency gets 1004 here, while the 313 reports and 321101 give it
                            // 1003. After this last case the switch ends and the method returns,
                            // with no default branch.
                            gvView.Columns["Currency"].Tag = "1004";
                            break;
                        }
                }
            }
        }
    }
}

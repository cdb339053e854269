/*
 * Fills DevExpress editors and grids with loan data read through objTC, writes grid and editor
 * contents back as entity lists, and answers yes/no checks by running SQL text against loan,
 * membership and configuration tables. Read paths take either the first row of a query result or
 * the first entity of a fetched list, and push each field into a control. Lookup values are turned
 * into display text and then back into a key. When IsUpdate is set, each Insert method first
 * deletes every stored row for the TransId and then inserts the full new list, so an update is a
 * replace. Every Verify method catches all exceptions and returns a fixed bool, so a failed query
 * looks the same to the caller as a definite answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using DXGRID = DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
         /// <summary>
         /// Loads the loan header for AccountNo, copies its first row into the passed editors and
         /// returns the table it read. When no row comes back, or anything in the try throws, the
         /// editors are reset to the "Select" lookup entry, zero amounts, tenure 0 and today's
         /// date. If the exception happens after the query, the returned table still holds the
         /// fetched rows, so the return value alone does not show whether the editors were filled.
         /// </summary>
         public DataTable GetLoanReceivedDetailsFormLoans(string AccountNo, DateTime dtDate,DevExpress.XtraEditors.LookUpEdit MemberName, DevExpress.XtraEditors.LookUpEdit AccountType, DevExpress.XtraEditors.DateEdit LoanDate, DevExpress.XtraEditors.TextEdit loanAmount, DevExpress.XtraEditors.LookUpEdit lueInterestRate, DevExpress.XtraEditors.TextEdit txtIRR, DevExpress.XtraEditors.DateEdit EndDate, DevExpress.XtraEditors.TextEdit txtEMIAMount, DevExpress.XtraEditors.TextEdit txtTenure, DevExpress.XtraEditors.LookUpEdit lueEMIType, DevExpress.XtraEditors.LookUpEdit lueIntType)
         {
            DataTable dtt = new DataTable();
            

            try
            {
               
                #region Set Header Details
                StringBuilder HeadstrBuilder = new StringBuilder();
                // Customer is an alias for the general-info AccountId; the fill code below reads
                // it by that name and converts it to Int32 for MemberName.
                HeadstrBuilder.AppendLine("select g.AccountId[Customer],ls.EMIType,ls.LoanType,ls.LoanAmount,ls.Tenure,ls.LoanDate,ls.Interestrate,ls.IRR,ls.EMIDate,ls.EMI,ls.Director,ls.interestType ");
                // Only loans whose transaction row has TransType '230007' match, and the inner
                // join to the account-type table also drops loans whose LoanType has no MasterId
                // there. Single quotes in AccountNo are doubled so the value stays inside the SQL
                // string literal, and a null AccountNo becomes an empty string.
                HeadstrBuilder.AppendLine("from [13001_LoanGeneralDetails] ls " +
                                          "  inner join [10001_GeneralInfoDetails] g on g.TransId=ls.TransId " +
                                          "inner join [10001_TransIDDetails] td on ls.TransId=td.TransId  inner join [13001_AccountTypeDetails] at on at.MasterId=ls.LoanType" +

                                          " left join [10001_AddressInfoDetails] ad on ad.MasterName=g.AccountId where td.TransType='230007' and ls.AccountNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "' ");

                dtt = objTC.GetDataTableUsingQry(HeadstrBuilder.ToString());
                // Only the first row is used; any further rows for the same account number are
                // ignored.
                if (dtt.Rows.Count > 0)
                {
                    // Convert.ToInt32 throws on a DBNull or non-numeric Customer, which sends
                    // control to the catch and resets every editor.
                    MemberName.EditValue= Convert.ToInt32(dtt.Rows[0]["Customer"]);
                    // Each lookup editor gets its key in two steps: the stored value is turned
                    // into its display text, and then the key that carries that text is looked up.
                    AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(Convert.ToString(dtt.Rows[0]["LoanType"])));
                    txtIRR.Text= Convert.ToString(Convert.ToString(dtt.Rows[0]["IRR"]));
                    // The date passes through a string before parsing, so both the formatting and
                    // the parsing use the current culture.
                    LoanDate.DateTime = Convert.ToDateTime(Convert.ToString(dtt.Rows[0]["LoanDate"]));
                    loanAmount.Text= Convert.ToString(Convert.ToString(dtt.Rows[0]["LoanAmount"]));
                    lueInterestRate.EditValue = lueInterestRate.Properties.GetKeyValueByDisplayText(lueInterestRate.Properties.GetDisplayText(Convert.ToString(dtt.Rows[0]["Interestrate"])));
                    txtEMIAMount.Text = Convert.ToString(Convert.ToString(dtt.Rows[0]["EMI"]));
                    txtTenure.Text= Convert.ToString(Convert.ToString(dtt.Rows[0]["Tenure"]));
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(Convert.ToString(dtt.Rows[0]["EMIType"])));
                    lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(Convert.ToString(dtt.Rows[0]["interestType"])));

                }
                else
                {
                    // The reset relies on each lookup's list having an entry displayed as
                    // "Select"; the key found for that text becomes the editor value.
                    lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Select");
                    MemberName.EditValue = MemberName.Properties.GetKeyValueByDisplayText("Select");
                    AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText("Select");
                    lueInterestRate.EditValue = lueInterestRate.Properties.GetKeyValueByDisplayText("Select");
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Select");
                    txtIRR.Text = "0.00";
                    loanAmount.Text = "0.00";
                    txtEMIAMount.Text = "0.00";
                    txtTenure.Text = "0";
                    // LoanDate falls back to today with the time part removed.
                    LoanDate.DateTime = DateTime.Now.Date;
                }
            }

                #endregion 

            catch (Exception ex)
            {
                // Same reset as the no-row case, so a query or conversion failure leaves the form
                // looking like a new, empty loan.
                lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Select");
                MemberName.EditValue = MemberName.Properties.GetKeyValueByDisplayText("Select");
                AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText("Select");
                lueInterestRate.EditValue = lueInterestRate.Properties.GetKeyValueByDisplayText("Select");
                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Select");
                txtIRR.Text = "0.00";
                loanAmount.Text = "0.00";
                txtEMIAMount.Text = "0.00";
                txtTenure.Text = "0";
                LoanDate.DateTime = DateTime.Now.Date;
            }


            // If the query call itself threw, this is still the empty table created at the start.
            return dtt;

        }
         /// <summary>
         /// Stores one loan-received record for TransId, built from the arguments and two date
         /// editors. With IsUpdate, the existing records for TransId are deleted first, so the
         /// insert replaces them instead of adding another. The method returns true whenever it
         /// finishes, whatever the delete and insert calls return, and exceptions from those calls
         /// reach the caller.
         /// </summary>
         public bool InsertLoanReceivedDetails(string TransId, DevExpress.XtraEditors.DateEdit deFristEMI, DevExpress.XtraEditors.DateEdit deLasrDate, string AccountNo, string Creditor, string InterestRate, decimal LoanPercentage, bool IsUpdate)
         {
             if (IsUpdate)
             {
                 objTC.DeleteLoanReceivedDetails(TransId);
             }

             List<C13001_LoanReceivedDetailsEntity> lstDetails = new List<C13001_LoanReceivedDetailsEntity>();
             C13001_LoanReceivedDetailsEntity gridEntity = new C13001_LoanReceivedDetailsEntity();
             gridEntity.TransId = TransId;
             gridEntity.Creditor = Creditor;
             gridEntity.AccountNo = AccountNo;
             gridEntity.LoanPercentage = LoanPercentage;
             gridEntity.LoanEndDate = deLasrDate.DateTime;
             gridEntity.FristEMIDate = deFristEMI.DateTime;
             // Route is always stored as an empty string on this path.
             gridEntity.Route = "";
             gridEntity.InterestRate = InterestRate;
             lstDetails.Add(gridEntity);

             // The insert takes a list, although this path only ever builds one entity.
             objTC.InsertLoanReceivedDetails(lstDetails);

             return true;
         }

         /// <summary>
         /// Pass-through; the bool comes straight from objTC.
         /// </summary>
         public bool DeleteLoanReceivedDetails(string TransId)
         {
             return objTC.DeleteLoanReceivedDetails(TransId);
         }

         /// <summary>
         /// Fetches the loan-received entity for TransId, copies its fields into the editors and
         /// returns true. The account editor keeps the raw AccountNo in Tag and shows the Name of
         /// the FrmMainForm.lstMDEnt entry whose NodeID text equals it.
         /// </summary>
         public bool RetriveLoanReceivedDetails(string TransId, DevExpress.XtraEditors.DateEdit deFristEMI, DevExpress.XtraEditors.DateEdit deLasrDate, DevExpress.XtraEditors.LookUpEdit lueCreditor, DevExpress.XtraEditors.TextEdit txtAccountNo, DevExpress.XtraEditors.TextEdit txtLoanPercentage, DevExpress.XtraEditors.LookUpEdit lueInterestRate)
         {

             C13001_LoanReceivedDetailsEntity gnEntity = objTC.GettingLoanReceivedDetailsById(TransId);

             deFristEMI.EditValue = gnEntity.FristEMIDate;
             deLasrDate.EditValue = gnEntity.LoanEndDate;
             lueCreditor.EditValue = lueCreditor.Properties.GetKeyValueByDisplayText(lueCreditor.Properties.GetDisplayText(gnEntity.Creditor));
             lueInterestRate.EditValue = lueInterestRate.Properties.GetKeyValueByDisplayText(lueInterestRate.Properties.GetDisplayText(gnEntity.InterestRate));
             // Tag keeps the stored account key next to the displayed name, since Text receives
             // the name, not the number.
             txtAccountNo.Tag = gnEntity.AccountNo;
             // NodeID is compared as text, so a NodeID of 42 matches an AccountNo of "42" but not
             // "042". If nothing matches, Find returns null and reading Name throws a
             // NullReferenceException.
             txtAccountNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == gnEntity.AccountNo).Name;
             txtLoanPercentage.Text = Convert.ToDecimal(gnEntity.LoanPercentage).ToString();
             return true;
         }

         


        #region Loan General Details Methods

         /// <summary>
         /// Returns true when a loan-general record with TransType '230032' exists for AccountNo
         /// and its first column holds a non-empty value. Any exception returns false, the same
         /// result as not found.
         /// </summary>
         public bool VerifyAccountNoExisitsOrNot(string AccountNo)
         {
             try
             {


                 // This query filters on TransType '230032', while the header query above uses
                 // '230007', so the two lookups match different transaction rows over the same
                 // loan table.
                 string Qry = "select ls.AccountNo[Id] from [13001_LoanGeneralDetails] ls " +
                                         "inner join [10001_GeneralInfoDetails] g on g.TransId=ls.TransId " +
                                         "inner join \n  [10001_TransIDDetails] td on ls.TransId=td.TransId " +

                                         "left join [10001_AddressInfoDetails] ad on ad.MasterName=g.AccountId \n  where td.TransType='230032' and ls.AccountNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "' ";


                 DataTable dtt = new DataTable();
                 dtt = objTC.GetDataTableUsingQry(Qry.ToString());
                 // The first cell must be present, not null, not DBNull and not an empty string.
                 // For example, an AccountNo stored as '' counts as not existing even when its row
                 // matches.
                 if (dtt.Rows.Count > 0 && dtt.Rows[0][0] != DBNull.Value && dtt.Rows[0][0] != null && Convert.ToString(dtt.Rows[0][0]) != string.Empty)
                 {
                     return true;
                 }
                 else
                 {
                     return false;
                 }

             }
             catch (Exception ex)
             {
                 return false;
             }

         }
        

         

         /// <summary>
         /// Fetches the loan-general entities for TransId and, when at least one exists, copies the
         /// first one's fields into the editors. When there are none, the editors keep whatever
         /// they already held. The method always returns string.Empty.
         /// </summary>
         public string RetriveLoanGeneralDetail11(string TransId, DevExpress.XtraEditors.DateEdit deLoanDate, DevExpress.XtraEditors.LookUpEdit lueLoanType,
             DevExpress.XtraEditors.SearchLookUpEdit txtAccountNo, DevExpress.XtraEditors.LookUpEdit lueEMIType, DevExpress.XtraEditors.TextEdit txtLoanAmount, DevExpress.XtraEditors.TextEdit txtTenure,
             DevExpress.XtraEditors.LookUpEdit lueIntType, DevExpress.XtraEditors.LookUpEdit lueIntRate, DevExpress.XtraEditors.TextEdit txtEMI, DevExpress.XtraEditors.DateEdit deEMIDATE,
             DevExpress.XtraEditors.TextEdit txtRoundOffEMI, DevExpress.XtraEditors.LookUpEdit lueDirector, DevExpress.XtraEditors.TextEdit txtdownPayment, DevExpress.XtraEditors.TextEdit txtIRR)
         {
             string result = string.Empty;
             List<C13001_LoanGeneralDetailsEntity> lstDetails = new List<C13001_LoanGeneralDetailsEntity>();
             IEnumerable<C13001_LoanGeneralDetailsEntity> objDetails = objTC.GettingLoanGeneraLDetails(TransId);

             // A null sequence from the fetch is treated like an empty one.
             if (objDetails != null)
             {
                 lstDetails = objDetails.ToList();
             }

             if (lstDetails.Count > 0)
             {
                 deLoanDate.EditValue = lstDetails[0].LoanDate;
                 lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(lstDetails[0].LoanType));
                 // The search lookup's value is the AccountNo as an Int32; Convert.ToInt32 throws
                 // on non-numeric text, and nothing here catches that.
                 txtAccountNo.EditValue = Convert.ToInt32(lstDetails[0].AccountNo);
                 lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(lstDetails[0].EMIType));
                 txtLoanAmount.Text = lstDetails[0].LoanAmount.ToString();
                 txtTenure.Text = lstDetails[0].Tenure.ToString();
                 txtEMI.Text = lstDetails[0].EMI.ToString();
                 deEMIDATE.EditValue = lstDetails[0].EMIDate;
                 // Numeric fields are shown through ToString, so they use the current culture's
                 // formatting.
                 txtRoundOffEMI.Text = lstDetails[0].RoundOffEMI.ToString();
                 txtdownPayment.Text = lstDetails[0].DownPayment.ToString();
                 lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(lstDetails[0].InterestType));
                 lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(lstDetails[0].Director));
                 lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(lstDetails[0].InterestRate));
                 txtIRR.Text = lstDetails[0].IRR.ToString();
             }

             return string.Empty;
         }
         
         /// <summary>
         /// Checks whether FeatureConfigarationDetails has a row with the given id and status 1. A
         /// true result also needs a non-empty first column, and any exception gives false.
         /// </summary>
         public bool VerifyMasterCreation(string FMID)
         {
             try
             {


                 // Because of select *, the test looks at whatever column comes first in the
                 // table, not at id itself.
                 string Qry = "select * from FeatureConfigarationDetails where id='" + (FMID ?? string.Empty).Replace("'", "''") + "' and status=1";


                 DataTable dtt = new DataTable();
                 dtt = objTC.GetDataTableUsingQry(Qry.ToString());
                 if (dtt.Rows.Count > 0 && dtt.Rows[0][0] != DBNull.Value && dtt.Rows[0][0] != null && Convert.ToString(dtt.Rows[0][0]) != string.Empty)
                 {
                     return true;
                 }
                 else
                 {
                     return false;
                 }

             }
             catch (Exception ex)
             {
                 return false;
             }

         }
         /// <summary>
         /// Returns true when some loan with TransType '230007' and the given LoanType has an
         /// account-type row flagged Loan = 1 and PostinterestSeperatly = 1. The answer depends on
         /// an existing loan of that type: a type with both flags set but no loans yet returns
         /// false. Exceptions give false.
         /// </summary>
         public bool VerifyPostinterestSeperatly(string LoanType)
         {
             try
             {

                 string Qry = "select * from [10001_TransIDDetails] td inner join [13001_LoanGeneralDetails] lg on td.TransId=lg.TransId inner join \n"
                     + "[13001_AccountTypeDetails]  at on at.MasterId = lg.LoanType where td.TransType = '230007' and at.Loan = 1 and PostinterestSeperatly = 1 and lg.loanType = '" + (LoanType ?? string.Empty).Replace("'", "''") + "'";


                 DataTable dtt = new DataTable();
                 dtt = objTC.GetDataTableUsingQry(Qry.ToString());
                 if (dtt.Rows.Count > 0 && dtt.Rows[0][0] != DBNull.Value && dtt.Rows[0][0] != null && Convert.ToString(dtt.Rows[0][0]) != string.Empty)
                 {
                     return true;
                 }
                 else
                 {
                     return false;
                 }

             }
             catch (Exception ex)
             {
                 return false;
             }

         }
         /// <summary>
         /// Returns true only when dtPD is on or after the latest purchase date recorded for
         /// membership number CustomerID. No purchase row, a null date or any exception gives
         /// false.
         /// </summary>
         public bool VerifyPurchaseDate(string CustomerID, DateTime dtPD)
         {
             try
             {

                 // The SELECT INTO before UNION ALL puts both halves into #ttt: rows with
                 // TransType '230001', and rows with TransType '230002' whose general-info
                 // Executive is '1', each reduced to its latest purchaseDate per RowId and
                 // membershipno. The last statement filters #ttt to CustomerID, takes the maximum
                 // again per Name and then drops the temp table in the same batch.
                 string Qry = "select max(purchaseDate)[PD],RowId[Name],membershipno into #ttt from [130001_membershipdetails] m  inner join [10001_TransIDDetails] t on m.TransId=t.TransId \n" +
                 " inner join [10001_GeneralInfoDetails] g on m.TransId=g.TransId  where t.TransType='230001'  group by RowId,membershipno union all \n" +
                 "select max(purchaseDate)[PD],RowId[Name],membershipno from [130001_membershipdetails] m  inner join [10001_TransIDDetails] t on m.TransId=t.TransId \n" +
                 " inner join [10001_GeneralInfoDetails] g on m.TransId=g.TransId  where   t.TransType='230002' and g.Executive='1'  group by RowId,membershipno \n" +
                 "select max(PD)[PD] ,Name,membershipno from #ttt  where membershipno='" + (CustomerID ?? string.Empty).Replace("'", "''") + "'  Group by Name,membershipno   drop table #ttt ";
                
                
                 DataTable dtt = new DataTable();
                 dtt = objTC.GetDataTableUsingQry(Qry.ToString());
                 // Grouping also by Name means a membership number with several RowId values
                 // yields several rows, and only the first row returned, in no fixed order, is
                 // compared.
                 if (dtt.Rows.Count > 0 && dtt.Rows[0][0] != DBNull.Value && dtt.Rows[0][0] != null && Convert.ToString(dtt.Rows[0][0]) != string.Empty)
                 {
                     // Equal values pass: a dtPD exactly equal to the latest purchase date returns
                     // true.
                     if (dtPD >= Convert.ToDateTime(dtt.Rows[0][0]))
                     {
                         return true;
                     }
                     else
                     {
                         return false;
                     }
                 }
                 else
                 {
                     return false;
                 }

             }
             catch (Exception ex)
             {
                 return false;
             }

         }

        #endregion End Methods


        #region Loans Paid Details


        /// <summary>
        /// Rebuilds the loans-paid rows for TransId from the DataTable bound to grid. With
        /// IsUpdate, every stored row for TransId is deleted before the insert, so the grid becomes
        /// the complete new set. The DataSource must be a DataTable with columns D, Amt, P, I, AI
        /// and RowId, otherwise the cast or a column lookup throws. The method returns true once
        /// the insert call returns, whatever that call reports.
        /// </summary>
        public bool InsertLoansPaidDetails(string TransId, DXGRID.GridControl grid, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteLoansPaidDetailsDetails(TransId);
            }

            List<C13001_LoansPaidDetailsEntity> lstDetails = new List<C13001_LoansPaidDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_LoansPaidDetailsEntity gridEntity = new C13001_LoansPaidDetailsEntity();

                gridEntity.TransId = TransId;
                // Blank cells get defaults instead of failing: a missing date becomes the current
                // time and missing amounts become zero, so an empty grid row is stored as a zero
                // entry dated now.
                gridEntity.Date = dt.Rows[i]["D"] is DBNull ? DateTime.Now : Convert.ToDateTime(dt.Rows[i]["D"]);
                gridEntity.Amount = dt.Rows[i]["Amt"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                gridEntity.Principle = dt.Rows[i]["P"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["P"]);
                gridEntity.Intesest = dt.Rows[i]["I"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["I"]);
                gridEntity.AdditionalIntesest = dt.Rows[i]["AI"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["AI"]);

                // DBNull.ToString() gives an empty string, so a new row without a RowId is stored
                // with string.Empty.
                gridEntity.RowId = string.IsNullOrEmpty(dt.Rows[i]["RowId"].ToString()) ? string.Empty : dt.Rows[i]["RowId"].ToString();

                lstDetails.Add(gridEntity);
            }
            // All rows go in one call. An empty grid sends an empty list, which after the update
            // delete leaves no rows for TransId.
            objTC.InsertLoansPaidDetailsDetailsEntity(lstDetails);
            return true;
        }

        public bool DeleteLoansPaidDetailsDetails(string TransId)
        {
            return objTC.DeleteLoansPaidDetailsDetails(TransId);
        }

        /// <summary>
        /// Replaces the grid's rows with the stored loans-paid entries for TransId and returns
        /// true. The bound DataTable is emptied, one blank row is added per entry, and then each
        /// cell is written through the view by row index.
        /// </summary>
        public bool RetriveLoansPaidDetails(string TransId, DXGRID.GridControl grid, GridView gview)
        {
            List<C13001_LoansPaidDetailsEntity> lstDetails = new List<C13001_LoansPaidDetailsEntity>();
            IEnumerable<C13001_LoansPaidDetailsEntity> objDetails = objTC.GettingLoansPaidDetailsDetails(TransId);

            if (objDetails != null)
            {
                lstDetails = objDetails.ToList();
            }

            DataTable dt = (DataTable)grid.DataSource;

            if (dt.Rows.Count > 0)
            {
                // Rows.Clear removes the rows from the table outright, so the grid starts empty
                // whatever it showed before.
                dt.Rows.Clear();
            }

            grid.DataSource = dt;

            if (lstDetails.Count > 0)
            {
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    // Rows are added blank first, and the values are written afterwards through
                    // the view rather than into the DataRow.
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }

                grid.DataSource = dt;

                for (int i = 0; i < lstDetails.Count; i++)
                {
                    // Row handle i is the i-th row as the view shows it, so values match entry i
                    // only while the view has no sort, grouping or filter that reorders rows.
                    gview.SetRowCellValue(i, "D", lstDetails[i].Date);
                    gview.SetRowCellValue(i, "Amt", lstDetails[i].Amount);
                    gview.SetRowCellValue(i, "P", lstDetails[i].Principle);
                    gview.SetRowCellValue(i, "I", lstDetails[i].Intesest);
                    gview.SetRowCellValue(i, "AI", lstDetails[i].AdditionalIntesest);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }
            return true;
        }

        /// <summary>
        /// Same fill as the overload above, but the entries come from the passed table through
        /// GeneralController.DataTableToList instead of being fetched from objTC.
        /// </summary>
        public bool RetriveLoansPaidDetails(string TransId, DataTable dtt, DXGRID.GridControl grid, GridView gview)
        {
            List<C13001_LoansPaidDetailsEntity> lstDetails = new List<C13001_LoansPaidDetailsEntity>();
            lstDetails = GeneralController.DataTableToList<C13001_LoansPaidDetailsEntity>(dtt);

            DataTable dt = (DataTable)grid.DataSource;

            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }

            grid.DataSource = dt;

            if (lstDetails.Count > 0)
            {
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }

                grid.DataSource = dt;

                for (int i = 0; i < lstDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "D", lstDetails[i].Date);
                    gview.SetRowCellValue(i, "Amt", lstDetails[i].Amount);
                    gview.SetRowCellValue(i, "P", lstDetails[i].Principle);
                    gview.SetRowCellValue(i, "I", lstDetails[i].Intesest);
                    gview.SetRowCellValue(i, "AI", lstDetails[i].AdditionalIntesest);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }
            return true;
        }

        #endregion

        #region Loan Additional Accounts API Region

        /// <summary>
        /// Rebuilds the additional-account rows for TransId from the bound grid table, deleting the
        /// existing rows first when IsUpdate is true. Each row needs columns D, Amt, AI and RowId;
        /// here the AI column carries the account text rather than an amount.
        /// </summary>
        public bool InsertLoanAdditionalAccountsDetails(string TransId, DXGRID.GridControl grid, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteLoanAdditionalAccountsDetails(TransId);
            }

            List<C13001_LoanAdditionalAccountsEntity> lstDetails = new List<C13001_LoanAdditionalAccountsEntity>();
            DataTable dt = (DataTable)grid.DataSource;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_LoanAdditionalAccountsEntity gridEntity = new C13001_LoanAdditionalAccountsEntity();

                gridEntity.TransId = TransId;
                // A blank date becomes the current time, as in the loans-paid save.
                gridEntity.Date = dt.Rows[i]["D"] is DBNull ? DateTime.Now : Convert.ToDateTime(dt.Rows[i]["D"]);
                gridEntity.Amount = dt.Rows[i]["Amt"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                // A blank account cell is stored as an empty string; any other value is taken as
                // text.
                gridEntity.Account = dt.Rows[i]["AI"] is DBNull ? "" : Convert.ToString(dt.Rows[i]["AI"]);

                gridEntity.RowId = string.IsNullOrEmpty(dt.Rows[i]["RowId"].ToString()) ? string.Empty : dt.Rows[i]["RowId"].ToString();

                lstDetails.Add(gridEntity);
            }
            // The whole grid goes in one call, so after an update an empty grid leaves TransId
            // with no additional-account rows.
            objTC.InsertLoanAdditionalAccounts(lstDetails);
            return true;
        }

        public bool DeleteLoanAdditionalAccounts(string TransId)
        {
            return objTC.DeleteLoanAdditionalAccountsDetails(TransId);
        }

        /// <summary>
        /// Loads the stored additional-account entries for TransId into the grid the same way as
        /// the loans-paid reload: clear, add one blank row per entry, then set D, Amt, AI and RowId
        /// by row index.
        /// </summary>
        public bool RetriveLoanAdditionalAccounts(string TransId, DXGRID.GridControl grid, GridView gview)
        {
            List<C13001_LoanAdditionalAccountsEntity> lstDetails = new List<C13001_LoanAdditionalAccountsEntity>();
            IEnumerable<C13001_LoanAdditionalAccountsEntity> objDetails = objTC.GettingLoanAdditionalAccountsDetails(TransId);

            if (objDetails != null)
            {
                lstDetails = objDetails.ToList();
            }

            DataTable dt = (DataTable)grid.DataSource;

            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }

            grid.DataSource = dt;

            if (lstDetails.Count > 0)
            {
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }

                grid.DataSource = dt;

                for (int i = 0; i < lstDetails.Count; i++)
                {
                    // As in the loans-paid fill, row handle i matches entry i only while the view
                    // keeps the table's row order.
                    gview.SetRowCellValue(i, "D", lstDetails[i].Date);
                    gview.SetRowCellValue(i, "Amt", lstDetails[i].Amount);
                    gview.SetRowCellValue(i, "AI", lstDetails[i].Account);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the grid from a caller-supplied table converted with
        /// GeneralController.DataTableToList, instead of fetching by TransId.
        /// </summary>
        public bool RetriveLoanAdditionalAccounts(string TransId, DataTable dtt, DXGRID.GridControl grid, GridView gview)
        {
            List<C13001_LoanAdditionalAccountsEntity> lstDetails = new List<C13001_LoanAdditionalAccountsEntity>();
            lstDetails = GeneralController.DataTableToList<C13001_LoanAdditionalAccountsEntity>(dtt);

            DataTable dt = (DataTable)grid.DataSource;

            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }

            grid.DataSource = dt;

            if (lstDetails.Count > 0)
            {
                for (int i = 0; i < lstDetails.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }

                grid.DataSource = dt;

                for (int i = 0; i < lstDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "D", lstDetails[i].Date);
                    gview.SetRowCellValue(i, "Amt", lstDetails[i].Amount);
                    gview.SetRowCellValue(i, "AI", lstDetails[i].Account);
                    gview.SetRowCellValue(i, "RowId", lstDetails[i].RowId);
                }
            }
            return true;
        }

        #endregion End Region 

        /// <summary>
        /// Returns false when the loan with TransType 230007 and this Transid has at least one
        /// receipt with TransType 230015 on the same AccountNo, and true otherwise. The meaning is
        /// reversed from the other Verify methods: true means no receipt was found, and an
        /// exception also gives true.
        /// </summary>
        public bool VerifyLoanReceiptExisitsOrNot(string Transid)
        {
            try
            {


                // td joins the loan's own transaction row and td1 the receipt's transaction row,
                // so each TransType filter applies to a different row.
                string Qry = "select * from [13001_LoanGeneralDetails] l inner join [10001_TransIDDetails] td on l.TransId=td.Transid  \n " +
                " inner join [13001_LoanReceiptDetails] lr on lr.AccountNo=l.AccountNo inner join [10001_TransIDDetails] td1 on lr.TransId=td1.Transid \n " +
                " where td.TransType=230007  and td1.TransType=230015 and td.Transid='" + (Transid ?? string.Empty).Replace("'", "''") + "' ";


                DataTable dtt = new DataTable();
                dtt = objTC.GetDataTableUsingQry(Qry.ToString());
                if (dtt.Rows.Count > 0 && dtt.Rows[0][0] != DBNull.Value && dtt.Rows[0][0] != null && Convert.ToString(dtt.Rows[0][0]) != string.Empty)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                return true;
            }

        }

        /// <summary>
        /// Returns false when dtDate is earlier than the account's last interest calculation date,
        /// as worked out by the query, and true otherwise. That includes an account with no
        /// status-1 row, a null date, or a query that throws.
        /// </summary>
        public bool VerifyAccountNoLastIntCalDate(string AccountNo,DateTime dtDate)
        {
            try
            {


                 StringBuilder HeadstrBuilder = new StringBuilder();
                 HeadstrBuilder.AppendLine(" declare @AsOndate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                 // The latest IntCalculateddate among the account's receipts is used whenever one
                 // exists; the CASE chain below only supplies a fallback.
                 HeadstrBuilder.AppendLine("select isnull((select max(lr.IntCalculateddate) from" +
                 "[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo), ");
                 // Fallback order: if the loan date differs from the general-info Date, use the
                 // opening record's LastIntCalDate; otherwise account-type LoanType 9 uses the
                 // loan date; otherwise step back one EMI period from the latest reschedule's
                 // EMIDate, or from the loan's EMIDate when there is no reschedule.
                 HeadstrBuilder.AppendLine("case when l.LoanDate<>b.Date then lo.LastIntCalDate else " +
                 "(case when at.LoanType=9 then l.LoanDate  ");
                 // EMIType 1 steps back 7 days, 2 one month, 3 three months, 4 six, 5 twelve, 6
                 // fifteen days, 7 returns the loan date, and any other value steps back one
                 // month. For example, EMIType 3 with an EMIDate on the 10th gives the 10th three
                 // months earlier.
                 HeadstrBuilder.AppendLine(" else " +
                 "(case when l.EMIType = 1 then dateadd(D, (-7), isnull(re.EMIDate,l.EMIDate)) ");
                 HeadstrBuilder.AppendLine("when l.EMIType = 2  then dateadd(M, -1, isnull(re.EMIDate,l.EMIDate))   " +
                 "when l.EMIType = 3  then dateadd(M, (-3), isnull(re.EMIDate,l.EMIDate))  ");
                 HeadstrBuilder.AppendLine(" when l.EMIType = 4  then dateadd(M, (-6), isnull(re.EMIDate,l.EMIDate))   " +
                 "when l.EMIType = 5  then dateadd(M, (-12), isnull(re.EMIDate,l.EMIDate))  ");
                 HeadstrBuilder.AppendLine(" when l.EMIType = 6  then dateadd(D, (-15), isnull(re.EMIDate,l.EMIDate)) " +
                 "when l.EMIType = 7  then l.LoanDate  else dateadd(M, (-1), isnull(re.EMIDate,l.EMIDate)) end)  ");
                 HeadstrBuilder.AppendLine("end)  end) [LastInterestCalDate] from [13001_LoanGeneralDetails] l inner join " +
                 "[10001_GeneralInfoDetails] b on l.TransId=b.TransId ");
                 HeadstrBuilder.AppendLine("left join [13001_LoanEMIDetails] le on l.TransId=le.TransId inner join " +
                 "[10001_PercentageDetails] p on p.MasterId=l.InterestRate ");
                 HeadstrBuilder.AppendLine("left join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId   " +
                 "inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType ");
                 // The reschedule join keeps only rows carrying the account's latest reschedule
                 // date, so older reschedules never feed the fallback.
                 HeadstrBuilder.AppendLine(" left join [13001_LoanRescheduleDetails] re on re.Accountno = l.AccountNo and re.date = " +
                "(select MAX(ree.date) from  [13001_LoanRescheduleDetails] ree where ree.AccountNo = re.AccountNo) ");
                 // Inner joins to general info, percentage, account type and a status-1 row mean
                 // an account missing any of them returns no row, which this method reports as
                 // true.
                 HeadstrBuilder.AppendLine(" inner join[13001_AccountStatusDetails] ac on ac.AccountNo = l.AccountNo where " +
                "l.AccountNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "'" +
                   "  and ac.status=1 ");

                DataTable dtt = new DataTable();
                dtt = objTC.GetDataTableUsingQry(HeadstrBuilder.ToString());
                // Only the first row is compared. The left join to EMI details can repeat the
                // account row once per EMI record, but the computed date does not depend on that
                // join, so the repeats carry the same value.
                if (dtt.Rows.Count > 0 && dtt.Rows[0][0] != DBNull.Value && dtt.Rows[0][0] != null && Convert.ToString(dtt.Rows[0][0]) != string.Empty &&
                    dtDate < Convert.ToDateTime(dtt.Rows[0][0]))
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                return true;
            }

        }
    }
}

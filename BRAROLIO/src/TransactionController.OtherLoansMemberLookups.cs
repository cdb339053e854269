/*
 * Supplies loan and member screens with data. It loads a member's loans with computed balances
 * into a grid, saves round-off figures for one EMI row, and fills member search lookups. Queries
 * run as SQL text through objTC.GetDataTableUsingQry, and their results are copied into DataTables
 * already bound to the callers' grids or set as lookup data sources. Every lookup loader puts a
 * "Select" row with Id "-1" at the top, shows CustomerNo, uses Id as the value, hides Id, and lets
 * the find panel search all columns. FrmLogin.SubModuleId and FrmMainForm.lstFCDEnt decide which
 * member query runs and whether names are translated.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Transactions;
using Entities;
using DevExpress.XtraEditors.Controls;
using TestWebApi;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{   
   public partial class TransactionController
    {
       #region Loan OtherLoanDetail
       /// <summary>
       /// The value passed as AccountNo is matched against l.MemberNo, with single quotes doubled
       /// before it goes into the SQL text. Loans dated after dtDate are left out.
       /// </summary>
       public DataTable GetOtherLoantsDetailswithMemberNo(string AccountNo, DateTime dtDate, DevExpress.XtraGrid.GridControl gcView, GridView gvView)
       {
           DataTable dt = new DataTable();
           // The query also derives EndDate as EMIDate plus tenure periods, and StartDate as one
           // period before EMIDate (LoanDate for EMIType 7). BalancePrinciple is LoanAmount minus
           // all receipt AdjustedPrincipal and the opening PrinciplePending, so 10000 lent, 3000
           // received and 1000 pending leaves 6000. LastInterestCalDate is the latest receipt
           // IntCalculateddate. Without receipts it comes from the opening details when LoanDate
           // differs from the general-info Date, and otherwise from the period start. Only the
           // date part of dtDate reaches the SQL, written as MM-dd-yyyy.
           try
           {
               // Builds two statements: the first fills #ttt with each loan of the member, the
               // second reads it back and drops it. Wherever a rescheduled value exists,
               // isnull(re.x, l.x) uses it in place of the loan's own tenure, EMIDate, RoundOffEMI
               // or RoundOffPrinciple. The re join keeps only the reschedule row with the latest
               // date for the account. Instalments due are (periods elapsed since EMIDate / period
               // length) + 1, capped at tenure, in integer arithmetic. Weekly example: 20 days
               // after EMIDate gives 20/7 = 2, +1 = 3 due. With RoundOffEMI 500 that is 1500
               // before receipts are subtracted.
               StringBuilder StrQuery = new StringBuilder();
               //Loan details
               StrQuery.AppendLine(@" declare @AsOndate date='"+ dtDate.ToString("MM-dd-yyyy")+@"' 
                                      select l.*,b.Accountid,
                                        case when l.EMIType=1 then dateadd(D,(isnull(re.tenure,l.Tenure)*7),isnull(re.EMIDate,l.EMIDate))                                      
	                                        when l.EMIType=2  then dateadd(M,(isnull(re.tenure,l.Tenure)),isnull(re.EMIDate,l.EMIDate))   
	                                        when l.EMIType = 3  then dateadd(M, (isnull(re.tenure,l.Tenure) * 3), isnull(re.EMIDate,l.EMIDate))  
	                                        when l.EMIType = 4  then dateadd(M, (isnull(re.tenure,l.Tenure) * 6), isnull(re.EMIDate,l.EMIDate))    
	                                        when l.EMIType = 5  then dateadd(M, (isnull(re.tenure,l.Tenure) * 12), isnull(re.EMIDate,l.EMIDate))  
	                                        when l.EMIType = 6  then dateadd(D, (isnull(re.tenure,l.Tenure) * 15), isnull(re.EMIDate,l.EMIDate))    
	                                        when l.EMIType = 7  then dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.EMIDate,l.EMIDate))  
	                                        else dateadd(M, (isnull(re.tenure,l.Tenure)), isnull(re.EMIDate,l.EMIDate)) end[EndDate]    

                                        ,case when l.EMIType = 1 then dateadd(D,(-7), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 2  then dateadd(M,-1, isnull(re.EMIDate,l.EMIDate))     
	                                        when l.EMIType = 3  then dateadd(M, (-3), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 4  then dateadd(M, (-6), isnull(re.EMIDate,l.EMIDate))     
	                                        when l.EMIType = 5  then dateadd(M, (-12), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 6  then dateadd(D, (-15), isnull(re.EMIDate,l.EMIDate))     
	                                        when l.EMIType = 7  then  l.LoanDate else dateadd(M, (-1), isnull(re.EMIDate,l.EMIDate)) end[StartDate] ,   

	                                        (case when at.LoanType=9 then  ((isnull(re.RoundOffEMI,l.RoundOffEMI)  * dbo.[calEMINumber](isnull(re.tenure,l.Tenure),isnull(re.EMIDate,l.EMIDate),l.LoanDate,@AsOndate)) +((DATEDIFF(D,l.loandate ,DATEADD(D,-case when datepart(D,isnull(re.EMIDate,l.EMIDate))=15 or datepart(DD,isnull(re.EMIDate,l.EMIDate)) =30 then 15 else datepart(DD,isnull(re.EMIDate,l.EMIDate))-15 end , isnull(re.EMIDate,l.EMIDate) ))*l.loanamount*p.percentage)/36500 ))   
		                                        when l.EMIType = 7  then l.LoanAmount  else   (isnull(re.RoundOffEMI,l.RoundOffEMI) * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6   
		                                        then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)    else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) /  
		                                        (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1  
		                                        when l.EMIType = 3 then 3 when l.EMIType = 4 then 6 when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure)   
		                                        then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end))  end) -   
		                                        (isnull((select sum(lr.AdjustedPrincipal)+(case when at.LoanType<>7 then sum(lr.AdjustedInterest) else 0 end) from[13001_LoanReceiptDetails] lr   
		                                        where lr.AccountNo = l.AccountNo),0)+isnull(lo.PrinciplePending,0))[EMIBalance]  , 
		                                        l.LoanAmount- (isnull((select sum(lr.AdjustedPrincipal) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),0)+  
		                                        isnull(lo.PrinciplePending,0))[BalancePrinciple] , 
		
		                                         isnull((select max(lr.IntCalculateddate) from[13001_LoanReceiptDetails] lr where lr.AccountNo = l.AccountNo),   
		                                        case when l.LoanDate<>b.Date then lo.LastIntCalDate else (case when at.LoanType=9 then l.LoanDate else    
		                                        (case when l.EMIType = 1 then dateadd(D, (-7), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 2  then dateadd(M, -1, isnull(re.EMIDate,l.EMIDate))   
		                                        when l.EMIType = 3  then dateadd(M, (-3), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 4  then dateadd(M, (-6), isnull(re.EMIDate,l.EMIDate))   
		                                        when l.EMIType = 5  then dateadd(M, (-12), isnull(re.EMIDate,l.EMIDate)) when l.EMIType = 6  then dateadd(D, (-15), isnull(re.EMIDate,l.EMIDate))   
		                                        when l.EMIType = 7  then l.LoanDate  else dateadd(M, (-1), isnull(re.EMIDate,l.EMIDate)) end) end) end )[LastInterestCalDate],p.Percentage  , 
		                                        case when at.LoanType=9 then  (((isnull(re.RoundOffEMI,l.RoundOffEMI)  * dbo.[calEMINumber](isnull(re.tenure,l.Tenure),isnull(re.EMIDate,l.EMIDate),l.LoanDate,@AsOndate))-dbo.[calEMIPrincipalAmount](l.EMI,  
		                                        l.LoanAmount,p.Percentage,isnull(re.tenure,l.Tenure),@AsOndate,isnull(re.EMIDate,l.EMIDate),l.LoanDate))+((DATEDIFF(D,l.loandate ,DATEADD(D,-case when datepart(D,isnull(re.EMIDate,l.EMIDate))=15 or datepart(DD,isnull(re.EMIDate,l.EMIDate)) =30 then 15 else datepart(DD,isnull(re.EMIDate,l.EMIDate))-15 end , isnull(re.EMIDate,l.EMIDate) ))*l.loanamount*p.percentage)/36500 ))  - (isnull((select  sum(lr.AdjustedInterest)  from [13001_LoanReceiptDetails] lr  
		                                        where lr.AccountNo = l.AccountNo),0)+isnull(lo.IntesestPending,0))     
		                                        when  l.emitype<>7 then  (case when l.interesttype=2 then   
		                                        (isnull(re.RoundOffEMI,l.RoundOffEMI)  * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end))  
		                                        -([dbo].[calEMIPrincipalAmountRegular](l.emi ,l.loanamount,p.Percentage,(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end),12))   
		                                          else     ((isnull(re.RoundOffEMI,l.RoundOffEMI) * (case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end))-((/*l.loanAmount/isnull(re.tenure,l.Tenure)*/isnull(re.RoundOffPrinciple,le.RoundOffPrinciple))*(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)> isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end)) )  end)  - (isnull((select  sum(lr.AdjustedInterest)  from [13001_LoanReceiptDetails] lr   
		                                        where lr.AccountNo = l.AccountNo),0)+isnull(lo.IntesestPending,0))    else 0     end [BalInt]
		
                                        ,(case when  ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D,isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1)>isnull(re.tenure,l.Tenure) then isnull(re.tenure,l.Tenure) else ((case when l.EMIType = 1 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate) when l.EMIType = 6 then DATEDIFF(D, isnull(re.EMIDate,l.EMIDate), @AsOndate)      
		                                        else dbo.[FullMonthsSeparation]( isnull(re.EMIDate,l.EMIDate), @AsOndate) end) / (case when l.EMIType = 1 then 7 when l.EMIType = 2 then 1 when l.EMIType = 3 then 3 when l.EMIType = 4 then 6   
		                                        when l.EMIType = 5 then 12 when l.EMIType = 6 then 15 when l.EMIType = 7 then 1 else 1 end )+1) end)[aaa]  
		                                        into #ttt  
		                                        from [13001_LoanGeneralDetails] l 
		                                        inner join [10001_GeneralInfoDetails] b on l.TransId=b.TransId 
		                                        inner join [13001_LoanEMIDetails] le on l.TransId=le.TransId 
		                                        inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate 
		                                        left join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId 
		                                        inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  
		                                        left join [13001_LoanRescheduleDetails] re on re.Accountno=l.AccountNo and re.date=(select MAX(ree.date) from [13001_LoanRescheduleDetails] ree where ree.AccountNo=re.AccountNo) 
		                                        where l.MemberNo='" + (AccountNo ?? string.Empty).Replace("'", "''") + "' and l.loandate<=@AsOndate " );
               //Loan Details

              
                StrQuery.AppendLine(@" select t.TransId,t.LoanDate,t.LoanType,t.MemberNo,t.AccountId,t.AccountNo,t.BalancePrinciple,case when  t.BalInt<0 then 0 else t.BalInt end BalInt 
                                        ,t.Director,t.DownPayment,t.EMI,case when t.EMIBalance<0 then 0 else t.EMIBalance end EMIBalance,t.EMIDate,t.EMIType,t.EndDate,t.InterestRate,t.InterestType, 
		                                t.LastInterestCalDate,t.Percentage,t.LoanAmount,t.RoundOffEMI,t.StartDate,t.Tenure 
                                        from #ttt t 
		                                drop table #ttt ");
               // The second statement clamps negative BalInt and EMIBalance to 0, so an overpaid
               // loan shows 0. BalancePrinciple is not clamped and can go negative.
               dt = objTC.GetDataTableUsingQry(StrQuery.ToString());
               // The grid must already be bound to a DataTable. A null or different source throws,
               // and the catch below reports it.
               DataTable dtTemp = (DataTable)gcView.DataSource;
               // Old rows are cleared so the grid shows only this member's loans. An empty result
               // leaves the grid empty.
               if (dtTemp.Rows.Count > 0)
               {
                   dtTemp.Rows.Clear();
               }

               // One blank row per loan is added first, so row j of dtTemp lines up with row j of
               // the query result.
               for (int i = 0; i < dt.Rows.Count; i++)
               {
                   dtTemp.Rows.Add(dtTemp.NewRow());
               }

               gcView.DataSource = dtTemp;
               if (dt.Rows.Count > 0)
               {
                   // Values are written into dtTemp row j directly, so the view's current sort and
                   // filter order does not change which row receives them.
                   for (int j = 0; j < dt.Rows.Count; j++)
                   {
                       // Only ANO, LT, PB, I, B and RowId are filled. Every other grid column
                       // stays empty on the new rows, and LT holds the LoanType value as text.
                       dtTemp.Rows[j]["ANO"] = Convert.ToString(dt.Rows[j]["AccountNo"]);
                       dtTemp.Rows[j]["LT"] = Convert.ToString(dt.Rows[j]["LoanType"]);
                       // Convert.ToDecimal throws on a DBNull balance. The catch then reports it,
                       // and the rows not yet written stay blank.
                       dtTemp.Rows[j]["PB"] = Convert.ToDecimal(dt.Rows[j]["BalancePrinciple"]);
                       dtTemp.Rows[j]["I"] = Convert.ToDecimal(dt.Rows[j]["BalInt"]);
                       // "B" is the principal plus interest balance. Both come from the clamped
                       // query columns.
                       dtTemp.Rows[j]["B"] = Convert.ToDecimal(dt.Rows[j]["BalancePrinciple"]) + Convert.ToDecimal(dt.Rows[j]["BalInt"]);
                       // Each refill gives every row a new RowId, so ids do not survive a reload.
                       dtTemp.Rows[j]["RowId"] = Guid.NewGuid().ToString();
                   }
               }
           }
           catch (Exception Ex)
           {
               // Only the message text is shown. Any rows already cleared or added before the
               // failure stay as they are in the grid.
               MessageBox.Show(Ex.Message);
           }
           // Errors are not rethrown. The caller gets whatever dt held when the failure happened,
           // an empty table if the query itself failed.
           return dt;
       }
       #endregion
       
       #region Loan EMI Details

       /// <summary>
       /// i must be a valid row index of gview. The method returns true whenever
       /// InsertLoanEMIDetails does not throw.
       /// </summary>
       public bool ImportLoanEMIDetails(string TransId,int i,DataGridView gview)
       {
           // Only TransId and the two round-off values are set. Every other field of the entity
           // keeps its default value.
           C13001_LoanEMIDetailsEntity ObjEMIEntity = new C13001_LoanEMIDetailsEntity();
           ObjEMIEntity .TransId =TransId;
           // Null, DBNull or empty cells become 0. Any other non-numeric text makes
           // Convert.ToDecimal throw, and nothing here catches it.
           ObjEMIEntity.RoundOffPrinciple = gview.Rows[i].Cells["ROP"].Value == DBNull.Value || gview.Rows[i].Cells["ROP"].Value == null || Convert.ToString(gview.Rows[i].Cells["ROP"].Value) == string.Empty ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["ROP"].Value);
           // ROI follows the same rule as ROP, so a missing cell is saved as 0.
           ObjEMIEntity.RoundOffIntrest = gview.Rows[i].Cells["ROI"].Value == DBNull.Value || gview.Rows[i].Cells["ROI"].Value == null || Convert.ToString(gview.Rows[i].Cells["ROI"].Value) == string.Empty ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["ROI"].Value);
           // Each call saves one row through objTC. Nothing here batches the rows or undoes
           // earlier calls if a later one fails.
           objTC.InsertLoanEMIDetails(ObjEMIEntity );
           return true;
       }

       #endregion

       #region Load Account Details
       /// <summary>
       /// Binds a member table the caller already holds, without running a query. That table is
       /// changed in place and becomes the lookup's data source.
       /// </summary>
       public void LoadMumberNumbersForCustom(CustomSearchLookUpEditEdit cmb, DataTable dt)
       {
           // The placeholder row is inserted into the caller's table itself. Calling this twice on
           // the same table adds two "Select" rows. dt must have Id, CustomerNo and Name columns.
           var newRow = dt.NewRow();
           newRow["Id"] = "-1";
           newRow["CustomerNo"] = "Select";
           newRow["Name"] = "Select";
           dt.Rows.InsertAt(newRow, 0);
           cmb.Properties.DisplayMember = "CustomerNo";
           cmb.Properties.ValueMember = "Id";
           cmb.Properties.DataSource = dt;
           // PopulateViewColumns runs after DataSource is set, so the Id column exists before it
           // is hidden.
           cmb.Properties.PopulateViewColumns();
           cmb.Properties.View.Columns["Id"].Visible = false;
           // "*" lets the find panel search every column, including Name, not just CustomerNo.
           cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
           // "-1" matches the placeholder Id, so the editor starts on "Select".
           cmb.EditValue = "-1";
       }

       /// <summary>
       /// Runs its own member query, chosen by FrmLogin.SubModuleId, and always adds the
       /// placeholder row to the result.
       /// </summary>
       public void LoadMumberNumbersForCustom(CustomSearchLookUpEditEdit cmb)
       {
           System.Text.StringBuilder sb = new System.Text.StringBuilder();
           // In sub-module 104, Id is the membership number and CustomerNo is dbo.getnamebyid
           // applied to it. Name and RelationName come from the general-info account and its
           // address row.
           if (FrmLogin.SubModuleId == 104) //Deposit 
           {
               // Ordering pads the number part so a text sort gives numeric order. "12" becomes
               // "0000000012" and sorts after "5" ("0000000005"). "A12" keeps its letter and
               // becomes "A000000012". Rows with an empty Name are excluded.
               sb.AppendLine(@" select   distinct a.membershipno[Id],dbo.getnamebyid(a.membershipno)CustomerNo,dbo.GetNameById(b.AccountId) [Name], ad.RelationName [RelationName]    
                                into #tt from [130001_membershipdetails] a  
                                inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId 
                                left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName select * from #tt  where Name<>'' order by case when left(CustomerNo,1) like '%[A-Za-z]%' then left(CustomerNo,1) + right('0000000000'  + substring(CustomerNo,2,len(CustomerNo) - 1), 9) else right('0000000000' + CustomerNo, 10) end  drop table #tt");
           }
           else
           {
               // The other sub-modules keep only memberships whose TransId has TransType 230001.
               // They also return a MemberShip No column taken from CustomerCode.
               sb.AppendLine(@" select   distinct a.CustomerCode[MemberShip No],a.Rowid [Name] into #mm from [130001_membershipdetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId    
                                inner join [10001_TransIDDetails] t on a.TransId=t.TransId  left join [10001_AddressInfoDetails] ad on a.Rowid=ad.MasterName  
                                where t.TransType='230002' and b.Executive='1' select   distinct a.membershipno[Id],dbo.getnamebyid(a.membershipno)CustomerNo ");
               sb.AppendLine(@" ,case when (a.CustomerCode='' or a.CustomerCode='')  then '' else a.CustomerCode end [MemberShip No] ");
               sb.AppendLine(@",dbo.GetNameById(b.AccountId) [Name], ad.RelationName [RelationName] into #tt from [130001_membershipdetails] a   inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId 
                                inner join [10001_TransIDDetails] t on a.TransId=t.TransId left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName where t.TransType='230001' 
                                select * from #tt  where Name<>''  order by case when left(CustomerNo,1) like '%[A-Za-z]%' then left(CustomerNo,1) + 
                                right('0000000000'  + substring(CustomerNo,2,len(CustomerNo) - 1), 9) else right('0000000000' + CustomerNo, 10) end   drop table #tt  drop table #mm ");
           }
           DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
           // The placeholder is inserted at index 0 after the query returns, so it sits first
           // whatever the ORDER BY produced.
           var newRow = dt.NewRow();
           newRow["Id"] = "-1";
           // Only the non-deposit query returns a "MemberShip No" column. Setting it on the
           // deposit table would throw because the column is missing.
           if (FrmLogin.SubModuleId != 104)
           { newRow["MemberShip No"] = "Select"; }
           // CustomerNo and Name come back from both queries, so these two are set for every
           // sub-module.
           newRow["CustomerNo"] = "Select";
           newRow["Name"] = "Select";
           dt.Rows.InsertAt(newRow, 0);
           cmb.Properties.DisplayMember = "CustomerNo";
           cmb.Properties.ValueMember = "Id";
           cmb.Properties.DataSource = dt;
           cmb.Properties.PopulateViewColumns();
           // Only Id is hidden. MemberShip No, Name and RelationName stay visible in the popup.
           cmb.Properties.View.Columns["Id"].Visible = false;
           cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
           cmb.EditValue = "-1";
       }

       /// <summary>
       /// Translates and extends the caller's table in place. dt must hold Id, CustomerNo, Name and
       /// Translate Text columns, and Value is the Id to reselect when IsRefresh is true.
       /// </summary>
       public void LoadMumberNumbersForCustom(DataTable dt, CustomSearchLookUpEditEdit cmb, string Value, bool IsRefresh)
       {


           // Entry 100011 in lstFCDEnt switches translation on. Find returns null if the entry is
           // absent, and .Status then throws.
           if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
           {
               // One Translator serves every row. Each row's Translate Text is replaced by the
               // result of Translate, with the entry's DefaultValue as the second argument.
               Translator ObjTran = new Translator();
               for (int i = 0; i < dt.Rows.Count; i++)
               {
                   // The flag is looked up again for each row. It is the same entry already
                   // checked above.
                   if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
                   {
                       // Null or DBNull text is translated as an empty string. Translation runs
                       // before the placeholder row is added, so "Select" is never translated.
                       dt.Rows[i]["Translate Text"] = ObjTran.Translate(dt.Rows[i]["Translate Text"] == null || dt.Rows[i]["Translate Text"] == DBNull.Value ? "" : Convert.ToString(dt.Rows[i]["Translate Text"]), FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                   }
               }
               // The placeholder's Translate Text is left unset, so that cell is DBNull.
               DataRow newRow = dt.NewRow();
               newRow["Id"] = "-1";
               newRow["CustomerNo"] = "Select";
               newRow["Name"] = "Select";
               dt.Rows.InsertAt(newRow, 0);

               cmb.Properties.DisplayMember = "CustomerNo";
               cmb.Properties.ValueMember = "Id";
               cmb.Properties.DataSource = dt;
               cmb.Properties.PopulateViewColumns();
               cmb.Properties.View.Columns["Id"].Visible = false;
               cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
               // On refresh the previous selection is restored. Otherwise the "Select" placeholder
               // is chosen.
               if (IsRefresh)
               {
                   cmb.EditValue = Value;
               }
               else
               {
                   cmb.EditValue = "-1";
               }
           }
           else
           {
               // Without translation, the rows are bound exactly as passed in, with the same
               // placeholder and bindings as the translated branch.
               DataRow newRow = dt.NewRow();
               newRow["Id"] = "-1";
               newRow["CustomerNo"] = "Select";
               newRow["Name"] = "Select";
               dt.Rows.InsertAt(newRow, 0);


               cmb.Properties.DisplayMember = "CustomerNo";
               cmb.Properties.ValueMember = "Id";
               cmb.Properties.DataSource = dt;
               cmb.Properties.PopulateViewColumns();
               cmb.Properties.View.Columns["Id"].Visible = false;
               // dt must contain a "Translate Text" column here. When translation is on, that
               // column stays visible.
               cmb.Properties.View.Columns["Translate Text"].Visible = false;
               cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
               if (IsRefresh)
               {
                   cmb.EditValue = Value;
               }
               else
               {
                   cmb.EditValue = "-1";
               }
           }
       }
       #endregion 
    }
}

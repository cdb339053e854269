/*
 * Fills WinForms and DevExpress editors and grids for student, loan, deposit and freeze screens,
 * and passes save and read requests to web API controller objects. Retrieval methods turn a
 * DataTable into entities and copy the first row into the controls, mapping stored values to
 * lookup keys through their display text. Lookup loaders put a "Select" placeholder row with Id -1
 * first and bind the table. Grid loaders empty the grid's bound table, add one blank row per
 * result and set cells by row position. Queries are built as text, with EscapeSql applied to
 * string inputs, and run through objTC.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using System.Linq;
using Entities;
using System.Windows.Forms;
using System.Text;
using TestWebApi.Controllers;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;
using System;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Each TransactionController instance creates its own set of these API controller objects
        /// when it is constructed. objMC and objMCC are two separate MasterController instances.
        /// </summary>
        TestWebApi.Controllers.UserController objUC = new TestWebApi.Controllers.UserController();

        UsersController objUCC = new UsersController();
        TestWebApi.ConnectionController objCNC = new TestWebApi.ConnectionController();
        TestWebApi.Controllers.MasterController objMC = new TestWebApi.Controllers.MasterController();
        TestWebApi.APIGeneralServiceDetails objGeneralSevice = new TestWebApi.APIGeneralServiceDetails();
        TestWebApi.Controllers.MasterController objMCC = new TestWebApi.Controllers.MasterController();
        Translator objTranslator = new Translator();
        TestWebApi.APILoansController objAPILC = new TestWebApi.APILoansController();

        TestWebApi.APIMilkCollectedDetails objAPIMC = new TestWebApi.APIMilkCollectedDetails();
        TestWebApi.APIMilkOpeningBalance objAPIMilkOB = new TestWebApi.APIMilkOpeningBalance();
        TestWebApi.APIMilInterestCalculationDetails objAPIMilkINC = new TestWebApi.APIMilInterestCalculationDetails();
        TestWebApi.APIMilkRecoveryDetails objAPIRecovery = new TestWebApi.APIMilkRecoveryDetails(); 
        TestWebApi.APIDepositDetails objAPIDepositDetails = new TestWebApi.APIDepositDetails();
        TestWebApi.APIMemberShipServiceDetails objAPIMSR = new TestWebApi.APIMemberShipServiceDetails();
        TestWebApi.APILoanBowworingController objAPILBC = new TestWebApi.APILoanBowworingController();
        TestWebApi.APISetCreditLimitDetailsController objAPISCLD = new TestWebApi.APISetCreditLimitDetailsController();
        TestWebApi.APIMemberShipRegistrationController objAPIMemberShipRegistration = new TestWebApi.APIMemberShipRegistrationController();
        TestWebApi.APICreditApprovalDetailsController objAPICAC = new TestWebApi.APICreditApprovalDetailsController();
        TestWebApi.APILoanApplicationController objAPILAPPC = new TestWebApi.APILoanApplicationController();

        #region Transaction
        #region Student Registration
        public bool RetriveTransactionStudentAddressInfoDetails(DataTable dt, TextEdit Address1, TextEdit Address2, TextEdit Address3, LookUpEdit City, LookUpEdit Mandal, TextEdit PIN, LookUpEdit District, TextEdit Mobile, TextEdit Email)
        {

            StudentAddressInfoDetailsentity _StudentAddressDetails = new StudentAddressInfoDetailsentity();
            // Only the first row is used, and an empty table makes the [0] index throw.
            _StudentAddressDetails = GeneralController.DataTableToList<StudentAddressInfoDetailsentity>(dt)[0];

            Address1.Text = _StudentAddressDetails.Address1;
            Address2.Text = _StudentAddressDetails.Address2;
            Address3.Text = _StudentAddressDetails.Address3;
            // GetDisplayText turns the stored value into the lookup's display text, and
            // GetKeyValueByDisplayText maps that text back to a key. The lookup's list must
            // therefore be loaded before this runs.
            City.EditValue = (City.Properties.GetKeyValueByDisplayText(City.Properties.GetDisplayText(_StudentAddressDetails.City)));
            Mandal.EditValue = (Mandal.Properties.GetKeyValueByDisplayText(Mandal.Properties.GetDisplayText(_StudentAddressDetails.Mandal)));
            PIN.Text = _StudentAddressDetails.PIN;
            District.EditValue = (District.Properties.GetKeyValueByDisplayText(District.Properties.GetDisplayText(_StudentAddressDetails.District)));
            Mobile.Text = _StudentAddressDetails.Mobile;
            Email.Text = _StudentAddressDetails.Email;

            return true;
        }
        #endregion

        #region School Registration
        public bool RetriveTransactionschoolReg(DataTable dt, DateEdit date, LookUpEdit branch, MemoEdit remarks)
        {
            C10001_GeneralInfoDetailsEntity _gi = new C10001_GeneralInfoDetailsEntity();
            _gi = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt)[0];
            date.EditValue = _gi.Date;
            branch.EditValue = (branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(_gi.Branch)));
            remarks.Text = _gi.Remarks;

            return true;
        }
        #endregion

        #region School Opening
        public bool RetriveTransactionschoolOpening(DataTable dt, DateEdit date, LookUpEdit branch, SearchLookUpEdit studentId, TextEdit studentname, MemoEdit remarks)
        {

            C10001_GeneralInfoDetailsEntity _gi = new C10001_GeneralInfoDetailsEntity();
            _gi = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt)[0];
            date.EditValue = _gi.Date;
            branch.EditValue = (branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(_gi.Branch)));
            // For this screen the student lookup key is read from Executive and the name from
            // BillReference. Convert.ToInt32 throws on text that is not a number.
            studentId.EditValue = Convert.ToInt32(_gi.Executive);
            studentname.Text = _gi.BillReference;
            remarks.Text = _gi.Remarks;

            return true;
        }
        public void LoadStudentIdForCustom(CustomSearchLookUpEditEdit cmb, DataTable dt)
        {

            // The row goes into the caller's table itself, so calling twice with the same table
            // adds two placeholder rows.
            DataRow newDr = dt.NewRow();
            newDr["Id"] = "-1";
            newDr["StudentID"] = "Select";
            newDr["StudentName"] = "Select";
            newDr["FatherName"] = "Select";
            newDr["Mobile"] = "Select";

            dt.Rows.InsertAt(newDr, 0);

            cmb.Properties.DisplayMember = "StudentID";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            // Id is the hidden key, and FindFilterColumns "*" lets the find box search every
            // column.
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            // Starts on the placeholder row.
            cmb.EditValue = "-1";

        }
        public void LoadStudentIdForCustom(DataTable dt, CustomSearchLookUpEditEdit cmb, string Value, bool IsRefresh)
        {

            DataRow newDr = dt.NewRow();
            newDr["Id"] = "-1";
            newDr["StudentID"] = "Select";
            newDr["StudentName"] = "Select";
            newDr["FatherName"] = "Select";
            newDr["Mobile"] = "Select";

            dt.Rows.InsertAt(newDr, 0);

            cmb.Properties.DisplayMember = "StudentID";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            // On refresh the given Value is selected again; otherwise the placeholder is.
            if (IsRefresh)
            {
                cmb.EditValue = Value;
            }
            else
            {
                cmb.EditValue = "-1";
            }
        }
        public void GetStudentFeeTypeInfo(string studentId, TextEdit txtStudentname, GridView gview, GridControl gcgrid)
        {
            StringBuilder strSQL = new StringBuilder();

            // Fee rows come back ordered by transaction date. The inner joins keep only students
            // that also have address rows under their name node.
            strSQL.AppendLine(" Select  sn.Name  as StudentName,sn.NodeID as StudentName_Id,ft.FeeType,ft.Amount   ");
            strSQL.AppendLine(" from    [13001_StudentRegistrationGeneralInfo] a								    ");
            strSQL.AppendLine(" join    [10001_GeneralInfoDetails] b on a.TransId=b.TransId						    ");
            strSQL.AppendLine(" join    [13001_StudentRegistrationFeesInfo] ft on ft.TransId=a.TransId			    ");
            strSQL.AppendLine(" join    MasterDetails sn on sn.NodeID=b.AccountId								    ");
            strSQL.AppendLine(" join    MasterDetails stid on stid.NodeID=b.Executive							    ");
            strSQL.AppendLine(" join   [13001_StudentAddressInfoDetails] ad on ad.TransId=sn.NodeID			    ");
            strSQL.AppendLine(" Where  stid.NodeID='" + EscapeSql(studentId) + "'											    ");
            strSQL.AppendLine(" order by b.Date																    ");


            DataTable dtt = objTC.GetDataTableUsingQry(strSQL.ToString());
            txtStudentname.Text = "";
            // The grid must already be bound to a DataTable. Its rows are cleared and refilled so
            // that the columns set up on it stay.
            DataTable dtCheck = (DataTable)gcgrid.DataSource;
            if (dtCheck.Rows.Count > 0)
            {
                dtCheck.Rows.Clear();
            }
            gcgrid.DataSource = dtCheck;

            if (dtt.Rows.Count > 0)
            {

                // Blank rows are added first and then filled through the view by row index. This
                // assumes view row i is table row i, as holds when the view has no sorting or
                // filtering.
                for (int j = 0; j < dtt.Rows.Count; j++)
                {
                    DataRow dr = dtCheck.NewRow();
                    dtCheck.Rows.Add(dr);
                }
                gcgrid.DataSource = dtCheck; int i;
                for (i = 0; i < dtt.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // The name box takes the first row's name, and it stays empty when the
                        // query returns nothing.
                        txtStudentname.Text = dtt.Rows[i]["StudentName"] == null ? "" : Convert.ToString(dtt.Rows[i]["StudentName"]);
                    }

                    gview.SetRowCellValue(i, "FT", dtt.Rows[i]["FeeType"] == null ? "-1" : Convert.ToString(dtt.Rows[i]["FeeType"]));
                    gview.SetRowCellValue(i, "Amt", dtt.Rows[i]["Amount"] == null ? 0 : Convert.ToDecimal(dtt.Rows[i]["Amount"]));
                    // Every fill gives each row a new RowId, so the ids differ on each load.
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                }
            }
        }

        #endregion 
        #endregion

        #region Master

        public void LoadAllAccountNoDetailsGrid(RepositoryItemSearchLookUpEdit cmb, string Director, string TransId, bool IsUpdate)
        {
            StringBuilder strQry = new StringBuilder();
            // Active (status 1) loan accounts whose Director matches, and is neither -1 nor empty,
            // go into #tt. Account numbers, names and codes come through dbo.GetNameById.
            strQry.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNameById(m.MemberShipNo)[CustomerCode],Isnull(m.CustomerCode,'')[MemberShipNo], ad.RelationName   ");
            strQry.AppendLine(" into #tt from [13001_LoanGeneralDetails] a  ");
            strQry.AppendLine("inner join [130001_MemberShipDetails] m on a.MemberNo=m.MemberShipNo");
            strQry.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strQry.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
            strQry.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType  ");
            strQry.AppendLine(" inner join [13001_AccountStatusDetails] ac on ac.Accountno=a.AccountNo and ac.[Status]=1  ");
            strQry.AppendLine(" where atd.Loan=1  and a.Director='" + EscapeSql(Director) + "'  and isnull(a.Director,'-1')<>'-1'  and a.Director<>'' ");
            // When updating, accounts paid in the given receipt TransId are added through union
            // all, without the director or status filters. SELECT INTO puts the whole union into
            // #tt.
            if (IsUpdate == true)
            {
                strQry.AppendLine(" union all ");
                strQry.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNameById(m.MemberShipNo)[CustomerCode],Isnull(m.CustomerCode,'')[MemberShipNo], ad.RelationName   ");
                strQry.AppendLine(" from [13001_LoanGeneralDetails] a  ");
                strQry.AppendLine("inner join [130001_MemberShipDetails] m on a.MemberNo=m.MemberShipNo");
                strQry.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                strQry.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
                strQry.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType  ");
                strQry.AppendLine(" inner join [13001_LoanReceiptDetails] lr on a.AccountNo=lr.AccountNo and lr.TransId='" + EscapeSql(TransId) + "'  ");
                strQry.AppendLine(" where atd.Loan=1   ");
            }
            // Duplicates from the union are removed, and rows without a name are dropped.
            strQry.AppendLine(" select distinct [Id],AccountNo,[Name],CustomerCode,MemberShipNo,RelationName into #tt1 from #tt where Name<>'' ");
            strQry.AppendLine(" select * from #tt1 ");
            // The sort key pads numbers. A leading letter stays and the rest is right-aligned to 9
            // digits; otherwise the whole value is right-aligned to 10. Example: "L12" sorts as
            // "L000000012" and "45" as "0000000045", so "L2" comes before "L12".
            strQry.AppendLine("order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            // Both temp tables are dropped within the same batch.
            strQry.AppendLine(" drop table #tt drop table #tt1 ");
            DataTable dt = objTC.GetDataTableUsingQry(strQry.ToString());


            // Placeholder with Id -1 at the top; NullText shows SELECT when no value is set.
            DataRow newDr = dt.NewRow();
            newDr["Id"] = "-1";
            newDr["AccountNo"] = "SELECT";
            newDr["Name"] = "SELECT";
            dt.Rows.InsertAt(newDr, 0);

            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            cmb.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "SELECT";
        }

        public void LoadDirectorbasedonvillage(LookUpEdit lueMaster, string Village, string SelectValue)
        {
            StringBuilder strQry = new StringBuilder();
            strQry.AppendLine(" SELECT  a.*   ");
            strQry.AppendLine(" FROM   Masterdetails a  ");
            strQry.AppendLine(" Join   [10001_AddressInfoDetails] b on a.NodeID=b.MasterName  ");
            // Lists only MasterType '1303' masters with nodetype 0 and Status 1 whose address city
            // equals the village.
            strQry.AppendLine(" WHERE  a.MasterType='1303' and nodetype=0 and Status=1 and b.City='"+EscapeSql(Village)+"'  and b.City<>''  ");
            DataTable dtaccnm = objTC.GetDataTableUsingQry(strQry.ToString());
            List<MasterDetailEntity> Master = new List<MasterDetailEntity>();
            Master = GeneralController.DataTableToList<MasterDetailEntity>(dtaccnm);
            MasterDetailEntity MD = new MasterDetailEntity();
            MD.NodeID = -1;
            MD.Name = "Select";
            Master.Insert(0, MD);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = Master;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // SelectValue is matched through its display text, the same way as in the retrieval
            // methods.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }

        #endregion

        #region Transactions

        #region Account Freez and Unfreez
        /// <summary>
        /// Both calls pass the JSON straight through to objAPILC.
        /// </summary>
        public string SaveAccountfreezandUnfreez(JObject data)
        {
            return objAPILC.SaveAccountfreezandUnfreez(data);
        }
        public DataSet GetAccountfreezandUnfreez(JObject data)
        {
            return objAPILC.GetAccountfreezandUnfreez(data);
        }

        public void RetriveAccountfreezandUnfreezen(DataTable dtt, GridControl gridDeposit, GridView gviewDeposit)
        {

            List<AccountfreezandUnfreezentity> lstFreezeDetails = new List<AccountfreezandUnfreezentity>();
            lstFreezeDetails = GeneralController.DataTableToList<AccountfreezandUnfreezentity>(dtt);
            // Like the fee grid, the bound table is cleared, padded with one blank row per entity
            // and filled by row index. The view's column names are used as they stand.
            DataTable dtCheck = (DataTable)gridDeposit.DataSource;
            if (dtCheck.Rows.Count > 0)
            {
                dtCheck.Rows.Clear();
            }

            if (lstFreezeDetails.Count > 0)
            {
                for (int j = 0; j < lstFreezeDetails.Count; j++)
                {
                    DataRow dr = dtCheck.NewRow();
                    dtCheck.Rows.Add(dr);
                }
                gridDeposit.DataSource = dtCheck; int i;
                for (i = 0; i < lstFreezeDetails.Count; i++)
                {
                    gviewDeposit.SetRowCellValue(i, "D", lstFreezeDetails[i].Date);
                    gviewDeposit.SetRowCellValue(i, "B", lstFreezeDetails[i].Branch);
                    gviewDeposit.SetRowCellValue(i, "ANO", lstFreezeDetails[i].AccountNo);
                    gviewDeposit.SetRowCellValue(i, "MNO", lstFreezeDetails[i].MemberNo);
                    gviewDeposit.SetRowCellValue(i, "MN", lstFreezeDetails[i].MemberName);
                    gviewDeposit.SetRowCellValue(i, "T", lstFreezeDetails[i].Type);
                    gviewDeposit.SetRowCellValue(i, "U", lstFreezeDetails[i].UserId);
                }
            }

        }

        public bool CheckAccountIsFreezed(string accountNo)
        {
            StringBuilder strQry = new StringBuilder();
            // Only the latest row by date decides.
            strQry.AppendLine(" Select Top 1 [Type] from [13001_AccountfreezandUnfreez] where AccountNo='" + EscapeSql(accountNo) + "' order by date desc ");
            DataTable dt = objTC.GetDataTableUsingQry(strQry.ToString());
            // Type 1 in that row means the account is frozen: the user is told and false is
            // returned. True, meaning the account may be used, when there are no rows or the
            // latest Type is anything else.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Type"]!=null && Convert.ToInt32(dt.Rows[0]["Type"])==1)
            {
                XtraMessageBox.Show("Account No Freezed");
                return false;
            }
            return true;
        }

        #endregion

        #region Update Director

        public string UpdateDirectors(JObject data)
        {
            return objAPILC.UpdateDirectors(data);
        }
        #endregion

        #region Loan Insurance Payment
        public bool RetriveTransactionGeneralInfoMLR(DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit luevillage, TextEdit txtDirector, MemoEdit remarks)
        {
            C10001_GeneralInfoDetailsEntity _gi = new C10001_GeneralInfoDetailsEntity();
            _gi = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt)[0];
            date.EditValue = _gi.Date;
            branch.EditValue = (branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(_gi.Branch)));
            // The village lookup is set from AccountId, and the director text from Executive.
            luevillage.EditValue = (luevillage.Properties.GetKeyValueByDisplayText(luevillage.Properties.GetDisplayText(_gi.AccountId)));
            txtDirector.Text = _gi.Executive;
            remarks.Text = _gi.Remarks;

            return true;
        }


        #endregion
        #endregion

        #region DepositDetails

        public DataSet GetFormLoadRDReceipt(JObject data)
        {
            // A new APISharesClosingController is created on every call.
            TestWebApi.APISharesClosingController objSharesClosing = new TestWebApi.APISharesClosingController();
            return objSharesClosing.GetFormLoadRDReceipt(data);
        }

        #endregion

        #region Credit Approval Certificate
        public bool VerifyLoanApprovalDataExistOrNot(Int32 vNumber, string vSeries)
        {
            // True when some '230048' transaction has a BillReference equal to a '230047' loan
            // application's series, a space and its number. Example: vSeries "LA" and vNumber 5
            // match BillReference "LA 5".
            string strSql = "Select * From [13001_LoanApplication] a join [10001_TransIDDetails] b on a.TransId=b.TransId Join [10001_GeneralInfoDetails] c on c.TransId=a.TransId where b.TransType='230048' and  BillReference in (Select b.VSeries+' '+CONVERT(nvarchar(50),b.vnumber) From [13001_LoanApplication] a join [10001_TransIDDetails] b on a.TransId=b.TransId where b.TransType='230047' and b.VSeries='" + EscapeSql(vSeries) + "' and b.VNumber='" + vNumber.ToString() + "')";
            DataTable dtt = objTC.GetDataTableUsingQry(strSql.ToString());
            if (dtt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool VerifyLoanApprovalDataExistOrNot(string TransId)
        {
            // The same test, but the '230047' application is picked by its TransId instead of by
            // series and number.
            string strSql = "Select * From [13001_LoanApplication] a join [10001_TransIDDetails] b on a.TransId=b.TransId Join [10001_GeneralInfoDetails] c on c.TransId=a.TransId where b.TransType='230048' and  BillReference in (Select b.VSeries+' '+CONVERT(nvarchar(50),b.vnumber) From [13001_LoanApplication] a join [10001_TransIDDetails] b on a.TransId=b.TransId where b.TransType='230047' and b.TransId='" + EscapeSql(TransId) + "')";
            DataTable dtt = objTC.GetDataTableUsingQry(strSql.ToString());
            if (dtt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        #endregion

    }
}

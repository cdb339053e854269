/*
 * Fills DevExpress grids and lookup editors from SQL built with StringBuilder, forwards JSON
 * payloads to deposit, MSR and interest-calculation API objects, and builds or stores audit status
 * records. The grid-filling methods share one pattern: empty the DataTable the GridControl is
 * bound to, add one blank row per source row, then write each cell by row index through the
 * GridView. The grid must therefore already be bound to a DataTable with the target columns. Text
 * arguments are passed through EscapeSqlValue before being concatenated into a query, and audit
 * records take the logged-in user from FrmLogin.LogInUserId.
 */
using System;
using DevExpress.XtraEditors;
using System.Data;
using TestWebApi;
using System.Text;
using Entities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        public void GetUpdatestock(string GroupId, GridControl gcgrid, GridView gvgrid)
        {
            StringBuilder sb = new StringBuilder();
            // Lists products (master type '1203', leaf nodes) that have a UOM assignment with a
            // percentage row and a '1204' assignment. The left join on the stock ledger combined
            // with "st.Productid is null" keeps only products with no stock ledger rows yet.
            // ConversionFactor falls back to 0 through isnull.
            sb.AppendLine(" select mt.Name,mt.NodeId[PID],amd.MasterId[PBID],ParentiD,Pamd.Assignmaster[UOM],isnull(pp.Percentage,0)[ConversionFactor]  from  masterdetails mt ");
            sb.AppendLine(" inner join [10001_AssignMasterDetails] Pamd on Pamd.MasterId=mt.Nodeid  and Pamd.mastertype=mt.MasterType ");
            sb.AppendLine(" inner join [10001_PercentageDetails] pp on pp.MasterId=Pamd.Assignmaster  and pp.mastertype='1205' ");
            sb.AppendLine(" inner join [10001_AssignMasterDetails] amd on amd.Assignmaster=mt.Nodeid  and amd.mastertype='1204' ");
            sb.AppendLine(" left join  [12001_StockLedgerDetails] st on mt.Nodeid=st.Productid ");
            sb.AppendLine(" where mt.mastertype='1203'  and st.Productid is null and nodetype=0    ");
            // The group filter is added only for a real group; null, empty or "-1" returns
            // products from every group.
            if (GroupId != null && GroupId != "-1" && GroupId != string.Empty)
            {
                sb.AppendLine("  and parentiD ='" + EscapeSqlValue(GroupId) + "' ");
            }
            sb.AppendLine("  order by Name ");

            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            // If the query returns no rows, the grid keeps its old contents and is not cleared.
            if (dt.Rows.Count > 0)
            {
                // Reuses the bound table so the grid keeps its columns; this cast fails if the
                // DataSource is not a DataTable.
                DataTable dt2 = (DataTable)gcgrid.DataSource;
                if (dt2.Rows.Count > 0)
                { dt2.Rows.Clear(); }
                // The blank rows are added first so that row handles 0 to n-1 exist before
                // SetRowCellValue writes into them in the next loop.
                for (var x = 0; x < dt.Rows.Count; x++)
                {
                    DataRow row = dt2.NewRow();
                    dt2.Rows.Add(row);
                }
                for (var t = 0; t < dt.Rows.Count; t++)
                {
                    gvgrid.SetRowCellValue(t, "PI", dt.Rows[t]["PID"]);
                    gvgrid.SetRowCellValue(t, "SPI", dt.Rows[t]["Name"]);
                    gvgrid.SetRowCellValue(t, "PB", dt.Rows[t]["PBID"]);
                    // MRP and Qty start at decimal zero for the user to fill in.
                    gvgrid.SetRowCellValue(t, "MRP", 0m);
                    gvgrid.SetRowCellValue(t, "Qty", 0m);
                    gvgrid.SetRowCellValue(t, "C", dt.Rows[t]["ConversionFactor"]);
                }
            }
        }

        public void GetUpdateDescription(string GroupId, GridControl gcgrid, GridView gvgrid)
        {
            StringBuilder sb = new StringBuilder();
            // The left join keeps products that have no general-details row, and isnull turns
            // their missing ShortName and Description into empty strings.
            sb.AppendLine(" select mt.Name,mt.NodeId[PID],isnull(mg.ShortName,'')[ShortName],isnull(mg.[Description],'')[Description] from  masterdetails mt ");
            sb.AppendLine(" left join MasterGeneralDetails mg on mg.MasterName=mt.NodeiD ");
            sb.AppendLine(" where mt.mastertype='1203' and nodetype=0 ");
            if (GroupId != null && GroupId != "-1" && GroupId != string.Empty)
            {
                sb.AppendLine("  and parentiD ='" + EscapeSqlValue(GroupId) + "' ");
            }
            sb.AppendLine("  order by Name ");

            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            // As in GetUpdatestock, an empty result leaves the grid unchanged.
            if (dt.Rows.Count > 0)
            {
                DataTable dt2 = (DataTable)gcgrid.DataSource;
                if (dt2.Rows.Count > 0)
                { dt2.Rows.Clear(); }
                for (var x = 0; x < dt.Rows.Count; x++)
                {
                    DataRow row = dt2.NewRow();
                    dt2.Rows.Add(row);
                }
                for (var t = 0; t < dt.Rows.Count; t++)
                {
                    gvgrid.SetRowCellValue(t, "SPI", dt.Rows[t]["Name"]);
                    gvgrid.SetRowCellValue(t, "PI", dt.Rows[t]["PID"]);
                    gvgrid.SetRowCellValue(t, "SN", dt.Rows[t]["ShortName"]);
                    gvgrid.SetRowCellValue(t, "Des", dt.Rows[t]["Description"]);
                }
            }
        }



        /// <summary>
        /// This method and the ones after it are thin pass-throughs: each hands the JSON payload to
        /// objAPIDepositDetails (or objAPIMSR for MSR) and returns that object's result unchanged.
        /// </summary>
        public string InsertDepositDetails(JObject data)
        {
            return objAPIDepositDetails.insertData(data);
        }

        public string InsertImportDepositsData(JObject data)
        {
            return objAPIDepositDetails.InsertImportData(data);
        }

        public string ImportOpeningLedgerDetails(JObject data)
        {
            return objAPIDepositDetails.ImportOpeningLedgerDetails(data);
        }

        public string ImportDepositPaidLedgers(JObject data)
        {
            return objAPIDepositDetails.ImportDepositPaidLedgers(data);
        }

        public string ImportTranslateText(JObject data)
        {
            return objAPIDepositDetails.ImportTranslateText(data);
        }

        public string ImportGaurantors(JObject data)
        {
            return objAPIDepositDetails.ImportGaurantors(data);
        }

        public string ImportGoldLoanDetails(JObject data)
        {
            return objAPIDepositDetails.ImportGoldLoanDetails(data);
        }

        public string InsertFixDateDetails(JObject data)
        {
            return objAPIDepositDetails.InsertFixDateDetails(data);
        }

        /// <summary>
        /// The controller name differs from the API method it calls, InsertImportMilkOpeningLiters.
        /// </summary>
        public string ImportMilkOpeningLiters(JObject data)
        {
            return objAPIDepositDetails.InsertImportMilkOpeningLiters(data);
        }

        public DataSet GetDepositDetails(JObject data)
        {
            return objAPIDepositDetails.RetriveData(data);
        }

        public string InsertMSRDetails(JObject data)
        {
            return objAPIMSR.InsertImportData(data);
        }


        #region LoanGeneralDetails
        /// <summary>
        /// Returns the EMI settings for one account. A reschedule row wins over the original
        /// values: EMI and RoundOffEMI come from the reschedule, otherwise from the loan general
        /// details. The round-off principal and interest come from the reschedule, then the EMI
        /// details, then 0. An account with several reschedule rows yields one result row for each.
        /// </summary>
        public DataTable GetLoanEMIDetails(string AccountNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select isnull(c.EMI,a.EMI)EMI,isnull(c.RoundOffEMI,a.RoundOffEMI)RoundOffEMI,isnull(isnull(c.RoundOffPrinciple, b.RoundOffPrinciple),0)RoundOffPrinciple,isnull(isnull(c.RoundOffIntrest, b.RoundOffIntrest),0)RoundOffIntrest,InterestType,at.loanType ");
            sb.AppendLine(" from [13001_LoanGeneralDetails] a ");
            sb.AppendLine(" inner join [13001_AccountTypeDetails] at on a.loantype=at.masterId ");
            sb.AppendLine(" left join [13001_LoanEMIDetails] b on a.transid=b.transid ");
            sb.AppendLine(" left join [13001_LoanRescheduleDetails] c on a.accountNo=c.AccountNo ");
            sb.AppendLine(" where a.accountno='" + EscapeSqlValue(AccountNo) + "' ");

            return objTC.GetDataTableUsingQry(sb.ToString());
        }


        #endregion

        #region Multiple Account Transaction new

        /// <summary>
        /// Converts the supplied table to entities and shows them in the grid. The transId
        /// parameter is not read. Unlike GetUpdatestock, the grid is cleared even when the list is
        /// empty, and the method always returns true.
        /// </summary>
        public bool RetriveOtherAccountDetailsMLR(string transId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C13001_OtherAccountDetailsEntity> _OtherAccountList = new List<C13001_OtherAccountDetailsEntity>();

            _OtherAccountList = GeneralController.DataTableToList<C13001_OtherAccountDetailsEntity>(dtt);
            DataTable dt2 = (DataTable)grid.DataSource;
            if (dt2.Rows.Count > 0)
            { dt2.Rows.Clear(); }

            // The same cleared table is assigned back as the DataSource before any rows are added.
            grid.DataSource = dt2;

            if (_OtherAccountList.Count > 0)
            {
                for (var x = 0; x < _OtherAccountList.Count; x++)
                {
                    DataRow row = dt2.NewRow();
                    dt2.Rows.Add(row);
                }

                grid.DataSource = dt2;

                // Row j of the grid is filled from the j-th entity, matching the blank rows added
                // just above.
                for (var j = 0; j < _OtherAccountList.Count; j++)
                {
                    gview.SetRowCellValue(j, "AI", _OtherAccountList[j].Account);
                    gview.SetRowCellValue(j, "ANo", _OtherAccountList[j].AccountNo);
                    gview.SetRowCellValue(j, "C", _OtherAccountList[j].Customer);
                    gview.SetRowCellValue(j, "Amt", _OtherAccountList[j].Amount);
                    gview.SetRowCellValue(j, "Narr", _OtherAccountList[j].Narration);
                    gview.SetRowCellValue(j, "Bal", _OtherAccountList[j].Balance);
                    gview.SetRowCellValue(j, "RowId", _OtherAccountList[j].RowId);
                }
            }

            return true;
        }

        #endregion Multiple Account Transaction new

        #region AuditDetails

        /// <summary>
        /// Saves a pending audit status row (Status false) for the transaction under the current
        /// user. It returns true no matter what objTC.InsertAuditStatusDetails does.
        /// </summary>
        public bool InsertAuditStatusDetail(string TransId)
        {
            C10001_AuditStatusDetailsEntity _AuditStatusEntity = new C10001_AuditStatusDetailsEntity();

            _AuditStatusEntity.TransId = TransId;
            _AuditStatusEntity.Status = false;
            _AuditStatusEntity.UserId = FrmLogin.LogInUserId;

            objTC.InsertAuditStatusDetails(_AuditStatusEntity);

            return true;
        }

        /// <summary>
        /// Builds an unsaved pending entity with an empty TransId. It does not write to the
        /// database despite its name.
        /// </summary>
        public C10001_AuditStatusDetailsEntity InsertAuditStatusDetail()
        {
            return new C10001_AuditStatusDetailsEntity()
            {
                TransId = "",
                Status = false,
                UserId = FrmLogin.LogInUserId
            };
        }

        /// <summary>
        /// Builds the same unsaved pending entity as InsertAuditStatusDetails(string); the caller
        /// is responsible for persisting it.
        /// </summary>
        public C10001_AuditStatusDetailsEntity InsertAuditStatusDetailNew(string TransId)
        {
            return new C10001_AuditStatusDetailsEntity()
            {
                TransId = TransId,
                Status = false,
                UserId = FrmLogin.LogInUserId
            };

        }

        public C10001_AuditStatusDetailsEntity InsertAuditStatusDetails(string TransId)
        {
            return new C10001_AuditStatusDetailsEntity()
            {
                TransId = TransId,
                Status = false,
                UserId = FrmLogin.LogInUserId
            };
        }

        /// <summary>
        /// Passes the current user along with the transaction and status, and always returns true.
        /// </summary>
        public bool updateAuditStatusDetails(string TransId, bool Status)
        {
            objTC.updateAuditStatusDetails(FrmLogin.LogInUserId, TransId, Status);

            return true;
        }

        public bool DeleteAuditStatusDetails(string TransId)
        {
            return objTC.DeleteAuditStatusDetails(TransId);
        }

        /// <summary>
        /// Marks every grid data row whose "S" cell is checked as audited, using the transaction in
        /// its "TT" cell. Rows whose "S" is null or DBNull are skipped before Convert.ToBoolean is
        /// called on it. This calls the two-argument objTC overload, so no user id is passed.
        /// </summary>
        public bool updateAuditStatusDetails(GridView gvView)
        {
            for (var i = 0; i < gvView.DataRowCount; i++)
            {
                if ((gvView.GetRowCellValue(i, "S")) != System.DBNull.Value && (gvView.GetRowCellValue(i, "S")) != null && Convert.ToBoolean(gvView.GetRowCellValue(i, "S")))
                {
                    objTC.updateAuditStatusDetails(Convert.ToString(gvView.GetRowCellValue(i, "TT")), true);
                }
            }

            return true;
        }

        /// <summary>
        /// Collects one audit detail per checked row under the auditing transaction TransId. Each
        /// detail holds the audited transaction "TT", its user "U" and the remark "R".
        /// InsertAuditDetails is called even when no row is checked and the list is empty.
        /// </summary>
        public bool InsertAuditDetail(string TransId, GridView gvView)
        {
            List<C10001_AuditDetailsEntity> _AuditStatusList = new List<C10001_AuditDetailsEntity>();

            for (var i = 0; i < gvView.DataRowCount; i++)
            {
                if ((gvView.GetRowCellValue(i, "S")) != System.DBNull.Value && (gvView.GetRowCellValue(i, "S")) != null && Convert.ToBoolean(gvView.GetRowCellValue(i, "S")))
                {
                    C10001_AuditDetailsEntity _AuditStatusEntity = new C10001_AuditDetailsEntity();
                    _AuditStatusEntity.TransId = TransId;
                    _AuditStatusEntity.Status = true;

                    _AuditStatusEntity.TTransId = Convert.ToString(gvView.GetRowCellValue(i, "TT"));
                    _AuditStatusEntity.TUserId = Convert.ToString(gvView.GetRowCellValue(i, "U"));
                    _AuditStatusEntity.Remark = Convert.ToString(gvView.GetRowCellValue(i, "R"));
                    _AuditStatusList.Add(_AuditStatusEntity);
                }
            }
            objTC.InsertAuditDetails(_AuditStatusList);

            return true;
        }

        #endregion AuditDetails


        /// <summary>
        /// Binds the account lookup to the first table from LoadAccountNos(""). A "Select" row with
        /// Id "-1" is placed at index 0, so the table must have Id, AccountNo, Name, Old AccountNo
        /// and MobileNo columns. If no table comes back, the editor is left untouched.
        /// </summary>
        public void LoadAccountDetailsCombo(SearchLookUpEdit cmb)
        {
            DataSet _DataSet = LoadAccountNos("");

            if (_DataSet.Tables.Count > 0)
            {
                DataTable dtt = _DataSet.Tables[0];
                DataRow row = dtt.NewRow();
                row["Id"] = "-1";
                row["AccountNo"] = "Select";
                row["Name"] = "Select";
                row["Old AccountNo"] = "Select";
                row["MobileNo"] = "Select";
                dtt.Rows.InsertAt(row, 0);

                cmb.Properties.DisplayMember = "AccountNo";
                cmb.Properties.ValueMember = "Id";
                cmb.Properties.DataSource = dtt;
                cmb.Properties.PopulateViewColumns();
                // Id stays the value member but is hidden, and the find panel searches all
                // columns.
                cmb.Properties.View.Columns["Id"].Visible = false;
                cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                cmb.Properties.NullText = "Select";
            }
        }

        /// <summary>
        /// Returns the first cell of the first table as text only when it is non-null, non-empty
        /// and a number above zero. For example, "125" gives "125", while "0" gives "". Any
        /// exception, such as a non-numeric value failing Convert.ToDecimal or a result with no
        /// tables, also gives "".
        /// </summary>
        public string GetMemberNo(string ID)
        {
            try
            {
                DataSet _DataSet = new DataSet();

                _DataSet = GetMemberNoData(ID);

                if (_DataSet.Tables[0].Rows.Count > 0)
                {
                    if (_DataSet.Tables[0].Rows[0][0] != System.DBNull.Value && _DataSet.Tables[0].Rows[0][0] != null && System.Convert.ToString(_DataSet.Tables[0].Rows[0][0]) != string.Empty && System.Convert.ToDecimal(_DataSet.Tables[0].Rows[0][0]) > 0)
                    {
                        return System.Convert.ToString(_DataSet.Tables[0].Rows[0][0]);
                    }
                }
            }

            catch (System.Exception)
            {
                return "";
            }

            return "";

        }

        /// <summary>
        /// Returns the executive (AUOM) assigned to the account, or "-1" when there is no row, the
        /// value is empty or the lookup throws. A SQL NULL is already mapped to '-1' by isnull.
        /// Only the first row is read.
        /// </summary>
        public string GetExcutives(string Account)
        {
            try
            {
                DataTable _DataTable = new DataTable();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" select isnull(AUOM,'-1')[Executive] from [10001_AssignAUOM] where MasterId='" + EscapeSqlValue(Account) + "'");

                _DataTable = objTC.GetDataTableUsingQry(sb.ToString());

                if (_DataTable.Rows.Count > 0)
                {
                    if (_DataTable.Rows[0][0] != System.DBNull.Value && _DataTable.Rows[0][0] != null && System.Convert.ToString(_DataTable.Rows[0][0]) != string.Empty)
                    {
                        return System.Convert.ToString(_DataTable.Rows[0][0]);
                    }
                }
            }

            catch (System.Exception)
            {
                return "-1";
            }
            return "-1";
        }
        
        /// <summary>
        /// A new APIInterestCalculationDetails is created for each call; no instance is shared
        /// between these three methods.
        /// </summary>
        public string InsertInterestCalculation(JObject data)
        {
            var AI = new APIInterestCalculationDetails();
            return AI.insertData(data);
        }


        public DataSet GetInterestCalculation(JObject data)
        {
            var AI = new APIInterestCalculationDetails();
            return AI.RetriveData(data);
        }

        public DataSet GetFormLoadInterestCalculation(JObject data)
        {
            var AI = new APIInterestCalculationDetails();
            return AI.GetFormLoadInterestCalculation(data);
        }


        /// <summary>
        /// True only when the first account assigned to the customer under master type '1302'
        /// matches Account exactly as a string. Missing rows, empty values and exceptions all give
        /// false, and any later assigned rows are not compared.
        /// </summary>
        public bool VerifyCustomer(string Customer, string Account)
        {
            try
            {
                DataTable _DataTable = new DataTable();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" select AssignMaster[Account] from [10001_AssignMasterDetails] where  MasterType='1302' and MasterId='" + EscapeSqlValue(Customer) + "' ");

                _DataTable = objTC.GetDataTableUsingQry(sb.ToString());

                if (_DataTable.Rows.Count > 0)
                {
                    if (_DataTable.Rows[0][0] != System.DBNull.Value && _DataTable.Rows[0][0] != null && System.Convert.ToString(_DataTable.Rows[0][0]) != string.Empty)
                    {
                        if (System.Convert.ToString(_DataTable.Rows[0][0]) == Account)
                        {
                            return true;
                        }
                    }
                }
            }

            catch (System.Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Loads deposit accounts when Type is "DP" and loan accounts for any other value. The raw
        /// account number becomes the hidden Id, and the name returned by dbo.getnamebyid is shown
        /// as AccountNo. Results go through the temp table #tt, which the same batch drops.
        /// </summary>
        public void LoadUpdateMembernoAccountDetails(CustomSearchLookUpEditEdit cmb, string Type)
        {
            StringBuilder sb = new StringBuilder();

            if (Type == "DP")
            {
                sb.AppendLine("\tselect distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],                             ");
                sb.AppendLine("\tcase when st.[Status]=1 then 'Open' else 'Close' end [Status]  \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("\tinto #tt \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("\tfrom [13001_DepositGeneralDetails] a  \t\t \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("\tinner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("\tleft join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName  \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("\tinner join [13001_AccountTypeDetails] atd on atd.masterId=b.AccountId \t\t\t\t\t\t\t\t\t\t\t\t \t\t\t\t   ");
                sb.AppendLine("\tinner join [13001_AccountStatusDetails]  st on st.AccountNo=a.AccountNo \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("\tleft join [13001_DepositRenewalDetails] ren on ren.TransId=a.TransId\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("\tleft join [13001_LoanDepositDetails] dd on dd.DepositNo=a.AccountNo\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
                sb.AppendLine("    left join [13001_DepositRenewalDetails] ren1 on ren1.OldAccountNo=a.AccountNo ");
                // For deposits, keeps account types flagged Deposit and drops deposits linked in
                // LoanDepositDetails. It also requires the renewal amount type to be null or '1',
                // and drops accounts that appear as the old account of a renewal.
                sb.AppendLine("\twhere atd.Deposit=1 and dd.Depositno is null and\t(ren.AmountType is null or ren.AmountType='1')  and ren1.OldAccountNo is null \t\t\t\t\t\t\t\t \t   ");
                // Sorts account numbers as zero-padded text so that numeric parts order by value.
                // When the first character is a letter, it is kept and the rest is padded to 9
                // digits, so "A12" sorts as "A000000012". Otherwise the whole value is padded to
                // 10, so "45" sorts as "0000000045". Rows with an empty Name are dropped.
                sb.AppendLine("\tselect * from #tt where Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'    ");
                sb.AppendLine("\t+ substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end drop table #tt \t\t\t\t\t\t   ");
            }
            else
            {
                sb.AppendLine(" select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],case when st.[Status]=1 then 'Open' else 'Close' end [Status]  ");
                sb.AppendLine(" into #tt from [13001_LoanGeneralDetails] a  ");
                sb.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                // For loans, keeps account types flagged Loan whose SubLoanType is not '2' or '7',
                // and uses the same temp-table sort.
                sb.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType  inner join [13001_AccountStatusDetails] st on st.AccountNo=a.AccountNo where atd.Loan=1 and atd.SubLoanType not in ('2','7') ");
                sb.AppendLine(" select * from #tt where Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
                sb.AppendLine(" drop table #tt ");
            }
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            // The "Select" placeholder requires Id, AccountNo, Name and Status columns in the
            // result; it goes at index 0 and is preselected by EditValue "-1".
            DataRow row = dt.NewRow();
            row["Id"] = "-1";
            row["AccountNo"] = "Select";
            row["Name"] = "Select";
            row["Status"] = "Select";

            dt.Rows.InsertAt(row, 0);

            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.EditValue = "-1";
        }


    }

}

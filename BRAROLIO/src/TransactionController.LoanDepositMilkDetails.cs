/*
 * Moves transaction detail records between DevExpress editors and grids on a form and the data
 * calls on objTC, all keyed by TransId: loan opening figures, board details, EMI round-offs,
 * interest-calculation headers and rows, deposit member rows and milk collection rows. Each loader
 * comes in two forms, one that fetches through objTC and one that converts a DataTable the caller
 * supplies through GeneralController.DataTableToList. Single-record loaders copy only the first
 * record into the editors, while grid loaders empty the grid's own DataTable, add one blank row
 * per record and then fill the cells through the view. Each saver with IsUpdate set first deletes
 * what is stored for the TransId and only then builds entities from editors or grid rows and
 * inserts them, so an update replaces rows rather than duplicating them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Entities;
using TestWebApi;
using System.Transactions;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Fills the loan opening editors from the first record returned by
        /// objTC.GettingLoanOpeningDetails; when there are no records the editors keep whatever
        /// they showed before, and the method returns string.Empty on every path.
        /// </summary>
        public string RetriveLoanOpeningDetail(string TransId, TextEdit txtopeningBalance, TextEdit txtpendingInstallments, TextEdit txtprinciplePending, TextEdit txtintPendings, DateEdit LICD, DateEdit PLICD)
        {
          
                string strError = string.Empty;
                List<C13001_LoanOpeningDetailsEntity> _ID = new List<C13001_LoanOpeningDetailsEntity>();
                var data = objTC.GettingLoanOpeningDetails(TransId);
                // A null result from objTC is treated like an empty result, so _ID stays an empty
                // list and the Count check below skips every assignment.
                if (data != null)
                {
                    _ID = data.ToList();

                }

                if (_ID.Count > 0)
                {
                    // Only the opening balance is fixed to two decimals, so 1500 shows as
                    // "1500.00", while the pending figures below use the default ToString of their
                    // type.
                    txtopeningBalance.Text = _ID[0].OpeningBalance.ToString("0.00");
                    txtpendingInstallments.Text = _ID[0].PendingInstallments.ToString();
                    txtprinciplePending.Text = _ID[0].PrinciplePending.ToString();
                    txtintPendings.Text = _ID[0].IntesestPending.ToString();
                    LICD.EditValue = _ID[0].LastIntCalDate;
                    PLICD.EditValue = _ID[0].PenalLastIntCalDate;

                }

                return strError;
        }
        /// <summary>
        /// Same as the fetching overload but reads from a DataTable already loaded by the caller,
        /// and also fills the paid penalty and opening penal interest editors; TransId is not used
        /// to select rows, so dt must already hold the wanted record first.
        /// </summary>
        public string RetriveLoanOpeningDetail(string TransId, DataTable dt, TextEdit txtopeningBalance, TextEdit txtpendingInstallments, TextEdit txtprinciplePending, TextEdit txtintPendings, DateEdit LICD, TextEdit txtPaidPenalty, TextEdit txtOpeningPenalInterest, DateEdit PLICD)
        {

            string strError = string.Empty;
            List<C13001_LoanOpeningDetailsEntity> _ID = new List<C13001_LoanOpeningDetailsEntity>();

            // DataTableToList maps the table's rows to entities; the list it returns replaces the
            // empty list created above.
            _ID = GeneralController.DataTableToList<C13001_LoanOpeningDetailsEntity>(dt);

            if (_ID.Count > 0)
            {
                txtopeningBalance.Text = _ID[0].OpeningBalance.ToString("0.00");
                txtpendingInstallments.Text = _ID[0].PendingInstallments.ToString();
                txtprinciplePending.Text = _ID[0].PrinciplePending.ToString();
                txtintPendings.Text = _ID[0].IntesestPending.ToString();
                LICD.EditValue = _ID[0].LastIntCalDate;
                txtPaidPenalty.Text = _ID[0].PaidPenalty.ToString();
                txtOpeningPenalInterest.Text = _ID[0].OpeningPenalInterest.ToString();
                // A penal date equal to 01-01-0001 is taken as never set, so the penal editor
                // shows the last interest calculation date instead; for example a record with
                // LastIntCalDate 31-03 and penal date 01-01-0001 shows 31-03 in both date editors.
                PLICD.EditValue = _ID[0].PenalLastIntCalDate == DateTime.Parse("01-01-0001")? _ID[0].LastIntCalDate: _ID[0].PenalLastIntCalDate;

            }

            return strError;
        }

        /// <summary>
        /// These three delete methods pass the TransId straight to objTC and return its result
        /// unchanged.
        /// </summary>
        public bool DeleteLoanOpeningDetails(string TransId)
        {
            return objTC.DeleteLoanOpeningDetails(TransId);
        }
        public bool DeleteBoardDetails(string TransId)
        {
            return objTC.DeleteBoardDetails(TransId);
        }
        public bool DeleteLoanOtherDetails(string TransId)
        {
            return objTC.DeleteLoanOtherDetails(TransId);
        }
        /// <summary>
        /// Saves the single board record for a TransId and returns true once the insert call
        /// completes, without looking at any result from objTC.
        /// </summary>
        public bool InsertBoardDetail(string TransId, DateTime meatingDate, string details, bool IsUpdate)
        {
                // On update the stored board record is removed first, so that re-saving the same
                // TransId leaves one record rather than two.
                if (IsUpdate)
                {
                    objTC.DeleteBoardDetails(TransId);
                }
                // Only TransId, MeetingDate and Details are set here; the declaration and credit
                // limit properties read by the DataTable overload of RetriveBoardDetails are left
                // unset by this method.
                C13001_BoardDetailsEntity _tMaster = new C13001_BoardDetailsEntity();
                _tMaster.TransId = TransId;
                _tMaster.MeetingDate = meatingDate;
                _tMaster.Details = details;
                objTC.InsertBoardDetails(_tMaster);

                return true;
        }
        /// <summary>
        /// Shows the first board record from objTC.GettingBoardDetails in the meeting date and
        /// details editors, and leaves both untouched when nothing is found.
        /// </summary>
        public void RetriveBoardDetails(string TransId, DateEdit meetingDate, TextEdit txtDetails)
        {
                List<C13001_BoardDetailsEntity> _ID = new List<C13001_BoardDetailsEntity>();
                var data = objTC.GettingBoardDetails(TransId);
                if (data != null)
                {
                    _ID = data.ToList();

                }
                if (_ID.Count > 0)
                {
                    meetingDate.EditValue = _ID[0].MeetingDate;
                    txtDetails.Text = _ID[0].Details;


                }
           
        }
        /// <summary>
        /// Loads board details from a caller-supplied DataTable, filling the declaration, credit
        /// limit, loan application and drawal editors as well as the meeting date and details;
        /// TransId plays no part in choosing the row.
        /// </summary>
        public void RetriveBoardDetails(string TransId, DataTable dt, DateEdit meetingDate, DateEdit DeclarationDate, TextEdit txtDetails, TextEdit txtDeclarationNo, TextEdit txtDeclarationAmount,
            TextEdit txtCreditLimitNo, TextEdit txtLoanApplicationNo, TextEdit txtDrawalNo, DateEdit deCreditLimitDate, TextEdit txtCreditLimitAmount)
        {
            List<C13001_BoardDetailsEntity> _ID = new List<C13001_BoardDetailsEntity>();

            _ID = GeneralController.DataTableToList<C13001_BoardDetailsEntity>(dt);

            if (_ID.Count > 0)
            {
                meetingDate.EditValue = _ID[0].MeetingDate;
                DeclarationDate.EditValue = _ID[0].DeclarationDate;
                txtDetails.Text = _ID[0].Details;
                txtDeclarationNo.Text = _ID[0].DeclarationNo;
                // Both amounts are shown with two decimals, so a declaration amount of 25000
                // appears as "25000.00".
                txtDeclarationAmount.Text = _ID[0].DeclarationAmount.ToString("0.00");

                txtCreditLimitNo.Text = _ID[0].CreditLimitNo;
                txtLoanApplicationNo.Text = _ID[0].LoanApplicationNo;
                txtDrawalNo.Text = _ID[0].DrawalNo;
                deCreditLimitDate.EditValue = _ID[0].CreditLimitDate;
                txtCreditLimitAmount.Text = _ID[0].CreditLimitAmount.ToString("0.00");


            }

        }

        /// <summary>
        /// Copies the principal and interest round-off values of the first EMI record from
        /// objTC.GettingAllLoanEMIDetails into the two editors; later records are ignored and the
        /// method returns string.Empty on every path.
        /// </summary>
        public string RetriveLoanEMIDetails(string TransId, TextEdit txtRoundOffPrinciple, TextEdit txtRoundoffIntres)
        {
                string strError = string.Empty;
                List<C13001_LoanEMIDetailsEntity> _ID = new List<C13001_LoanEMIDetailsEntity>();
                var data = objTC.GettingAllLoanEMIDetails(TransId);
                if (data != null)
                {
                    _ID = data.ToList();

                }


                if (_ID.Count > 0)
                {

                    txtRoundOffPrinciple.Text = _ID[0].RoundOffPrinciple.ToString();
                    txtRoundoffIntres.Text = _ID[0].RoundOffIntrest.ToString();

                }

                return strError;
            
        }
        /// <summary>
        /// DataTable form of the EMI loader: converts dt to entities and shows the first one's
        /// round-off values, leaving the editors as they were when dt has no rows.
        /// </summary>
        public string RetriveLoanEMIDetails(string TransId, DataTable dt, TextEdit txtRoundOffPrinciple, TextEdit txtRoundoffIntres)
        {
            string strError = string.Empty;
            List<C13001_LoanEMIDetailsEntity> _ID = new List<C13001_LoanEMIDetailsEntity>();

            _ID = GeneralController.DataTableToList<C13001_LoanEMIDetailsEntity>(dt);

            if (_ID.Count > 0)
            {

                txtRoundOffPrinciple.Text = _ID[0].RoundOffPrinciple.ToString();
                txtRoundoffIntres.Text = _ID[0].RoundOffIntrest.ToString();

            }
            return strError;
           
        }

        /// <summary>
        /// Stores one interest-calculation header built from the given range, account type and
        /// account numbers, deleting the stored header first on update, and returns true once the
        /// insert call completes.
        /// </summary>
        public bool InsertIntCalHeaderDetails(string TransId, DateTime FromDate, DateTime ToDate, string AccountType, string FromAccountNo, string ToAccountNo,int NoOfMonths,bool Individual, bool IsUpdate)
        {
                if (IsUpdate)
                {
                    objTC.DeleteInterestCalculationHeaderDetails(TransId);
                }
                C13001_InterestCalculationHeaderDetailsEntity _tMaster = new C13001_InterestCalculationHeaderDetailsEntity();
                _tMaster.TransId = TransId;
                _tMaster.AccountType = AccountType;
                _tMaster.FromAccountNo = FromAccountNo;
                _tMaster.ToAccountNo = ToAccountNo;
                _tMaster.FromDate = FromDate;
                _tMaster.ToDate = ToDate;
                _tMaster.NoOfMonths = NoOfMonths;
                _tMaster.Individual = Individual;

                objTC.InsertInterestCalculationHeaderDetails(_tMaster);

                return true;
           
        }
        public bool DeleteIntCalHeaderDetails(string TransId)
        {
            return objTC.DeleteInterestCalculationHeaderDetails(TransId);
        }
        /// <summary>
        /// Fills the header editors from the first record of
        /// objTC.GettingInterestCalculationHeaderDetails; with no record every editor, including
        /// the check box, keeps its current value.
        /// </summary>
        public void RetriveIntCalHeaderDetails(string TransId, DateEdit dtFromDate, DateEdit dtToDate, LookUpEdit lueAccountType, TextEdit txtFromAccountNo,
                      TextEdit txtToAccountNo, TextEdit txtNoOfMonths, CheckEdit chkIndividual)
        {

                List<C13001_InterestCalculationHeaderDetailsEntity> _ID = new List<C13001_InterestCalculationHeaderDetailsEntity>();
                var data = objTC.GettingInterestCalculationHeaderDetails(TransId);
                if (data != null)
                {
                    _ID = data.ToList();

                }
                if (_ID.Count > 0)
                {
                    chkIndividual.Checked = _ID[0].Individual;
                    dtFromDate.EditValue = _ID[0].FromDate;
                    dtToDate.EditValue = _ID[0].ToDate;
                    txtFromAccountNo.Text = _ID[0].FromAccountNo.ToString();
                    txtToAccountNo.Text = _ID[0].ToAccountNo.ToString();
                    txtNoOfMonths.Text = _ID[0].NoOfMonths.ToString();

                    // The stored account type is passed through the lookup's display text and back
                    // to a key, so the editor receives the key the lookup itself associates with
                    // that text rather than the raw stored value.
                    lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText(_ID[0].AccountType));


                }

           
        }

        /// <summary>
        /// Saves every row of the deposit grid as one deposit entity for the TransId, replacing the
        /// stored rows first when IsUpdate is set, and returns true after the single insert call.
        /// </summary>
        public bool InsertDepositDetails(string TransId, GridControl gridDeposit, bool IsUpdate)
        {
           
                if (IsUpdate)
                {
                    objTC.DeleteDepositDetails(TransId);
                }
                List<C13001_DepositDetailsEntity> __tDepositBodyEntity = new List<C13001_DepositDetailsEntity>();

                // The grid's DataSource must be a DataTable with MNo, MName and Status columns;
                // any other source makes this cast throw before anything is inserted, although on
                // update the delete above has already run.
                DataTable dtGridpledge = (DataTable)gridDeposit.DataSource;

                for (int i = 0; i < dtGridpledge.Rows.Count; i++)
                {
                    C13001_DepositDetailsEntity _tLoanDepositEntitys = new C13001_DepositDetailsEntity();
                    _tLoanDepositEntitys.TransId = TransId;
                    // A DBNull cell turns into an empty string through ToString, so a blank member
                    // number or name is saved as string.Empty.
                    _tLoanDepositEntitys.MemberNo = string.IsNullOrEmpty(dtGridpledge.Rows[i]["MNo"].ToString()) ? string.Empty : dtGridpledge.Rows[i]["MNo"].ToString();
                    _tLoanDepositEntitys.MemberName = string.IsNullOrEmpty(dtGridpledge.Rows[i]["MName"].ToString()) ? string.Empty : dtGridpledge.Rows[i]["MName"].ToString();
                    // Status falls back to false when the cell is null or DBNull; any other value
                    // goes through Convert.ToBoolean.
                    _tLoanDepositEntitys.Status = Convert.ToBoolean(dtGridpledge.Rows[i]["Status"] != null && dtGridpledge.Rows[i]["Status"] != DBNull.Value ? dtGridpledge.Rows[i]["Status"] : false);
                    // Each save gives every deposit row a new Guid, so RowId values loaded into
                    // the grid are not carried over to the stored rows.
                    _tLoanDepositEntitys.RowId = Guid.NewGuid().ToString();
                    // BodySerialNo is the zero-based position of the row in the grid table, so a
                    // three-row grid is saved as serials 0, 1 and 2.
                    _tLoanDepositEntitys.BodySerialNo = Convert.ToInt32(i);
                    __tDepositBodyEntity.Add(_tLoanDepositEntitys);
                }

                objTC.InsertDepositNumberDetails(__tDepositBodyEntity);

                return true;

           
        }
        public bool DeleteDepositDetails(string TransId)
        {
            return objTC.DeleteDepositDetails(TransId);
        }
        /// <summary>
        /// Replaces the deposit grid's rows with the records from objTC.GettingDepositDetails and
        /// returns true; an empty or null result leaves the grid with no rows.
        /// </summary>
        public bool RetriveDepositDetails(string transId, GridControl gridDeposit, DevExpress.XtraGrid.Views.Grid.GridView gviewDeposit, string operativeType)
        {
           
                List<C13001_DepositDetailsEntity> _RetriveDeposit = new List<C13001_DepositDetailsEntity>();
                var data = objTC.GettingDepositDetails(transId);
                if (data != null)
                {
                    _RetriveDeposit = data.ToList();
                }
                // The grid's existing DataTable is reused so its columns stay as defined, and its
                // rows are cleared before new ones are added.
                DataTable dt = (DataTable)gridDeposit.DataSource;
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                }
                if (_RetriveDeposit.Count > 0)
                {
                    // Blank rows are added first so that each record has a row handle to write to
                    // in the loop below.
                    for (int i = 0; i < _RetriveDeposit.Count; i++)
                    {
                        DataRow drgridrow = dt.NewRow();

                        dt.Rows.Add(drgridrow);

                    }
                    gridDeposit.DataSource = dt;
                    // Cells are written through the view by row handle, so record j lands in the
                    // j-th row as the view orders them; this matches the table order only while
                    // the view is not sorted or filtered.
                    for (int j = 0; j < _RetriveDeposit.Count; j++)
                    {
                        gviewDeposit.SetRowCellValue(j, "MNo", _RetriveDeposit[j].MemberNo);
                        gviewDeposit.SetRowCellValue(j, "MName", _RetriveDeposit[j].MemberName);
                        gviewDeposit.SetRowCellValue(j, "Status", _RetriveDeposit[j].Status);
                        gviewDeposit.SetRowCellValue(j, "RowId", _RetriveDeposit[j].RowId);
                        
                    }
                }

                return true;

           
        }
        /// <summary>
        /// DataTable form of the deposit loader: records come from dtt rather than objTC, and the
        /// grid is rebuilt the same way, with no change when dtt holds no rows except that the grid
        /// is emptied.
        /// </summary>
        public bool RetriveDepositDetails(string transId, DataTable dtt, GridControl gridDeposit, DevExpress.XtraGrid.Views.Grid.GridView gviewDeposit, string operativeType)
        {
            List<C13001_DepositDetailsEntity> _RetriveDeposit = new List<C13001_DepositDetailsEntity>();

            // DataTableToList supplies the records; every later step uses only this list and the
            // grid's own table.
            _RetriveDeposit = GeneralController.DataTableToList<C13001_DepositDetailsEntity>(dtt);

            DataTable dt = (DataTable)gridDeposit.DataSource;

            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            if (_RetriveDeposit.Count > 0)
            {
                for (int i = 0; i < _RetriveDeposit.Count; i++)
                {
                    DataRow drgridrow = dt.NewRow();

                    dt.Rows.Add(drgridrow);

                }
                gridDeposit.DataSource = dt;
                for (int j = 0; j < _RetriveDeposit.Count; j++)
                {
                    gviewDeposit.SetRowCellValue(j, "MNo", _RetriveDeposit[j].MemberNo);
                    gviewDeposit.SetRowCellValue(j, "MName", _RetriveDeposit[j].MemberName);
                    gviewDeposit.SetRowCellValue(j, "Status", _RetriveDeposit[j].Status);
                    gviewDeposit.SetRowCellValue(j, "RowId", _RetriveDeposit[j].RowId);

                }
            }

            return true;


        }
    /// <summary>
    /// Saves every row of the milk grid for the TransId, replacing stored rows on update, and
    /// returns true after the single insert call.
    /// </summary>
    public bool InsertMilkCollectedDetails(string TransId, GridControl gridMilk, bool IsUpdate)
        {
           
                if (IsUpdate)
                {
                    // Removal on update goes through DeleteMilkCollectedDetaileByQry in this class
                    // rather than through objTC.DeleteMilkCollectedDetails, which
                    // DeleteMilkCollectedDetaile below uses.
                    DeleteMilkCollectedDetaileByQry(TransId);
                }

                List<C14001_MilkCollectedDetailsEntity> _tMilkBodyEntity = new List<C14001_MilkCollectedDetailsEntity>();

                DataTable dtGrid = (DataTable)gridMilk.DataSource;

                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    C14001_MilkCollectedDetailsEntity _tMilkEntities = new C14001_MilkCollectedDetailsEntity();
                    _tMilkEntities.TransId = TransId;
                    _tMilkEntities.AccountNo = string.IsNullOrEmpty(dtGrid.Rows[i]["AccNo"].ToString()) ? string.Empty : dtGrid.Rows[i]["AccNo"].ToString();
                    _tMilkEntities.CustomerName = string.IsNullOrEmpty(dtGrid.Rows[i]["CustName"].ToString()) ? string.Empty : dtGrid.Rows[i]["CustName"].ToString();
                    // A blank quantity or amount cell (DBNull, null or empty text) maps to 0, so a
                    // blank cell cannot throw after the update's delete above.
                    _tMilkEntities.QuantityReceived = Convert.ToDecimal(dtGrid.Rows[i]["QtyRcvd"] == DBNull.Value || dtGrid.Rows[i]["QtyRcvd"] == null || dtGrid.Rows[i]["QtyRcvd"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["QtyRcvd"]));
                    _tMilkEntities.Amount1 = Convert.ToDecimal(dtGrid.Rows[i]["Amt1"] == DBNull.Value || dtGrid.Rows[i]["Amt1"] == null || dtGrid.Rows[i]["Amt1"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["Amt1"]));
                    _tMilkEntities.Amount2 = Convert.ToDecimal(dtGrid.Rows[i]["Amt2"] == DBNull.Value || dtGrid.Rows[i]["Amt2"] == null || dtGrid.Rows[i]["Amt2"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["Amt2"]));
                    _tMilkEntities.Amount3 = Convert.ToDecimal(dtGrid.Rows[i]["Amt3"] == DBNull.Value || dtGrid.Rows[i]["Amt3"] == null || dtGrid.Rows[i]["Amt3"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["Amt3"]));
                    _tMilkEntities.Total = Convert.ToDecimal(dtGrid.Rows[i]["Total"] == DBNull.Value || dtGrid.Rows[i]["Total"] == null || dtGrid.Rows[i]["Total"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["Total"]));
                    // An existing RowId in the grid is kept, and only a blank one gets a new Guid,
                    // so rows loaded by RetriveMilkCollected keep their identifiers across saves.
                    _tMilkEntities.RowId = dtGrid.Rows[i]["RowId"] == DBNull.Value || dtGrid.Rows[i]["RowId"] == null || dtGrid.Rows[i]["RowId"].ToString() == string.Empty ? Guid.NewGuid().ToString() : dtGrid.Rows[i]["RowId"].ToString();
                    // The City value is read from the grid column named V, and a blank cell is
                    // saved as string.Empty.
                    _tMilkEntities.City = string.IsNullOrEmpty(dtGrid.Rows[i]["V"].ToString()) ? string.Empty : dtGrid.Rows[i]["V"].ToString();
                   
                    _tMilkBodyEntity.Add(_tMilkEntities);
                }
                // All milk rows are passed to objTC in one list; an empty grid still makes the
                // call, with an empty list.
                objTC.InsertMilkCollectedDetails(_tMilkBodyEntity);
                return true;
        }
        public bool DeleteMilkCollectedDetaile(string TransId)
        {
            return objTC.DeleteMilkCollectedDetails(TransId);
        }
        /// <summary>
        /// Rebuilds the milk grid from objTC.GettingMilkCollectedDetails using the same
        /// blank-row-then-fill steps as the deposit loaders, writing each record's fields into the
        /// matching columns.
        /// </summary>
        public bool RetriveMilkCollected(string transId, GridControl gridDeposit, DevExpress.XtraGrid.Views.Grid.GridView gviewDeposit)
        {
           
                List<C14001_MilkCollectedDetailsEntity> lstMilkCollected = new List<C14001_MilkCollectedDetailsEntity>();
                var data = objTC.GettingMilkCollectedDetails(transId);
                if (data != null)
                {
                    lstMilkCollected = data.ToList();

                }
                DataTable dt = (DataTable)gridDeposit.DataSource;

                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                }
                if (lstMilkCollected.Count > 0)
                {
                    for (int i = 0; i < lstMilkCollected.Count; i++)
                    {
                        DataRow drnewrow = dt.NewRow();

                        dt.Rows.Add(drnewrow);

                    }
                    gridDeposit.DataSource = dt;
                    for (int j = 0; j < lstMilkCollected.Count; j++)
                    {
                        gviewDeposit.SetRowCellValue(j, "AccNo", lstMilkCollected[j].AccountNo);
                        gviewDeposit.SetRowCellValue(j, "CustName", lstMilkCollected[j].CustomerName);
                        gviewDeposit.SetRowCellValue(j, "QtyRcvd", lstMilkCollected[j].QuantityReceived);
                        gviewDeposit.SetRowCellValue(j, "Amt1", lstMilkCollected[j].Amount1);
                        gviewDeposit.SetRowCellValue(j, "Amt2", lstMilkCollected[j].Amount2);
                        gviewDeposit.SetRowCellValue(j, "Amt3", lstMilkCollected[j].Amount3);
                        gviewDeposit.SetRowCellValue(j, "Total", lstMilkCollected[j].Total);
                        // A stored record without a RowId is given a new Guid as it loads, and
                        // InsertMilkCollectedDetails keeps that value on the next save.
                        gviewDeposit.SetRowCellValue(j, "RowId", lstMilkCollected[j].RowId == null || lstMilkCollected[j].RowId == string.Empty? Guid.NewGuid().ToString() : lstMilkCollected[j].RowId);
                        gviewDeposit.SetRowCellValue(j, "V", lstMilkCollected[j].City);
                    
                    }
                }

                return true;

           
        }
        /// <summary>
        /// Saves every interest-calculation grid row for the TransId, deleting stored rows first on
        /// update, and returns true once the single insert call completes.
        /// </summary>
        public bool InsertIntCalDetails(string TransId, GridControl grid, bool IsUpdate)
        {

            if (IsUpdate)
            {
                // The stored rows are deleted before the grid table is read, so the delete has
                // already run even if reading a row throws later.
                objTC.DeleteInterestCalculationDetails(TransId);
            }
            List<C13001_InterestCalculationDetailsEntity> _tIntCalBodyEntity = new List<C13001_InterestCalculationDetailsEntity>();
            DataTable dtGrid = (DataTable)grid.DataSource;
            for (int i = 0; i < dtGrid.Rows.Count; i++)
            {
                C13001_InterestCalculationDetailsEntity objIntCalDetail = new C13001_InterestCalculationDetailsEntity();
                objIntCalDetail.TransId = TransId;
                objIntCalDetail.AccountType = string.IsNullOrEmpty(dtGrid.Rows[i]["AType"].ToString()) ? string.Empty : dtGrid.Rows[i]["AType"].ToString();
                objIntCalDetail.AccountNo = string.IsNullOrEmpty(dtGrid.Rows[i]["ANo"].ToString()) ? string.Empty : dtGrid.Rows[i]["ANo"].ToString();
                objIntCalDetail.Customer = string.IsNullOrEmpty(dtGrid.Rows[i]["C"].ToString()) ? string.Empty : dtGrid.Rows[i]["C"].ToString();
                objIntCalDetail.ToAccountNo = string.IsNullOrEmpty(dtGrid.Rows[i]["TANo"].ToString()) ? string.Empty : dtGrid.Rows[i]["TANo"].ToString();
                // Only DBNull counts as blank in these numeric columns and becomes 0; any other
                // cell value goes to Convert.ToDecimal as it is, so an empty string is not mapped
                // to 0 the way the milk save maps it.
                objIntCalDetail.ROI = Convert.ToDecimal(dtGrid.Rows[i]["ROI"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["ROI"]));
                objIntCalDetail.Amount1 = Convert.ToDecimal(dtGrid.Rows[i]["A1"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A1"]));
                objIntCalDetail.Amount2 = Convert.ToDecimal(dtGrid.Rows[i]["A2"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A2"]));
                objIntCalDetail.Amount3 = Convert.ToDecimal(dtGrid.Rows[i]["A3"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A3"]));
                objIntCalDetail.Amount4 = Convert.ToDecimal(dtGrid.Rows[i]["A4"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A4"]));
                objIntCalDetail.Amount5 = Convert.ToDecimal(dtGrid.Rows[i]["A5"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A5"]));
                objIntCalDetail.Amount6 = Convert.ToDecimal(dtGrid.Rows[i]["A6"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A6"]));
                objIntCalDetail.Amount7 = Convert.ToDecimal(dtGrid.Rows[i]["A7"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A7"]));
                objIntCalDetail.Amount8 = Convert.ToDecimal(dtGrid.Rows[i]["A8"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A8"]));
                objIntCalDetail.Amount9 = Convert.ToDecimal(dtGrid.Rows[i]["A9"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A9"]));
                objIntCalDetail.Amount10 = Convert.ToDecimal(dtGrid.Rows[i]["A10"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A10"]));
                objIntCalDetail.Amount11 = Convert.ToDecimal(dtGrid.Rows[i]["A11"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A11"]));
                objIntCalDetail.Amount12 = Convert.ToDecimal(dtGrid.Rows[i]["A12"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A12"]));
                // Grid columns I1 to I12 fill the entity's D1 to D12, in the same order as A1 to
                // A12 fill Amount1 to Amount12.
                objIntCalDetail.D1 = Convert.ToDecimal(dtGrid.Rows[i]["I1"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I1"]));
                objIntCalDetail.D2 = Convert.ToDecimal(dtGrid.Rows[i]["I2"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I2"]));
                objIntCalDetail.D3 = Convert.ToDecimal(dtGrid.Rows[i]["I3"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I3"]));
                objIntCalDetail.D4 = Convert.ToDecimal(dtGrid.Rows[i]["I4"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I4"]));
                objIntCalDetail.D5 = Convert.ToDecimal(dtGrid.Rows[i]["I5"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I5"]));
                objIntCalDetail.D6 = Convert.ToDecimal(dtGrid.Rows[i]["I6"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I6"]));
                objIntCalDetail.D7 = Convert.ToDecimal(dtGrid.Rows[i]["I7"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I7"]));
                objIntCalDetail.D8 = Convert.ToDecimal(dtGrid.Rows[i]["I8"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I8"]));
                objIntCalDetail.D9 = Convert.ToDecimal(dtGrid.Rows[i]["I9"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I9"]));
                objIntCalDetail.D10 = Convert.ToDecimal(dtGrid.Rows[i]["I10"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I10"]));
                objIntCalDetail.D11 = Convert.ToDecimal(dtGrid.Rows[i]["I11"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I11"]));
                objIntCalDetail.D12 = Convert.ToDecimal(dtGrid.Rows[i]["I12"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I12"]));
                objIntCalDetail.Interest = Convert.ToDecimal(dtGrid.Rows[i]["int"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["int"]));
                objIntCalDetail.AddInterest = Convert.ToDecimal(dtGrid.Rows[i]["Addint"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["Addint"]));
                // The round-off amount is stored as text, with a blank cell saved as string.Empty
                // rather than 0.
                objIntCalDetail.RoundOffAmount = string.IsNullOrEmpty(dtGrid.Rows[i]["ROAmt"].ToString()) ? string.Empty : dtGrid.Rows[i]["ROAmt"].ToString();
                // A blank NetIn maps to 0 and a blank LICD to no date, so a blank cell cannot throw
                // after the update's delete above.
                objIntCalDetail.NetInterest = Convert.ToDecimal(dtGrid.Rows[i]["NetIn"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["NetIn"]));
                objIntCalDetail.Account = string.IsNullOrEmpty(dtGrid.Rows[i]["Acc"].ToString()) ? string.Empty : dtGrid.Rows[i]["Acc"].ToString();
                objIntCalDetail.ContraAccount = string.IsNullOrEmpty(dtGrid.Rows[i]["CAcc"].ToString()) ? string.Empty : dtGrid.Rows[i]["CAcc"].ToString();
                // A blank RowId stays string.Empty here, whereas the milk save generates a new
                // Guid in that case.
                objIntCalDetail.RowId = string.IsNullOrEmpty(dtGrid.Rows[i]["RowId"].ToString()) ? string.Empty : dtGrid.Rows[i]["RowId"].ToString();
                // A DBNull LICD cell gives a null date; any other value must be convertible by
                // Convert.ToDateTime.
                objIntCalDetail.LICDate = dtGrid.Rows[i]["LICD"] is DBNull ? (DateTime?)null : Convert.ToDateTime(dtGrid.Rows[i]["LICD"]);
                // BodySerialNo is the zero-based grid position, matching the numbering used for
                // deposit rows.
                objIntCalDetail.BodySerialNo = i;
                _tIntCalBodyEntity.Add(objIntCalDetail);
            }

            // The whole list goes to objTC in one call after every row has been converted, so a
            // conversion error stops the save before anything is inserted.
            objTC.InsertInterestCalculationDetails(_tIntCalBodyEntity);

            return true;
        }

    }
}

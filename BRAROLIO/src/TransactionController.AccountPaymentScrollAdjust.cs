/*
 * Moves payment, account-payment, deposit-renewal, scroll-adjust and share-ledger detail records
 * between DevExpress grid and lookup editors and the objTC data-access object, keyed by a
 * transaction id. Retrieval methods get entity lists from objTC, or convert a DataTable through
 * GeneralController.DataTableToList. Payment-detail methods clear the grid's bound DataTable, add
 * one blank row per entity, rebind it and write cells by row index, while account-payment methods
 * write into rows the view already holds. Lookup editors are set by turning a stored value into
 * display text and then back into a key. Insert methods read named columns from each GridView data
 * row into entities numbered by row index, and either hand the list to objTC or return it; when
 * IsUpdate is true, the stored rows for the TransId are deleted before inserting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using TestWebApi;
using DevExpress.XtraEditors;
using Entities;
namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Loads the payment details for transId from objTC and rebuilds the grid so it holds
        /// exactly one row per detail. Then it fills the customer, amount, instrument and RowId
        /// columns. The transfer-type editor is taken from the first detail. Always returns true.
        /// </summary>
        public bool RetrivePaymentDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid, LookUpEdit lueTransferType)
        {
            List<C10001_PaymentDetailsEntity> lstPaymentDetails = new List<C10001_PaymentDetailsEntity>();
            // A null result from objTC is treated like an empty list, so the grid is still cleared
            // below.
            var pData = objTC.GettingPDDetails(transId);
            if (pData != null)
            {
                lstPaymentDetails = pData.ToList();
            }
            // The cast requires grid.DataSource to already be a DataTable whose columns include
            // the field names written below, otherwise the cast throws.
            DataTable dtTransactiongrid = (DataTable)grid.DataSource;
            // Clearing happens even when no details were found, so an unknown transId leaves an
            // empty grid rather than the rows of the previous transaction.
            dtTransactiongrid.Rows.Clear();
            grid.DataSource = dtTransactiongrid;
            if (lstPaymentDetails.Count > 0)
            {
                // Only the first detail's TransferType is used. The stored value is turned into
                // its display text with GetDisplayText, and that text is then looked up with
                // GetKeyValueByDisplayText to get the key that becomes EditValue.
                lueTransferType.EditValue = lueTransferType.Properties.GetKeyValueByDisplayText(lueTransferType.Properties.GetDisplayText(lstPaymentDetails[0].TransferType));
                // Blank rows are added first so that row handles 0 to n-1 exist before any
                // SetRowCellValue call. For example, three details give three empty rows with
                // handles 0, 1 and 2.
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    DataRow Dr;
                    Dr = dtTransactiongrid.NewRow();
                    dtTransactiongrid.Rows.Add(Dr);
                }
                // The same table is assigned again after the rows are added, so the view is bound
                // to the grown table before cells are written by handle.
                grid.DataSource = dtTransactiongrid;
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    // Row handle j is paired with list index j, so the values land in the right
                    // rows only while the view shows rows in table order. AI gets Customer and ID
                    // gets InstrumentDate.
                    gview.SetRowCellValue(j, "AI", lstPaymentDetails[j].Customer);
                    gview.SetRowCellValue(j, "Amt", lstPaymentDetails[j].Amount);
                    gview.SetRowCellValue(j, "INo", lstPaymentDetails[j].InstrumentNo);
                    gview.SetRowCellValue(j, "ID", lstPaymentDetails[j].InstrumentDate);
                    gview.SetRowCellValue(j, "IDetails", lstPaymentDetails[j].InstrumentDetails);
                    gview.SetRowCellValue(j, "RowId", lstPaymentDetails[j].RowId);
                }
            }
            return true;
        }
        /// <summary>
        /// Follows the same clear, add rows, rebind and fill sequence as the transId overload, but
        /// takes its details from a DataTable that the caller passes in, converted to entities
        /// through GeneralController.DataTableToList, instead of calling objTC.
        /// </summary>
        public bool RetrivePaymentDetails(DataTable dtt, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid, LookUpEdit lueTransferType)
        {
            List<C10001_PaymentDetailsEntity> lstPaymentDetails = new List<C10001_PaymentDetailsEntity>();
            lstPaymentDetails = GeneralController.DataTableToList<C10001_PaymentDetailsEntity>(dtt);
            DataTable dtTransactiongrid = (DataTable)grid.DataSource;
            // Clearing only when rows exist leads to the same empty table as an unconditional
            // Clear.
            if (dtTransactiongrid.Rows.Count > 0)
            {
                dtTransactiongrid.Rows.Clear();
            }
            grid.DataSource = dtTransactiongrid;
            if (lstPaymentDetails.Count > 0)
            {
                lueTransferType.EditValue = lueTransferType.Properties.GetKeyValueByDisplayText(lueTransferType.Properties.GetDisplayText(lstPaymentDetails[0].TransferType));
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    DataRow Dr;
                    Dr = dtTransactiongrid.NewRow();
                    dtTransactiongrid.Rows.Add(Dr);
                }
                grid.DataSource = dtTransactiongrid;
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    gview.SetRowCellValue(j, "AI", lstPaymentDetails[j].Customer);
                    gview.SetRowCellValue(j, "Amt", lstPaymentDetails[j].Amount);
                    gview.SetRowCellValue(j, "INo", lstPaymentDetails[j].InstrumentNo);
                    gview.SetRowCellValue(j, "ID", lstPaymentDetails[j].InstrumentDate);
                    gview.SetRowCellValue(j, "IDetails", lstPaymentDetails[j].InstrumentDetails);
                    gview.SetRowCellValue(j, "RowId", lstPaymentDetails[j].RowId);
                }
            }
            return true;
        }
        #region C10001 Instrument Details
        /// <summary>
        /// Rebuilds the grid for transId like RetrivePaymentDetails but writes only the ID column
        /// (InstrumentDate). The other cells of the new rows keep the values a fresh DataRow starts
        /// with.
        /// </summary>
        public bool RetrivePaymentdateDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid, LookUpEdit lueTransferType)
        {
            List<C10001_PaymentDetailsEntity> lstPaymentDetails = new List<C10001_PaymentDetailsEntity>();
            var pData = objTC.GettingPDDetails(transId);
            if (pData != null)
            {
                lstPaymentDetails = pData.ToList();
            }
            DataTable dtTransactiongrid = (DataTable)grid.DataSource;
            dtTransactiongrid.Rows.Clear();
            grid.DataSource = dtTransactiongrid;
            if (lstPaymentDetails.Count > 0)
            {
                lueTransferType.EditValue = lueTransferType.Properties.GetKeyValueByDisplayText(lueTransferType.Properties.GetDisplayText(lstPaymentDetails[0].TransferType));
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    DataRow Dr;
                    Dr = dtTransactiongrid.NewRow();
                    dtTransactiongrid.Rows.Add(Dr);
                }
                grid.DataSource = dtTransactiongrid;
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    gview.SetRowCellValue(j, "ID", lstPaymentDetails[j].InstrumentDate);
                }
            }
            return true;
        }

        /// <summary>
        /// Same rebuild as above, but only the INo column receives InstrumentNo. The other columns
        /// stay as the new rows were created.
        /// </summary>
        public bool RetrivePaymentNoDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid, LookUpEdit lueTransferType)
        {
            List<C10001_PaymentDetailsEntity> lstPaymentDetails = new List<C10001_PaymentDetailsEntity>();
            var pData = objTC.GettingPDDetails(transId);
            if (pData != null)
            {
                lstPaymentDetails = pData.ToList();
            }
            DataTable dtTransactiongrid = (DataTable)grid.DataSource;
            dtTransactiongrid.Rows.Clear();
            grid.DataSource = dtTransactiongrid;
            if (lstPaymentDetails.Count > 0)
            {
                lueTransferType.EditValue = lueTransferType.Properties.GetKeyValueByDisplayText(lueTransferType.Properties.GetDisplayText(lstPaymentDetails[0].TransferType));
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    DataRow Dr;
                    Dr = dtTransactiongrid.NewRow();
                    dtTransactiongrid.Rows.Add(Dr);
                }
                grid.DataSource = dtTransactiongrid;
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    gview.SetRowCellValue(j, "INo", lstPaymentDetails[j].InstrumentNo);
                }
            }
            return true;
        }

        /// <summary>
        /// Same rebuild as above, but only the IDetails column receives InstrumentDetails. The
        /// transfer-type editor is still set from the first detail.
        /// </summary>
        public bool RetrivePayment(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid, LookUpEdit lueTransferType)
        {
            List<C10001_PaymentDetailsEntity> lstPaymentDetails = new List<C10001_PaymentDetailsEntity>();
            var pData = objTC.GettingPDDetails(transId);
            if (pData != null)
            {
                lstPaymentDetails = pData.ToList();
            }
            DataTable dtTransactiongrid = (DataTable)grid.DataSource;
            dtTransactiongrid.Rows.Clear();
            grid.DataSource = dtTransactiongrid;
            if (lstPaymentDetails.Count > 0)
            {
                lueTransferType.EditValue = lueTransferType.Properties.GetKeyValueByDisplayText(lueTransferType.Properties.GetDisplayText(lstPaymentDetails[0].TransferType));
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    DataRow Dr;
                    Dr = dtTransactiongrid.NewRow();
                    dtTransactiongrid.Rows.Add(Dr);
                }
                grid.DataSource = dtTransactiongrid;
                for (int j = 0; j < lstPaymentDetails.Count; j++)
                {
                    gview.SetRowCellValue(j, "IDetails", lstPaymentDetails[j].InstrumentDetails);
                }
            }
            return true;
        }
        #endregion
        #region account payment
        /// <summary>
        /// Persists the account-payment grid for TransId. On update, the stored rows are deleted
        /// first so that the insert replaces them instead of adding to them. Returns true without
        /// looking at the result of either objTC call.
        /// </summary>
        public bool InsertAccountPaymentDetails(string TransId, GridView gvView, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteAccountpaymentDetails(TransId);
            }
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            // BodySerialNo is the zero-based view row index, so two data rows are stored with
            // serials 0 and 1 in view order.
            for (int j = 0; j < gvView.DataRowCount; j++)
            {
                C13001_AccountPaymentDetailsEntity objAcc = new C13001_AccountPaymentDetailsEntity();
                objAcc.TransId = TransId;
                // Convert.ToString returns an empty string for null, so a missing account number
                // becomes "" rather than throwing.
                objAcc.AccountNo = Convert.ToString(gvView.GetRowCellValue(j, "ANo"));
                // The branch cell is mapped to "" when it holds DBNull or null. Only then is it
                // converted, and GetRowCellValue is called up to three times for the same cell.
                objAcc.AccountBranch = gvView.GetRowCellValue(j, "AB") == DBNull.Value || gvView.GetRowCellValue(j, "AB") == null ?
                    "" : Convert.ToString(gvView.GetRowCellValue(j, "AB"));
                objAcc.Customer = Convert.ToString(gvView.GetRowCellValue(j, "C"));
                // Balance is kept as the cell's text form, not parsed as a number.
                objAcc.Balance = Convert.ToString(gvView.GetRowCellValue(j, "Bal"));
                objAcc.RowId = Convert.ToString(gvView.GetRowCellValue(j, "RowId"));
                objAcc.Narration = Convert.ToString(gvView.GetRowCellValue(j, "Narr"));
                objAcc.BodySerialNo = j;
                lstAcc.Add(objAcc);
            }
            // The list is passed on even when the view has no data rows. With IsUpdate true, that
            // case amounts to a delete followed by an empty insert.
            objTC.InsertAccountpaymentDetails(lstAcc);
            return true;
        }
        /// <summary>
        /// Builds the same entities as the IsUpdate overload from the same columns (ANo, AB, C,
        /// Bal, RowId, Narr). It neither deletes nor inserts, so persisting the returned list is
        /// left to the caller.
        /// </summary>
        public List<C13001_AccountPaymentDetailsEntity>  InsertAccountPaymentDetails(string TransId, GridView gvView)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            for (int j = 0; j < gvView.DataRowCount; j++)
            {
                C13001_AccountPaymentDetailsEntity objAcc = new C13001_AccountPaymentDetailsEntity();
                objAcc.TransId = TransId;
                objAcc.AccountNo = Convert.ToString(gvView.GetRowCellValue(j, "ANo"));
                objAcc.AccountBranch = gvView.GetRowCellValue(j, "AB") == DBNull.Value || gvView.GetRowCellValue(j, "AB") == null ?
                    "" : Convert.ToString(gvView.GetRowCellValue(j, "AB"));
                objAcc.Customer = Convert.ToString(gvView.GetRowCellValue(j, "C"));
                objAcc.Balance = Convert.ToString(gvView.GetRowCellValue(j, "Bal"));
                objAcc.RowId = Convert.ToString(gvView.GetRowCellValue(j, "RowId"));
                objAcc.Narration = Convert.ToString(gvView.GetRowCellValue(j, "Narr"));
                objAcc.BodySerialNo = j;
                lstAcc.Add(objAcc);
            }
          return lstAcc;
        }
        /// <summary>
        /// Opening-balance variant. MemNo becomes AccountNo, FC becomes Customer and E becomes
        /// Narration. Branch is fixed to "" and Balance to "0.00" for every row. Deletes first on
        /// update, then inserts through objTC.
        /// </summary>
        public bool InsertAccountPaymentopeningbalnaceDetails(string TransId, GridView gvView ,bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteAccountpaymentDetails(TransId);
            }
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            for (int j = 0; j < gvView.DataRowCount; j++)
            {
                C13001_AccountPaymentDetailsEntity objAcc = new C13001_AccountPaymentDetailsEntity();
                objAcc.TransId = TransId;
                objAcc.AccountNo = Convert.ToString(gvView.GetRowCellValue(j, "MemNo"));
                objAcc.Customer = Convert.ToString(gvView.GetRowCellValue(j, "FC"));
                objAcc.AccountBranch = "";
                objAcc.Balance = "0.00";
                objAcc.RowId = Convert.ToString(gvView.GetRowCellValue(j, "RowId"));
                objAcc.Narration = Convert.ToString(gvView.GetRowCellValue(j, "E"));
                objAcc.BodySerialNo = j;
                lstAcc.Add(objAcc);
            }
            objTC.InsertAccountpaymentDetails(lstAcc);
            return true;
        }
        /// <summary>
        /// Builds the same opening-balance entities as InsertAccountPaymentopeningbalnaceDetails
        /// with the same fixed branch and balance. It returns them without any delete or insert.
        /// </summary>
        public List<C13001_AccountPaymentDetailsEntity> InsertAccountPaymentopeningbalnaceDetailsNew(string TransId, GridView gvView, bool IsUpdate)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            for (int j = 0; j < gvView.DataRowCount; j++)
            {
                C13001_AccountPaymentDetailsEntity objAcc = new C13001_AccountPaymentDetailsEntity();
                objAcc.TransId = TransId;
                objAcc.AccountNo =  Convert.ToString(gvView.GetRowCellValue(j, "MemNo"));
                objAcc.Customer = Convert.ToString(gvView.GetRowCellValue(j, "FC"));
                objAcc.AccountBranch = "";
                objAcc.Balance = "0.00";
                objAcc.RowId = Convert.ToString(gvView.GetRowCellValue(j, "RowId"));
                objAcc.Narration = Convert.ToString(gvView.GetRowCellValue(j, "E"));
                objAcc.BodySerialNo = j;
                lstAcc.Add(objAcc);
            }
            return lstAcc;
        }
        /// <summary>
        /// Variant for another grid layout. BIllNo becomes AccountNo, AccountId becomes Customer
        /// and V becomes Narration. Balance is fixed to "0.00" and branch to "". Deletes on update,
        /// then inserts.
        /// </summary>
        public bool InsertAccountPaymentNidhiopeningbalnaceDetails(string TransId, GridView gvView, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteAccountpaymentDetails(TransId);
            }
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            for (int j = 0; j < gvView.DataRowCount; j++)
            {
                C13001_AccountPaymentDetailsEntity objAcc = new C13001_AccountPaymentDetailsEntity();
                objAcc.TransId = TransId;
                objAcc.AccountNo = Convert.ToString(gvView.GetRowCellValue(j, "BIllNo"));
                objAcc.Customer = Convert.ToString(gvView.GetRowCellValue(j, "AccountId"));
                objAcc.Balance = "0.00";
                objAcc.AccountBranch = "";
                objAcc.RowId = Convert.ToString(gvView.GetRowCellValue(j, "RowId"));
                // A V cell holding DBNull or null is stored as an empty narration. Any other value
                // is converted to its string form.
                objAcc.Narration = gvView.GetRowCellValue(j, "V") == DBNull.Value || gvView.GetRowCellValue(j, "V") == null ? "" : Convert.ToString(gvView.GetRowCellValue(j, "V"));
                objAcc.BodySerialNo = j;
                lstAcc.Add(objAcc);
            }
            objTC.InsertAccountpaymentDetails(lstAcc);
            return true;
        }
        /// <summary>
        /// Passes the delete straight to objTC and returns its result, unlike the insert methods,
        /// which return true.
        /// </summary>
        public bool DeleteAccountPaymentDetails(string TransId)
        {
            return objTC.DeleteAccountpaymentDetails( TransId);
        }

        /// <summary>
        /// Passes the loan delete straight to objTC and returns its result.
        /// </summary>
        public bool DeleteLoanAddLoanDetails(string TransId)
        {
            return objTC.DeleteLoanAddLoanDetails( TransId);
        }

        /// <summary>
        /// Passes the multiple-deposit delete straight to objTC and returns its result.
        /// </summary>
        public bool DeleteMultipleDepositDetails(string TransId)
        {
            return objTC.DeleteMultipleDepositDetails(TransId);
        }

        /// <summary>
        /// Writes the stored account-payment rows for transId back into gview. It does not clear or
        /// add rows, so the view must already have a row at each index j, and row j receives entity
        /// j. Columns mirror InsertAccountPaymentDetails: C, AB, ANo, Bal, Narr.
        /// </summary>
        public bool RetriveAccountPaymentDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
             var AccData = objTC.GettingAccountpaymentDetails(transId);
            if (AccData != null)
            {
                lstAcc = AccData.ToList();
            }
            if (lstAcc.Count > 0)
            {
                for (int j = 0; j < lstAcc.Count; j++)
                {
                    gview.SetRowCellValue(j, "C", lstAcc[j].Customer);
                    gview.SetRowCellValue(j, "AB", lstAcc[j].AccountBranch);
                    gview.SetRowCellValue(j, "ANo", lstAcc[j].AccountNo);
                    gview.SetRowCellValue(j, "Bal", lstAcc[j].Balance);
                    gview.SetRowCellValue(j, "Narr", lstAcc[j].Narration);
                }
            }
            return true;
        }
        /// <summary>
        /// Same cell writes as the transId overload, with entities converted from dtt through
        /// GeneralController.DataTableToList instead of fetched from objTC.
        /// </summary>
        public bool RetriveAccountPaymentDetails(DataTable dtt, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            lstAcc = GeneralController.DataTableToList<C13001_AccountPaymentDetailsEntity>(dtt);
            if (lstAcc.Count > 0)
            {
                for (int j = 0; j < lstAcc.Count; j++)
                {
                    gview.SetRowCellValue(j, "C", lstAcc[j].Customer);
                    gview.SetRowCellValue(j, "AB", lstAcc[j].AccountBranch);
                    gview.SetRowCellValue(j, "ANo", lstAcc[j].AccountNo);
                    gview.SetRowCellValue(j, "Bal", lstAcc[j].Balance);
                    gview.SetRowCellValue(j, "Narr", lstAcc[j].Narration);
                }
            }
            return true;
        }
        /// <summary>
        /// Reverses the opening-balance mapping of InsertAccountPaymentopeningbalnaceDetails.
        /// Customer goes to FC, AccountNo to MemNo and Narration to E. As above, it relies on the
        /// view already having the rows.
        /// </summary>
        public bool RetriveAccountPaymentOpeningDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            var AccData = objTC.GettingAccountpaymentDetails(transId);
            if (AccData != null)
            {
                lstAcc = AccData.ToList();
            }
            if (lstAcc.Count > 0)
            {
                for (int j = 0; j < lstAcc.Count; j++)
                {
                    gview.SetRowCellValue(j, "FC", lstAcc[j].Customer);
                    gview.SetRowCellValue(j, "MemNo", lstAcc[j].AccountNo);
                    gview.SetRowCellValue(j, "E", lstAcc[j].Narration);
                }
            }
            return true;
        }
        /// <summary>
        /// Reverses part of the Nidhi insert mapping: Customer goes to AccountId and Narration to
        /// V. AccountNo, which the insert read from BIllNo, is not written back.
        /// </summary>
        public bool RetriveAccountPaymentOpeningDetailsNidhi(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = new List<C13001_AccountPaymentDetailsEntity>();
            var AccData = objTC.GettingAccountpaymentDetails(transId);
            if (AccData != null)
            {
                lstAcc = AccData.ToList();
            }
            if (lstAcc.Count > 0)
            {
                for (int j = 0; j < lstAcc.Count; j++)
                {
                    gview.SetRowCellValue(j, "AccountId", lstAcc[j].Customer);
                    gview.SetRowCellValue(j, "V", lstAcc[j].Narration);
                }
            }
            return true;
        }
        #endregion
        #region C13001_DepositRenewalDetails
        /// <summary>
        /// Stores one deposit-renewal record for TransId. On update, the existing record is deleted
        /// first so that only one remains.
        /// </summary>
        public bool InsertDepositRenewalDetails(string TransId, string RenewalType, string DepositType, string OldAccountNo, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteDepositRenewalDetails(TransId);
            }
            C13001_DepositRenewalDetailsEntity objAcc = new C13001_DepositRenewalDetailsEntity();
            objAcc.TransId = TransId;
            // RenewalType is stored in AmountType and DepositType in DateType. The readers below
            // take the renewal type back from AmountType.
            objAcc.AmountType = RenewalType;
            objAcc.DateType = DepositType;
            objAcc.OldAccountNo = OldAccountNo;
            // Returns true without checking the result of the objTC insert.
            objTC.InsertDepositRenewalDetails(objAcc);
            return true;
        }
        public bool DeleteDepositRenewalDetails(string TransId)
        {
            // Passes the delete straight to objTC and returns its result.
            return objTC.DeleteDepositRenewalDetails( TransId);
        }
        /// <summary>
        /// Sets the old-account and renewal-type editors from the first stored renewal record for
        /// TransId. Each value goes through display text to its key, as in the payment methods. If
        /// nothing is stored, both editors keep their current values.
        /// </summary>
        public bool RetriveDepositRenewalDetails(string TransId,  LookUpEdit lueRenewalType, LookUpEdit lueOldAccountNo)
        {
            List<C13001_DepositRenewalDetailsEntity> lstDRD = new List<C13001_DepositRenewalDetailsEntity>();
             var ADRData = objTC.GettingDepositRenewalDetails(TransId);
            if (ADRData != null)
            {
                lstDRD = ADRData.ToList();
            }
            if (lstDRD.Count > 0)
            {
                lueOldAccountNo.EditValue = lueOldAccountNo.Properties.GetKeyValueByDisplayText(lueOldAccountNo.Properties.GetDisplayText(lstDRD[0].OldAccountNo));
                lueRenewalType.EditValue = lueRenewalType.Properties.GetKeyValueByDisplayText(lueRenewalType.Properties.GetDisplayText(lstDRD[0].AmountType));
            }
            return true;
        }
        /// <summary>
        /// DataTable overload of the renewal lookup fill. Any exception is swallowed and true is
        /// still returned. For example, an empty table makes lstDRD[0] throw, and the editors are
        /// left unchanged.
        /// </summary>
        public bool RetriveDepositRenewalDetails(string TransId, DataTable dt, LookUpEdit lueRenewalType, LookUpEdit lueOldAccountNo)
        {
            try
            {
                List<C13001_DepositRenewalDetailsEntity> lstDRD = new List<C13001_DepositRenewalDetailsEntity>();
                lstDRD = GeneralController.DataTableToList<C13001_DepositRenewalDetailsEntity>(dt);
                if (lstDRD[0] != null)
                {
                    lueOldAccountNo.EditValue = lueOldAccountNo.Properties.GetKeyValueByDisplayText(lueOldAccountNo.Properties.GetDisplayText(lstDRD[0].OldAccountNo));
                    lueRenewalType.EditValue = lueRenewalType.Properties.GetKeyValueByDisplayText(lueRenewalType.Properties.GetDisplayText(lstDRD[0].AmountType));
                }
            }
            catch (Exception)
            { }
            return true;
        }
        #endregion
        #region  C13001_ScrollAdjust
        /// <summary>
        /// Builds one scroll-adjust entity linking RowID and TransId to TRowId and TTransId with
        /// the adjusted amount, and inserts it at once through objTC. Returns true.
        /// </summary>
        public bool InsertScrollAdjusetedSingle(string TransId, DateTime dtDate, string RowID, string TRowId,  string TTransId, decimal AdjustedAmount)
        {
            C13001_ScrollAdjustDetailsEntity objSDA = new C13001_ScrollAdjustDetailsEntity();
            objSDA.RowId = RowID;
            objSDA.TRowId = TRowId;
            objSDA.AdjustedAmount = AdjustedAmount;
            objSDA.TransId = TransId;
            objSDA.TTransId = TTransId;
            objTC.InsertScrollAdjustDetails(objSDA);
            return true;
        }
        /// <summary>
        /// Inserts a whole batch in one objTC call and returns that call's result. The entities can
        /// come from the builder overload below.
        /// </summary>
        public bool InsertScrollAdjuseted(List<C13001_ScrollAdjustDetailsEntity> lstSDAEntity)
        {

            return objTC.InsertScrollAdjustDetails(lstSDAEntity);
        }
        /// <summary>
        /// Builds the same entity as InsertScrollAdjusetedSingle without saving it, so callers can
        /// gather several into a list for the batch overload.
        /// </summary>
        public C13001_ScrollAdjustDetailsEntity InsertScrollAdjuseted(string TransId, string RowID, string TRowId, string TTransId, decimal AdjustedAmount)
        {
            C13001_ScrollAdjustDetailsEntity objSDA = new C13001_ScrollAdjustDetailsEntity();
            objSDA.RowId = RowID;
            objSDA.TRowId = TRowId;
            objSDA.AdjustedAmount = AdjustedAmount;
            objSDA.TransId = TransId;
            objSDA.TTransId = TTransId;
            return objSDA;
        }

        /// <summary>
        /// Fills the same five fields as the builder above, but on an
        /// SP13001_ScrollAdjustDetailsEntity. Nothing is saved.
        /// </summary>
        public SP13001_ScrollAdjustDetailsEntity InsertScrollAdjusetedNew(string TransId,string RowID, string TRowId, string TTransId, decimal AdjustedAmount)
        {
            SP13001_ScrollAdjustDetailsEntity objSDA = new SP13001_ScrollAdjustDetailsEntity();
            objSDA.RowId = RowID;
            objSDA.TRowId = TRowId;
            objSDA.AdjustedAmount = AdjustedAmount;
            objSDA.TransId = TransId;
            objSDA.TTransId = TTransId;
            return objSDA;
        }
        public bool DeleteScrollAdjustedDetails(string TransId)
        {
            // Passes the delete straight to objTC and returns its result.
            return objTC.DeleteScrollAdjustrDetails(TransId);
        }
        /// <summary>
        /// Puts the first scroll-adjust record's TTransId for TransId into txtScrollNo.Tag. It does
        /// not change the text. When no record exists, Tag keeps its previous value.
        /// </summary>
        public bool RetriveScrollAdjuseted(string TransId, TextEdit txtScrollNo)
        {
            C13001_ScrollAdjustDetailsEntity objSDADetails = new C13001_ScrollAdjustDetailsEntity();
            List<C13001_ScrollAdjustDetailsEntity> lstSDA = new List<C13001_ScrollAdjustDetailsEntity>();
            var SData = objTC.GettingScrollAdjustDetails(TransId);
            if (SData != null)
            {
                lstSDA = SData.ToList();
            }
            if (lstSDA.Count > 0)
            {
                txtScrollNo.Tag = "";
                txtScrollNo.Tag = lstSDA[0].TTransId.ToString();

            }
            return true;

        }

        /// <summary>
        /// Looks up scroll-adjust records by scroll number and date. dtDate.Date removes the time,
        /// so a value of 14:30 on a given day is passed as midnight of that day. Returns an empty
        /// list when objTC returns null.
        /// </summary>
        public List<C13001_ScrollAdjustDetailsEntity> RetriveScrollAdjuseted(string ScrollNo,DateTime dtDate)
        {
            C13001_ScrollAdjustDetailsEntity objSDADetails = new C13001_ScrollAdjustDetailsEntity();
            List<C13001_ScrollAdjustDetailsEntity> lstSDA = new List<C13001_ScrollAdjustDetailsEntity>();
            var SData = objTC.GettingScrollAdjustDetails(ScrollNo,dtDate.Date);
            if (SData != null)
            {
                lstSDA = SData.ToList();
            }
            return lstSDA;
        }

        /// <summary>
        /// Looks up scroll-adjust records by TTransId through GettingScrollAdjustDetailsTT,
        /// returning an empty list rather than null when nothing is found.
        /// </summary>
        public List<C13001_ScrollAdjustDetailsEntity> RetriveScrollAdjuseted(string TTransId)
        {
            C13001_ScrollAdjustDetailsEntity objSDADetails = new C13001_ScrollAdjustDetailsEntity();
            List<C13001_ScrollAdjustDetailsEntity> lstSDA = new List<C13001_ScrollAdjustDetailsEntity>();
            var SData = objTC.GettingScrollAdjustDetailsTT(TTransId);
            if (SData != null)
            {
                lstSDA = SData.ToList();
            }
            return lstSDA;
        }
        #endregion
        #region C13001_ShareLedgerDetailsEntity
        public bool DeleteShareLedger(string TransId)
        {
            // Passes the share-ledger delete straight to objTC and returns its result.
            return objTC.DeleteSharesLedgerDetails( TransId);
        }
        /// <summary>
        /// Copies the arguments into one share-ledger entity and inserts it through objTC. Debit
        /// and Credit are whole numbers, and ShareValue is decimal. BodySerialNo comes from the
        /// caller rather than a loop index. Returns true.
        /// </summary>
        public bool InsertShareLedger(string TransId,  DateTime Date, string Category, string Customer, string CustomerCode, string MemberShipNo, int Debit, int Credit,decimal ShareValue,string RowId, int BodySerialNo)
        {
            C13001_SharesLedgerDetailsEntity objAcc = new C13001_SharesLedgerDetailsEntity();
            objAcc.TransId = TransId;
            objAcc.Category = Category;
            objAcc.Customer = Customer;
            objAcc.CustomerCode = CustomerCode;
            objAcc.Date = Date;
            objAcc.MemberShipNo = MemberShipNo;
            objAcc.Debit = Debit;
            objAcc.Credit = Credit;
            objAcc.ShareValue = ShareValue;
            objAcc.BodySerialNo = BodySerialNo;
            objAcc.RowId = RowId;
            objTC.InsertSharesLedgerDetails(objAcc);
            return true;
        }
        #endregion
    }
}

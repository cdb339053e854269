using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Towards bill adjusted
        /// <summary>
        /// The bill adjustments of a loaded voucher that belong to the body BodyName (RefRowId),
        /// in the columns InsertTbaDetails reads.
        /// </summary>
        public bool RetriveTbaDetails(DataTable dtt, string BodyName, GridView gview, GridControl grid)
        {
            return RetriveTbaDetails(GeneralController.DataTableToList<C10001_TowardsBillAdjustedDetailsEntity>(dtt).FindAll(p => p.RefRowId == BodyName), gview, grid);
        }

        /// <summary>
        /// Every bill adjustment of a loaded voucher.
        /// </summary>
        public bool RetriveTbaDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            return RetriveTbaDetails(GeneralController.DataTableToList<C10001_TowardsBillAdjustedDetailsEntity>(dtt), gview, grid);
        }

        private bool RetriveTbaDetails(List<C10001_TowardsBillAdjustedDetailsEntity> lst, GridView gview, GridControl grid)
        {
            DataTable dtGrid = (DataTable)grid.DataSource;
            dtGrid.Rows.Clear();
            for (int j = 0; j < lst.Count; j++)
            {
                dtGrid.Rows.Add(dtGrid.NewRow());
            }
            grid.DataSource = dtGrid;
            for (int j = 0; j < lst.Count; j++)
            {
                gview.SetRowCellValue(j, "BillNo", lst[j].BillNo);
                gview.SetRowCellValue(j, "BDate", lst[j].BillDate);
                gview.SetRowCellValue(j, "BillRef", lst[j].BillRef);
                gview.SetRowCellValue(j, "BAmt", lst[j].BillAmt);
                gview.SetRowCellValue(j, "AA", lst[j].AlreadyAdjusted);
                gview.SetRowCellValue(j, "DA1", lst[j].Disc1A_C);
                gview.SetRowCellValue(j, "DAmt1", lst[j].Disc1Amt);
                gview.SetRowCellValue(j, "DA2", lst[j].Disc2A_C);
                gview.SetRowCellValue(j, "DAmt2", lst[j].Disc2Amt);
                gview.SetRowCellValue(j, "ADAmt", lst[j].AdjustedAmt);
                gview.SetRowCellValue(j, "BalAmt", lst[j].BalanceAmt);
                gview.SetRowCellValue(j, "TRowId", lst[j].TRowId);
                gview.SetRowCellValue(j, "TTransId", lst[j].TTransId);
                gview.SetRowCellValue(j, "RowId", lst[j].RowId);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// The payment line of a loaded receipt or payment: cash account, amount, instrument and
        /// transfer type, as InsertPDDetail stores them.
        /// </summary>
        public bool RetrivePDDetailsRecAndPaySP(DataTable dtt, LookUpEdit lueCashAccount, TextEdit txtAmount, TextEdit txtInstrumentNo, DateEdit deInstrumentDate,
            TextEdit txtInstrumentDetails, LookUpEdit lueTransferType)
        {
            List<C10001_PaymentDetailsEntity> lstPaymentDetails = GeneralController.DataTableToList<C10001_PaymentDetailsEntity>(dtt);
            if (lstPaymentDetails.Count == 0)
                return false;
            lueCashAccount.EditValue = lueCashAccount.Properties.GetKeyValueByDisplayText(lueCashAccount.Properties.GetDisplayText(lstPaymentDetails[0].AccountId));
            txtAmount.Text = Convert.ToString(lstPaymentDetails[0].Amount);
            txtInstrumentNo.Text = lstPaymentDetails[0].InstrumentNo;
            if (lstPaymentDetails[0].InstrumentDate != null)
                deInstrumentDate.DateTime = lstPaymentDetails[0].InstrumentDate.Value;
            txtInstrumentDetails.Text = lstPaymentDetails[0].InstrumentDetails;
            lueTransferType.EditValue = lueTransferType.Properties.GetKeyValueByDisplayText(lueTransferType.Properties.GetDisplayText(lstPaymentDetails[0].TransferType));
            return true;
        }

        /// <summary>
        /// The IRR set for the interest rate and tenure (13001_IRRDEtails); 0 when none is set.
        /// </summary>
        public decimal GetIrrDetails(decimal InterestRate, int Tenure)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 IRR from [13001_IRRDEtails] where InterestRate=@InterestRate and Tenure=@Tenure",
                new SqlParameter("@InterestRate", InterestRate), new SqlParameter("@Tenure", Tenure));
            return dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? Convert.ToDecimal(dt.Rows[0][0]) : 0;
        }

        /// <summary>
        /// Every account (deposit, loan and sub-ledger) in a grid lookup.
        /// </summary>
        public void LoadAccountDetailsGrid(RepositoryItemSearchLookUpEdit cmb)
        {
            LoadAccountDetailsGridWithMemberNo(cmb);
        }

        /// <summary>
        /// The loan accounts of the member, for the account cell of the receipt row.
        /// </summary>
        public void LoadAccountNoByMembeNo(LookUpEdit lueAccountNo, string MemberNo)
        {
            LoadAccountNos(GetDataTableUsingParams("select cast(AccountNo as varchar(50))[Id],dbo.GetNameById(AccountNo)[Name] from [13001_LoanGeneralDetails] where MemberNo=@MemberNo",
                new SqlParameter("@MemberNo", MemberNo ?? string.Empty)), lueAccountNo, "-1");
        }

        /// <summary>
        /// The accounts of the loans received (13001_LoanReceivedDetails), to open one by its
        /// account number.
        /// </summary>
        public void LoadLoansReceiveditSearchCombo(LookUpEdit lueAccountNo)
        {
            DataTable dt = objTC.GetDataTableUsingQry("select cast(AccountNo as varchar(50))[Id],dbo.GetNameById(AccountNo)[AccountNo] from [13001_LoanReceivedDetails] order by 2");
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["AccountNo"] = "SELECT";
            dt.Rows.InsertAt(d, 0);
            lueAccountNo.Properties.DisplayMember = "AccountNo";
            lueAccountNo.Properties.ValueMember = "Id";
            lueAccountNo.Properties.DataSource = dt;
            lueAccountNo.Properties.NullText = "SELECT";
        }

        /// <summary>
        /// The unfiltered account list (every type), as LoadAccountDetailsGridWithMemberNoNewIC
        /// gives it.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNoNew(SearchLookUpEdit cmb)
        {
            LoadAccountDetailsGridWithMemberNoNewIC(cmb);
        }

        /// <summary>
        /// The imported receipt the voucher adjusts, from the loaded table; both boxes are cleared
        /// when there is none, as the overload that reads the service does.
        /// </summary>
        public bool RetriveImportReceiptAdjustedDetails(string TransId, DataTable dtt, TextEdit txtTTransId, TextEdit txtTRowId)
        {
            List<C13001_ImportReceiptAdjustedDetailsEntity> IRADEntity = GeneralController.DataTableToList<C13001_ImportReceiptAdjustedDetailsEntity>(dtt);
            txtTTransId.Text = IRADEntity.Count > 0 ? Convert.ToString(IRADEntity[0].TTransId) : "";
            txtTRowId.Text = IRADEntity.Count > 0 ? Convert.ToString(IRADEntity[0].TRowId) : "";
            return true;
        }
    }
}

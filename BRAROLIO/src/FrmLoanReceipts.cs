/*
 * Holds the loan receipt form's editing flags and counters, works out the next voucher number, and
 * keeps the voucher number box to digits only. Toolbar clicks either move focus to the voucher
 * number or date field, or open an account details dialog. GetVnumber must run after TransType and
 * VSeries are set, because it reads both.
 */
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace BRAROLIO
{
    public partial class FrmLoanReceipts : DevExpress.XtraEditors.XtraForm
    {        
        bool IsClearData = false;
        bool IsDelete = false;
        object strGridName;
        int VNumber;
        bool check = false;
        bool IsUpdate = false;
        int ScrollNumber;
        int ScrollNumber1;
        public bool VerifyInterestSeparatly = false;
        bool CheckTab;
        int AllowMVSeries;
        bool IsAcEdit;

        int Tenure;
        
        bool IsDateEdit;
        bool IsDateChange;
        bool IsAmtAdit;
        bool IsAmtPrAdit;
        bool IsAmtInAdit;
        
        #region NewEntity

        bool checkMaster = false;

        System.Data.DataTable dtT;
        bool IsLedgerDateEdit;
        bool IsAdjustedAddIntChange;
        bool IsDiscountAmountChange;
        bool IsBillRefChange;

        bool SubsidyIntChange;
        bool RebateAmountEdit;
        bool PenalInterestType;
        #endregion
        bool isCHAmt=false;
        bool isPreCHAmt = false;
        bool isAddPreAmt = false;


        /// <summary>
        /// Sets VNumber to one more than the highest number objTC reports for the current TransType
        /// and VSeries, so a maximum of 41 gives 42.
        /// </summary>
        private void GetVnumber()
        {
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }


        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
            // ShowDialog opens the dialog modally, so the handler waits until it closes.
            objFrmAccountDetails.ShowDialog();
        }

        /// <summary>
        /// Control keys such as backspace still pass, so editing works, while every other non-digit
        /// key is marked handled and dropped.
        /// </summary>
        private void txtVNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }


        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dateEdit.Focus();
        }
    }
}

/*
 * Forwards JSON voucher data to the web API controllers and returns their string result or DataSet
 * unchanged. It covers transfers, notices, opening balances, receipts and payments, assets, loan
 * borrowing, share allocation and milk interest. Most calls build a new controller each time. Loan
 * borrowing and milk interest use the objAPILBC and objAPIMilkINC fields instead, so those calls
 * share one instance each.
 */
using System.Data;
using Newtonsoft.Json.Linq;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Voucher screens whose save, load and form-load go through their API controller, as the
    /// other screens' wrappers do.
    /// </summary>
    public partial class TransactionController
    {
        /// <summary>
        /// The string that insertData returns goes back to the screen as it is.
        /// </summary>
        public string InsertTransfers(JObject data)
        {
            return new APITransferDetailsController().insertData(data);
        }

        public DataSet GetFormLoadTransferDetails(JObject data)
        {
            return new APITransferDetailsController().GetFormLoadTransferDetails(data);
        }

        public string InsertNotices(JObject data)
        {
            return new APINoticesController().insertData(data);
        }

        public DataSet GetNotices(JObject data)
        {
            return new APINoticesController().RetriveData(data);
        }

        public string InsertOpeningBalance(JObject data)
        {
            return new APIOpeningBalancesController().insertData(data);
        }

        public DataSet GetOpeningBalance(JObject data)
        {
            return new APIOpeningBalancesController().RetriveData(data);
        }

        public DataSet GetGeneralReceiptsAndPayments(JObject data)
        {
            return new APIGeneralReceiptsAndPaymentsController().RetriveData(data);
        }

        public string InsertGeneralReceiptsAndPayments(JObject data)
        {
            return new APIGeneralReceiptsAndPaymentsController().insertData(data);
        }

        public DataSet GetFormLoadSocReceiptsAndPayments(JObject data)
        {
            return new APISocReceiptsAndPaymentsController().GetFormLoadSocReceiptsAndPayments(data);
        }

        public string InsertSocReceiptsAndPayments(JObject data)
        {
            return new APISocReceiptsAndPaymentsController().insertData(data);
        }

        /// <summary>
        /// Runs the header's action (Action, TransType, VSeries, VNumber) on a receipt or payment.
        /// </summary>
        public DataSet GetSocReceiptsAndPayments(JObject data)
        {
            // This calls the general receipts and payments controller's RetriveData, the same call
            // that GetGeneralReceiptsAndPayments makes.
            return new APIGeneralReceiptsAndPaymentsController().RetriveData(data);
        }

        public DataSet RetriveAssetData(JObject data)
        {
            return new APIAssetDetailsController().RetriveData(data);
        }

        public string InsertLoanBowworing(JObject data)
        {
            // Insert and retrieve for loan borrowing both run on objAPILBC, one instance shared by
            // every caller of this controller object.
            return objAPILBC.insertData(data);
        }

        public DataSet GetLoanBowworing(JObject data)
        {
            return objAPILBC.RetriveData(data);
        }

        public DataSet GetFormLoadShareAllocation(JObject data)
        {
            return new APIShareAllocationController().GetFormLoadShareAllocation(data);
        }

        public DataSet GetFormLoadMilkInterestCalculation(JObject data)
        {
            // Uses objAPIMilkINC, which is shared in the same way as objAPILBC.
            return objAPIMilkINC.GetFormLoadMilkInterestCalculation(data);
        }
    }
}

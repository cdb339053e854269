using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Loan detail imports
        /// <summary>
        /// The import screen's table (key Temp...) handed to the master controller's import of
        /// the same rows (its own key), whose columns are the entity's properties.
        /// </summary>
        private static JObject ImportPart(JObject data, string FromKey, string ToKey)
        {
            JObject JsonData = new JObject();
            JsonData.Add(ToKey, data[FromKey]);
            return JsonData;
        }

        public string ImportMortigageDetails(JObject data)
        {
            return objMC.InsertLoanMortigageDetails(ImportPart(data, "TempMortigageDetails", "LoanMortigageDetails"));
        }

        public string ImportVehicleLoanDetails(JObject data)
        {
            return objMC.InsertLoanVehicleDetails(ImportPart(data, "TempLoanVehicleDetails", "LoanVehicleDetails"));
        }

        public string ImportLoanInsuranceInfo(JObject data)
        {
            return objMC.InsertLoanInsuranceDetails(ImportPart(data, "TempLoanInsuranceInfo", "LoanInsuranceDetails"));
        }

        public string ImportLoanDepositDetails(JObject data)
        {
            return objMC.InsertLoanDepositDetails(ImportPart(data, "TempLoanDepositDetails", "LoanDepositDetails"));
        }
        #endregion
    }
}

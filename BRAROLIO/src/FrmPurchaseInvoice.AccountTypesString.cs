using System.Collections.Generic;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice
    {
        /// <summary>
        /// The account types as one comma-separated value, as the account lookups by type take it.
        /// </summary>
        private string GetString(List<string> lstValues)
        {
            return string.Join(",", lstValues);
        }
    }
}

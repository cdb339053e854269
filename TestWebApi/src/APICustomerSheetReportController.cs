using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Data;

namespace TestWebApi
{
    public class APICustomerSheetReportController
    {
        // The customer sheet sends the account in Name, the date of the sheet in Date and the
        // start of its ledger in InDate; the procedure takes the dates as text.
        public DataSet RetriveCustomerSheetReport(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<ReportDataServices>().RetriveCustomerSheetReport(Header.Action, Header.Name, Header.Date.ToString("MM-dd-yyyy"), Header.InDate.ToString("MM-dd-yyyy"));
        }
    }
}

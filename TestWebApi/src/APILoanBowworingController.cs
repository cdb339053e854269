/*
 * Saves and retrieves loan borrowing records through LoanBowworingServices. It reads the "Header"
 * object from the JSON body and forwards its fields along with the section objects.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Data;

namespace TestWebApi
{
    public class APILoanBowworingController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // All four sections are single objects. Here general info comes before the master
            // details, the reverse of the deposit save.
            return ConnectionController.Get<LoanBowworingServices>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<MasterDetailEntity>(data, "MasterDetails"), JsonData.Get<C13001_LoanBorrowingGeneralDetailsEntity>(data, "LoanBorrowingGeneralDetails"), JsonData.Get<C13001_LoanOpeningDetailsEntity>(data, "LoanOpeningDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval needs only the four key header fields.
            return ConnectionController.Get<LoanBowworingServices>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}

/*
 * Loads, saves and retrieves loan applications through CLoanApplicationService. Each call reads
 * the "Header" object from the JSON body and forwards its fields, plus the section payloads on a
 * save.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APILoanApplicationController
    {
        public DataSet GetFormLoadLoanApplication(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load takes the widest header set here. After the usual five fields come
            // VSeries, Branch, Customer, MemberNo and IsUpdate, in that order.
            return ConnectionController.Get<CLoanApplicationService>().GetFormLoadLoanApplication(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment, Header.VSeries, Header.Branch, Header.Customer, Header.MemberNo, Header.IsUpdate);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // After the general info come one LoanApplication object and three lists: installments
            // read as cT13001_LoanApplicationInstallmentsEntity, guarantors, and documents.
            return ConnectionController.Get<CLoanApplicationService>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_LoanApplicationEntity>(data, "LoanApplication"), JsonData.Get<List<cT13001_LoanApplicationInstallmentsEntity>>(data, "LoanApplicationInstallments"), JsonData.Get<List<C13001_LoanApplicationGurantorsEntity>>(data, "LoanApplicationGurantors"), JsonData.Get<List<C13001_LoanApplicationDocumentsEntity>>(data, "LoanApplicationDocuments"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CLoanApplicationService>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}

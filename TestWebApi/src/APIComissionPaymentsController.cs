/*
 * Handles commission payments, sending form load, save and retrieval to
 * CComissionpaymentInfoService. Each method reads the "Header" object from the request and picks
 * the fields that service method expects. A save also forwards its section payloads. The service
 * result is returned as it comes.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIComissionPaymentsController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Header.ManuallyVNumber sits between UserId and the sections. The commission general
            // info is one object, while the payment rows, transfers, scroll entries and ledger
            // entries are lists.
            return ConnectionController.Get<CComissionpaymentInfoService>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_ComissionpaymentGeneralInfoEntity>(data, "ComissionpaymentGeneralInfo"), JsonData.Get<List<C13001_ComissionpaymentInfoEntity>>(data, "ComissionpaymentInfo"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CComissionpaymentInfoService>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public DataSet GetFormLoadComissionpaymentInfo(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load takes VNumber before Action, an order unlike the save and retrieve calls.
            return ConnectionController.Get<CComissionpaymentInfoService>().GetFormLoadComissionpaymentInfo(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }
    }
}

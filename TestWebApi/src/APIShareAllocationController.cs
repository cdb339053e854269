/*
 * Maps share allocation requests onto CShareAllocationServiceDetails from ConnectionController.
 * Every method reads the "Header" section. Inserts add ManuallyVNumber after UserId and then nine
 * sections. Retrieval and form load need header values only and return the service's DataSet.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIShareAllocationController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // MemberShipDetails and SharesLedgerDetails are single objects here, while the closing
            // and transfer controllers read SharesLedgerDetails as a list. The section order must
            // match the service signature exactly.
            return ConnectionController.Get<CShareAllocationServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<SPC130001_MemberShipDetailsEntity>(data, "MemberShipDetails"), JsonData.Get<C13001_SharesLedgerDetailsEntity>(data, "SharesLedgerDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<List<TranslateTextDetailsEntity>>(data, "TranslateTextDetails"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CShareAllocationServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public DataSet GetFormLoadShareAllocation(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load starts with VNumber and sends no VSeries, unlike retrieval.
            return ConnectionController.Get<CShareAllocationServiceDetails>().GetFormLoadShareAllocation(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }
    }
}

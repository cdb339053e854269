/*
 * Routes share closing requests to CSharesClosingServiceDetails from ConnectionController, and
 * each method reads the "Header" section as a GeneralHeaderEntity. Inserts add ManuallyVNumber,
 * the general info object and eight list sections. Retrieval and both form load calls use header
 * values alone and return the service's DataSet unchanged. Nothing is stored between calls.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APISharesClosingController
    {
        public DataSet GetFormLoadRDReceipt(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // GetFormLoadRDReceipt and GetFormLoadSharesClosing pass the same five header values
            // in the same order. They differ only in which service method they call.
            return ConnectionController.Get<CSharesClosingServiceDetails>().GetFormLoadRDReceipt(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // All eight detail sections are lists here, including SharesLedgerDetails, which the
            // allocation controller reads as a single object.
            return ConnectionController.Get<CSharesClosingServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C13001_ShareClosingDetailsEntity>>(data, "ShareClosingDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C13001_AccountTransferDetailsEntity>>(data, "AccountTransferDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<List<C13001_SharesLedgerDetailsEntity>>(data, "SharesLedgerDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval uses Action, TransType, VSeries and VNumber, and does not use
            // ManuallyVNumber.
            return ConnectionController.Get<CSharesClosingServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public DataSet GetFormLoadSharesClosing(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CSharesClosingServiceDetails>().GetFormLoadSharesClosing(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }
    }
}

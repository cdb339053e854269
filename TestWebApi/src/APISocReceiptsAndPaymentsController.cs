/*
 * Receives the societies' receipts-and-payments screen's JSON requests and hands them to services
 * obtained from ConnectionController.Get, returning their results unchanged. Both methods first
 * read the "Header" section. The form load passes its voucher number, action, user, transaction
 * type and update comment. The save passes those fields and also deserializes every detail section
 * under its JSON key.
 */
using System.Collections.Generic;
using System.Data;
using Entities;
using Newtonsoft.Json.Linq;
using Services;

namespace TestWebApi
{
    public class APISocReceiptsAndPaymentsController
    {
        public DataSet GetFormLoadSocReceiptsAndPayments(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load is answered by
            // CShareAllocationServiceDetails.GetFormLoadSocietiesReceiptsAndPayments, while saving
            // below goes through CSocReceiptsAndPaymentsServiceDetails.
            return ConnectionController.Get<CShareAllocationServiceDetails>().GetFormLoadSocietiesReceiptsAndPayments(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }

        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Arguments are positional, so the header fields and the sections from
            // GeneralInfoDetails through AuditStatusDetails must stay in the order the service's
            // InsertData declares; only GeneralInfoDetails and AuditStatusDetails are single
            // objects, the rest are lists.
            return ConnectionController.Get<CSocReceiptsAndPaymentsServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<List<SP13001_ScrollAdjustDetailsEntity>>(data, "ScrollAdjustDetails"), JsonData.Get<List<SPC13001_ImportReceiptAdjustedDetailsEntity>>(data, "ImportReceiptAdjustedDetails"), JsonData.Get<List<C13001_ReceivedDenominationDetailsEntity>>(data, "ReceivedDenominationDetails"), JsonData.Get<List<C13001_ReturnedDenominationDetailsEntity>>(data, "ReturnedDenominationDetails"), JsonData.Get<C10001_AuditStatusDetailsEntity>(data, "AuditStatusDetails"));
        }
    }
}

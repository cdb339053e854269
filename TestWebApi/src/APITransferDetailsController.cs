/*
 * Routes the transfer details screen's JSON requests to CTransferDetailsServiceDetails. The save
 * deserializes the header and each detail section, and the form load passes five header fields.
 * Both return the service's result unchanged.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APITransferDetailsController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Only GeneralInfoDetails and AuditStatusDetails are single objects; transfers,
            // comments, ledgers, account ledgers, scrolls and scroll adjustments are lists, and
            // their positional order must match the service's InsertData.
            return ConnectionController.Get<CTransferDetailsServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C13001_TransferDetailsEntity>>(data, "TransferDetails"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<List<SP13001_ScrollAdjustDetailsEntity>>(data, "ScrollAdjustDetails"), JsonData.Get<C10001_AuditStatusDetailsEntity>(data, "AuditStatusDetails"));
        }

        public DataSet GetFormLoadTransferDetails(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load takes VNumber first, ahead of Action, unlike the save above.
            return ConnectionController.Get<CTransferDetailsServiceDetails>().GetFormLoadTransferDetails(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }
    }
}

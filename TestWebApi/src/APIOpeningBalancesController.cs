/*
 * Forwards opening balance saves and lookups to COpeningBalancesService from ConnectionController,
 * reading the scalar arguments from the "Header" section. Inserts pass ten sections, mostly lists;
 * LedgerDate, OtherInfoDetails and AuditStatusDetails are single objects.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIOpeningBalancesController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Header.InDate is placed after UserId and ahead of the sections, so this insert takes
            // eight header values rather than the usual seven.
            return ConnectionController.Get<COpeningBalancesService>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.InDate, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<SP10001_OpeningBalanceDetailsEntity>>(data, "OpeningBalanceDetails"), JsonData.Get<List<C13001_AccountPaymentDetailsEntity>>(data, "AccountPaymentDetails"), JsonData.Get<List<C10001_BillsPendingDetailsEntity>>(data, "BillsPendingDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<List<C10001_Segments_DetailsEntity>>(data, "SegmentsDetails"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C13001_LedgerDateEntity>(data, "LedgerDate"), JsonData.Get<C10001_AuditStatusDetailsEntity>(data, "AuditStatusDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval does not use InDate; it uses only Action, TransType, VSeries and VNumber.
            return ConnectionController.Get<COpeningBalancesService>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}

/*
 * Passes milk recovery saves and lookups to CMilkRecoveryServiceDetails from ConnectionController,
 * taking scalar arguments from the "Header" section. Inserts mix single objects and lists across
 * ten sections. Retrieval needs only Action, TransType, VSeries and VNumber.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIMilkRecoveryDetails
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // PaymentDetails and SegmentsDetails are read as single objects here, while the loan
            // and share controllers read PaymentDetails as a list. The JSON shape for the same key
            // therefore differs by screen.
            return ConnectionController.Get<CMilkRecoveryServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C10001_PaymentDetailsEntity>(data, "PaymentDetails"), JsonData.Get<C10001_Segments_DetailsEntity>(data, "SegmentsDetails"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<List<C13001_LoanAddLoanDetailsEntity>>(data, "LoanAddLoanDetails"), JsonData.Get<List<C10001_TowardsBillAdjustedDetailsEntity>>(data, "TowardsBillAdjustedDetails"), JsonData.Get<List<C10001_BillPendingAdjustedDetailsEntity>>(data, "BillPendingAdjustedDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CMilkRecoveryServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}

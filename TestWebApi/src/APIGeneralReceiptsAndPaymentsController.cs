/*
 * Saves and reads back general receipts and payments through CGeneralReceiptsAndPayments. Both
 * methods read the "Header" object from the JSON body and forward its fields. A save also forwards
 * ten sections in a fixed order.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIGeneralReceiptsAndPaymentsController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Here PaymentDetails, SegmentsDetails and BillsPendingDetails are read as single
            // objects rather than the lists used in the inventory save, so the body must carry
            // objects under those keys. InDate follows UserId.
            return ConnectionController.Get<CGeneralReceiptsAndPayments>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.InDate, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C10001_PaymentDetailsEntity>(data, "PaymentDetails"), JsonData.Get<C10001_Segments_DetailsEntity>(data, "SegmentsDetails"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<List<C10001_TowardsBillAdjustedDetailsEntity>>(data, "TowardsBillAdjustedDetails"), JsonData.Get<List<C10001_BillPendingAdjustedDetailsEntity>>(data, "BillPendingAdjustedDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), JsonData.Get<C10001_BillsPendingDetailsEntity>(data, "BillsPendingDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Retrieval adds InDate to the four key fields.
            return ConnectionController.Get<CGeneralReceiptsAndPayments>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.InDate);
        }
    }
}

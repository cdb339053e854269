/*
 * Passes inventory requests to CInventoryDetailsService for saving a voucher, reading it back,
 * loading masters by type and loading the form. Every method first reads the "Header" object from
 * the JSON body. The save then reads seventeen more sections, each under a fixed key. No state is
 * held between calls.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APIInventoryDetailsController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Two extra header fields, ManuallyVNumber then InDate, follow UserId. The sections
            // then run from general info through tax, stock ledger, pending bills and ledger lists
            // to a single TransSummeryDetails object at the end. Their order must match the
            // service parameters one for one.
            return ConnectionController.Get<CInventoryDetailsService>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber, Header.InDate, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C12001_InventoryGeneralDetailsEntity>(data, "InventoryGeneralDetails"), JsonData.Get<List<C12001_InventoryDetailsEntity>>(data, "InventoryDetails"), JsonData.Get<List<C12001_InventoryAdditionalDetailsEntity>>(data, "InventoryAdditionalDetails"), JsonData.Get<List<C10001_PaymentDetailsEntity>>(data, "PaymentDetails"), JsonData.Get<List<C12001_ChargesDeductionsDetailsEntity>>(data, "ChargesDeductionsDetails"), JsonData.Get<List<C10001_Segments_DetailsEntity>>(data, "SegmentsDetails"), JsonData.Get<List<C10001_Comments_DetailsEntity>>(data, "CommentsDetails"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C12001_TransportDetailsEntity>(data, "TransportDetails"), JsonData.Get<List<C10001_TowardsBillAdjustedDetailsEntity>>(data, "TowardsBillAdjustedDetails"), JsonData.Get<List<C10001_BillPendingAdjustedDetailsEntity>>(data, "BillPendingAdjustedDetails"), JsonData.Get<List<C10001_TaxTableEntity>>(data, "TaxTable"), JsonData.Get<List<C12001_StockLedgerDetailsEntity>>(data, "StockLedgerDetails"), JsonData.Get<List<C10001_BillsPendingDetailsEntity>>(data, "BillsPendingDetails"), JsonData.Get<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), JsonData.Get<TransSummeryDetailEntity>(data, "TransSummeryDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // InDate joins the four key fields, as in the general receipts retrieval.
            return ConnectionController.Get<CInventoryDetailsService>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.InDate);
        }

        // The header carries the master type in Action and the account type in PostAccount.
        public DataSet LoadMastersbasedonTypes(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // TransType is passed in the middle, between the master type and the account type.
            return ConnectionController.Get<CInventoryDetailsService>().LoadMastersbasedonTypes(Header.Action, Header.TransType, Header.PostAccount);
        }

        // The account type travels in PostAccount.
        public DataSet GetFormLoadInventoryDetails(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // The five leading fields match the other form loads, with PostAccount appended last.
            return ConnectionController.Get<CInventoryDetailsService>().GetFormLoadInventoryDetails(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment, Header.PostAccount);
        }
    }
}

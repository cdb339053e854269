/*
 * Routes lease-out, lease-in and depreciation requests to CLeaseOutServiceDetails, with one save
 * and one retrieval for each kind plus a form load. Each method reads the "Header" object and
 * passes Action, TransType, VSeries and VNumber first. A save then adds CompanyId, UpdateCommment,
 * UserId and its sections. The service method is chosen by which controller method was called; no
 * header value is branched on here.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class APILeaseOutController
    {
        public string insertData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // A lease-out save sends its details object plus lists of asset rows, status rows,
            // asset series and scroll entries.
            return ConnectionController.Get<CLeaseOutServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_LeaseOutDetailsEntity>(data, "LeaseOutDetails"), JsonData.Get<List<C13001_LeaseOutAssetDetailsEntity>>(data, "LeaseOutAssetDetails"), JsonData.Get<List<C13001_LeaseOutStatusEntity>>(data, "LeaseOutStatus"), JsonData.Get<List<C12001_AssetSeriesDetailsEntity>>(data, "AssetSeriesDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"));
        }

        public string InsertDepreciation(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // After the general info, depreciation sends a general-details object and two row
            // lists: detail rows and serial-number rows.
            return ConnectionController.Get<CLeaseOutServiceDetails>().InsertDepreciation(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<C13001_DepreciationGeneralDetailsEntity>(data, "DepreciationGeneralDetails"), JsonData.Get<List<C13001_DepreciationDetailsEntity>>(data, "DepreciationDetails"), JsonData.Get<List<C13001_DepreciationSerislNoDetailsEntity>>(data, "DepreciationSerislNoDetails"));
        }

        public string InsertLeaseInData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Lease in has no details object of its own. It sends asset rows, reuses the
            // LeaseOutStatus key and C13001_LeaseOutStatusEntity for its status rows, and adds
            // asset series, scroll entries and a final TransSummeryDetails object.
            return ConnectionController.Get<CLeaseOutServiceDetails>().InsertLeaseInData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, JsonData.Get<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), JsonData.Get<List<C13001_LeaseInAssetDetailsEntity>>(data, "LeaseInAssetDetails"), JsonData.Get<List<C13001_LeaseOutStatusEntity>>(data, "LeaseOutStatus"), JsonData.Get<List<C12001_AssetSeriesDetailsEntity>>(data, "AssetSeriesDetails"), JsonData.Get<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"), JsonData.Get<TransSummeryDetailEntity>(data, "TransSummeryDetails"));
        }

        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // The three retrievals take the same four key fields and differ only in the service
            // method called, so each kind of record is read through its own entry point.
            return ConnectionController.Get<CLeaseOutServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public DataSet RetriveDepreciationData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CLeaseOutServiceDetails>().RetriveDepreciationData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public DataSet RetriveLeaseInData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CLeaseOutServiceDetails>().RetriveLeaseInData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public DataSet GetFormLeaseOut(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Form load puts VNumber first, followed by Action, UserId, TransType and
            // UpdateCommment.
            return ConnectionController.Get<CLeaseOutServiceDetails>().GetFormLeaseOut(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment);
        }
    }
}

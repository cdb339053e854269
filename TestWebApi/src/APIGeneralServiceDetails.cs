/*
 * Forwards login, menu, lookup and maintenance requests to CGeneralServiceDetails. Two methods
 * read the "Header" object as CheckLoginUserDetailsEntity and pass it whole. The rest read it as
 * GeneralHeaderEntity and pass one or two of its fields, most often TransType alone. Results come
 * back unchanged.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Data;

namespace TestWebApi
{
    public class APIGeneralServiceDetails
    {
        public DataSet CheckLoginDetails(JObject data)
        {
            // Login reads the usual "Header" key but into CheckLoginUserDetailsEntity, so its body
            // follows that type's shape rather than GeneralHeaderEntity's.
            return ConnectionController.Get<CGeneralServiceDetails>().CheckLoginDetails(JsonData.Get<CheckLoginUserDetailsEntity>(data, "Header"));
        }

        public string DeleteLedger(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Calls the service's DeleteLedgerTable with TransType only and returns its string
            // result.
            return ConnectionController.Get<CGeneralServiceDetails>().DeleteLedgerTable(Header.TransType);
        }

        public DataSet GetAccountDetailsData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // This is the only lookup here that needs two fields, TransType followed by VSeries.
            return ConnectionController.Get<CGeneralServiceDetails>().GetAccountDetailsData(Header.TransType, Header.VSeries);
        }

        public DataSet GetMainMenuDetails(JObject data)
        {
            // Menu loading reuses the login entity from "Header", so a client can send the same
            // header shape it used for CheckLoginDetails.
            return ConnectionController.Get<CGeneralServiceDetails>().GetMainMenuDetails(JsonData.Get<CheckLoginUserDetailsEntity>(data, "Header"));
        }

        public DataSet GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Like the member and milk lookups after it, this passes Header.TransType alone and
            // returns the service's DataSet.
            return ConnectionController.Get<CGeneralServiceDetails>().GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(Header.TransType);
        }

        public DataSet GetMemberNamebasedonMemberNo(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CGeneralServiceDetails>().GetMemberNamebasedonMemberNo(Header.TransType);
        }

        public DataSet GetMemberNoData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CGeneralServiceDetails>().GetMemberNoData(Header.TransType);
        }

        public DataSet GetMemberNoGridBalance(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CGeneralServiceDetails>().GetMemberNoGridBalance(Header.TransType);
        }

        public DataSet GetMilkData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CGeneralServiceDetails>().GetMilkData(Header.TransType);
        }

        public DataSet GetFeatureConfigarationDetails(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Feature configuration is keyed by Header.Action, not TransType.
            return ConnectionController.Get<CGeneralServiceDetails>().GetFeatureConfigarationDetails(Header.Action);
        }

        // The member number travels in TransType.
        public DataSet LoadAccountNos(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CGeneralServiceDetails>().LoadAccountNos(Header.TransType);
        }
    }
}

/*
 * Reads the "Header" object from a JSON request and returns the DataSet that CAssetDetailsService
 * gives for its Action, TransType, VSeries and VNumber.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Data;

namespace TestWebApi
{
    public class APIAssetDetailsController
    {
        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CAssetDetailsService>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }
    }
}

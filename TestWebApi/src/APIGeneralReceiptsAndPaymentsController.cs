using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System.Data;

namespace TestWebApi
{
    public class APIGeneralReceiptsAndPaymentsController
    {
        public DataSet RetriveData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<CGeneralReceiptsAndPayments>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.InDate);
        }
    }
}

/*
 * Keeps the dataset and header entity that the lookup loaders share, and passes master requests on
 * to a new APIInventoryDetailsController.
 */
using System.Data;
using Entities;
using Newtonsoft.Json.Linq;
using TestWebApi;

namespace BRAROLIO
{
    public partial class CommonController
    {
        DataSet dsDbData = new DataSet();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();

        public DataSet LoadMastersbasedonTypes(JObject data)
        {
            return new APIInventoryDetailsController().LoadMastersbasedonTypes(data);
        }
    }
}

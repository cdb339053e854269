using System.Data;
using Newtonsoft.Json.Linq;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Meeting minutes' save and load, through their API controller as the other screens' wrappers.
    /// </summary>
    public partial class TransactionController
    {
        public string InsertMeetingMinutes(JObject data)
        {
            return new APIMeetingMinutesController().insertData(data);
        }

        public DataSet GetMeetingMinutes(JObject data)
        {
            return new APIMeetingMinutesController().RetriveData(data);
        }
    }
}

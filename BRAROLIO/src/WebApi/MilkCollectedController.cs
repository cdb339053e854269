using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System.Data;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// The milk collection screen's calls.
    /// </summary>
    public class MilkCollectedController
    {
        public DataSet GetFormLoadMilkCollected(JObject data)
        {
            return new APIMilkCollectedDetails().GetFormLoadMilkCollected(data);
        }

        // Binds the masters that have MC set (a table of the form load) and selects the row keyed by SelectValue.
        public void GetMasterDetailWithMC(DataTable dt, LookUpEdit lueMaster, string SelectValue)
        {
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }
    }
}

using DevExpress.XtraTab;
using Entities;
using System.Collections.Generic;

namespace BRAROLIO
{
    /// <summary>
    /// The hide / unhide dialog under the name the screens open it by.
    /// </summary>
    public class FrmHideSettings : FrmHideunhideSettings
    {
        public FrmHideSettings(string FormName, string TransType, XtraTabControl xtraTabControl, List<ComponentHideStatusDetailEntity> lstHide, bool Tabs)
            : base(FormName, TransType, xtraTabControl, lstHide, Tabs)
        {
        }
    }
}

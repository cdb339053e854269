/*
 * Sets the next voucher number from the stored maximum for the current transaction type and
 * series, and opens the account details dialog from a toolbar item.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace BRAROLIO
{
    public partial class FrmSharesDividend
    {
        private void GetVnumber()
        {
            // The voucher number is one past the highest stored for this type and series, so a
            // maximum of 120 gives 121.
            int max = objCMC.GetMaxNumberDetails(TransType, VSeries);
            // SaveInfo calls this after fixing VSeries and then uses VNumber as the manual number
            // and in the saved message.
            VNumber = max + 1;
        }

        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objAC = new FrmAccountDetails();
            // ShowDialog blocks until the dialog closes, and its result is not read.
            objAC.ShowDialog();
        }
    }
}

/*
 * Gathers the debit note's header fields and grid totals into caption/value pairs, shows or hides
 * the tax columns of the debit note grid, sends print menu clicks to a print controller, and
 * handles right-clicks on the bills grid. A right-click on a bills column passes that column to
 * the shared rename helper. Opening a bills column header menu replaces its items with a single
 * "Create" entry when the column has a Tag. The popup handler stores that Tag in MasterMenuId, and
 * RightClikCreate reads it later, so the menu must be built before its item is clicked.
 * TaxVisitMode holds the tax-column state between clicks of the toggle.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Entities;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Windows.Forms;
namespace BRAROLIO
{
    public partial class FrmDebitNote : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Print controller kept for the form's lifetime; tbtnPrintItems_ItemClick is the only
        /// caller here.
        /// </summary>
        PrintDetailsController objPD = new PrintDetailsController();
        /// <summary>
        /// One rename helper is created with the form and reused for every right-click on the bills
        /// grid, rather than created per click.
        /// </summary>
        FrmRename ren = new FrmRename();
        /// <summary>
        /// Rename entries list, passed as the same reference on each GridRenameArg call, so the
        /// helper sees whatever earlier calls left in it.
        /// </summary>
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        /// <summary>
        /// Transaction type from the constructor; print and rename calls pass it along so they act
        /// for this transaction type.
        /// </summary>
        string TransType = string.Empty;
        /// <summary>
        /// Tag of the last bills column whose header menu offered "Create"; RightClikCreate hands
        /// it to FrmNewMaster. A column without a Tag leaves the old value in place, but that
        /// column gets no "Create" item.
        /// </summary>
        string MasterMenuId = string.Empty;
        /// <summary>
        /// Caption of the column last right-clicked in the bills grid, set in Gridbill_MouseUp.
        /// </summary>
        string strColumnName = string.Empty;
        /// <summary>
        /// Name of the grid last right-clicked, stored as object; Gridbill_MouseUp only ever stores
        /// gridbill's name.
        /// </summary>
        object strGridName;
        /// <summary>
        /// False means the tax columns are treated as hidden, so the first RepTaxes_Click shows
        /// them.
        /// </summary>
        bool TaxVisitMode = false;

        /// <summary>
        /// The transaction type is stored after InitializeComponent, so designer code cannot
        /// overwrite it.
        /// </summary>
        public FrmDebitNote(string _TransType)
        {
            InitializeComponent();
            TransType = _TransType;
        }
        #region Declaration
        /// <summary>
        /// Returns one entry per header control and per grid total, in a fixed order. ControlName
        /// is the label's caption. Value is the text the user sees, and PhoneValue is the raw edit
        /// value converted with Convert.ToString, which gives an empty string for null. Example: a
        /// branch lookup holding key 5 shown as "Main" gives Value "Main" and PhoneValue "5". Every
        /// grid field name listed must exist in its view, because each Columns[...] result is used
        /// directly.
        /// </summary>
        public List<SMSDetailsEntity> GetSMSDetailsList()
        {
            var list = new List<SMSDetailsEntity>()
            {
                new SMSDetailsEntity()
                {
                    // The date goes in as Date, so its time is midnight, and it is formatted with
                    // the current culture's ToString in both fields.
                    ControlName = lblDate.Text,
                    Value = dateEdit.DateTime.Date.ToString(),
                    PhoneValue = dateEdit.DateTime.Date.ToString(),
                },
                new SMSDetailsEntity
                {
                    ControlName = lblBranch.Text,
                    Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue),
                    PhoneValue = Convert.ToString(lueBranch.EditValue)
                },
                new SMSDetailsEntity
                {
                    ControlName = lblCurrency.Text,
                    Value = lueCurrency.Properties.GetDisplayText(lueCurrency.EditValue),
                    PhoneValue = Convert.ToString(lueCurrency.EditValue)
                },
            new SMSDetailsEntity
                {
                    ControlName = lblExchangeRate.Text,
                    Value = txtExchangeRate.Text,
                    PhoneValue = txtExchangeRate.Text
                },
                   new SMSDetailsEntity
                {
                    ControlName = lblAc.Text,
                    Value = lueAc.Properties.GetDisplayText(lueAc.EditValue),
                    PhoneValue = Convert.ToString(lueAc.EditValue)
                },
                   new SMSDetailsEntity
                {
                    ControlName = lblExecutive.Text,
                    Value = lueExecutive.Properties.GetDisplayText(lueExecutive.EditValue),
                    PhoneValue = Convert.ToString(lueExecutive.EditValue)
                },
                new SMSDetailsEntity
                {
                    ControlName = lblTaxtype.Text,
                    Value =lueTaxtype.Properties.GetDisplayText(lueTaxtype.EditValue),
                    PhoneValue = Convert.ToString(lueTaxtype.EditValue)
                },
                new SMSDetailsEntity
                {
                    ControlName =lblBillRef.Text,
                    Value = txtBillref.Text,
                    PhoneValue = txtBillref.Text
                },
                    new SMSDetailsEntity
                {
                    ControlName = lblRemarks.Text,
                    Value = txtRemarks.Text,
                    PhoneValue = txtRemarks.Text
                },
                    new SMSDetailsEntity
                {
                    ControlName = lblDiv.Text,
                    Value = LUEDiv.Properties.GetDisplayText(LUEDiv.EditValue),
                    PhoneValue = Convert.ToString(LUEDiv.EditValue)
                },
                new SMSDetailsEntity
                {
                    ControlName = lblDept.Text,
                    Value =LUEDep.Properties.GetDisplayText(LUEDep.EditValue),
                    PhoneValue = Convert.ToString(LUEDep.EditValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblPro.Text,
                    Value = LUEProject.Properties.GetDisplayText(LUEProject.EditValue),
                    PhoneValue = Convert.ToString(LUEProject.EditValue)
                },new SMSDetailsEntity
                {
                    ControlName = lblPC.Text,
                    Value =LUEPC.Properties.GetDisplayText(LUEPC.EditValue),
                    PhoneValue = Convert.ToString(LUEPC.EditValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblCC.Text,
                    Value = LUECC.Properties.GetDisplayText(LUECC.EditValue),
                    PhoneValue = Convert.ToString(LUECC.EditValue)
                },
                new SMSDetailsEntity
                {
                    ControlName = lblOI1.Text,
                    Value =txtEdOther1.Text,
                    PhoneValue = txtEdOther1.Text
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblOI2.Text,
                    Value = txtEdOther2.Text,
                    PhoneValue = txtEdOther2.Text
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblOI3.Text,
                    Value = txtEdOther3.Text,
                    PhoneValue = txtEdOther3.Text
                },
                new SMSDetailsEntity
                {
                    ControlName = lblOI4.Text,
                    Value = txtEdOther4.Text,
                    PhoneValue = txtEdOther4.Text
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblOI5.Text,
                    Value = txtEdOther5.Text,
                    PhoneValue = txtEdOther5.Text
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblOI6.Text,
                    Value = txtEdOther6.Text,
                    PhoneValue = txtEdOther6.Text
                },                new SMSDetailsEntity
                {
                    ControlName = lblOI7.Text,
                    Value = txtEdOther7.Text,
                    PhoneValue = txtEdOther7.Text
                },                 new SMSDetailsEntity
                {
                    ControlName = lblOI8.Text,
                    Value = txtEdOther8.Text,
                    PhoneValue = txtEdOther8.Text
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblOI9.Text,
                    Value = txtEdOther9.Text,
                    PhoneValue = txtEdOther9.Text
                },
                 new SMSDetailsEntity
                {
                    ControlName = lblOI10.Text,
                    Value =txtEdOther10.Text,
                    PhoneValue = txtEdOther10.Text
                },                new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["Amt"].Caption,
                    Value =Convert.ToString(gviewDN.Columns["Amt"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["Amt"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["TAX"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["TAX"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["TAX"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["NET"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["NET"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["NET"].SummaryItem.SummaryValue)
                },
                  new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["SR"].Caption,
                    Value =Convert.ToString(gviewDN.Columns["SR"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["SR"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["SAmt"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["SAmt"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["SAmt"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["CR"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["CR"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["CR"].SummaryItem.SummaryValue)
                },
                    new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["CAmt"].Caption,
                    Value =Convert.ToString(gviewDN.Columns["CAmt"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["CAmt"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["IR"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["IR"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["IR"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["IAmt"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["IAmt"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["IAmt"].SummaryItem.SummaryValue)
                },
                    new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["VATR"].Caption,
                    Value =Convert.ToString(gviewDN.Columns["VATR"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["VATR"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["VATAMT"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["VATAMT"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["VATAMT"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["CER"].Caption,
                    Value = Convert.ToString(gviewDN.Columns["CER"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["CER"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewDN.Columns["CEAMT"].Caption,
                    Value =Convert.ToString(gviewDN.Columns["CEAMT"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewDN.Columns["CEAMT"].SummaryItem.SummaryValue)
                },
                     new SMSDetailsEntity
                {
                    ControlName = gviewbill.Columns["DAmt1"].Caption,
                    Value = Convert.ToString(gviewbill.Columns["DAmt1"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewbill.Columns["DAmt1"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewbill.Columns["DAmt2"].Caption,
                    Value = Convert.ToString(gviewbill.Columns["DAmt2"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewbill.Columns["DAmt2"].SummaryItem.SummaryValue)
                },
                 new SMSDetailsEntity
                {
                    ControlName = gviewbill.Columns["ADAmt"].Caption,
                    Value = Convert.ToString(gviewbill.Columns["ADAmt"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewbill.Columns["ADAmt"].SummaryItem.SummaryValue)
                },
                    new SMSDetailsEntity
                {
                    ControlName = gviewbill.Columns["BalAmt"].Caption,
                    Value =Convert.ToString(gviewbill.Columns["BalAmt"].SummaryItem.SummaryValue),
                    PhoneValue = Convert.ToString(gviewbill.Columns["BalAmt"].SummaryItem.SummaryValue)
                },
            };
            // The list is built fresh on every call, so it always reflects the controls' current
            // values.
            return list;
        }
        /// <summary>
        /// Each print bar item carries a Tag naming what to print; an item with no Tag fails at
        /// ToString. The voucher series and number text tell the controller which document to
        /// print.
        /// </summary>
        private void tbtnPrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the transaction type, the item's Tag text and the current series and number
            // text straight to GetPrintDetails.
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }
        /// <summary>
        /// Switches between showing and hiding the same ten rate/amount column pairs and flips
        /// TaxVisitMode to match.
        /// </summary>
        private void RepTaxes_Click(object sender, EventArgs e)
        {
            // The flag, not the columns' real visibility, picks the branch, so a column shown or
            // hidden some other way can be out of step until it is toggled again.
            if (!TaxVisitMode)
            {
                // Turns on the rate and amount columns for each tax kind, which GetSMSDetailsList
                // also reads totals from.
                gviewDN.Columns["SR"].Visible = true;
                gviewDN.Columns["SAmt"].Visible = true;
                gviewDN.Columns["CR"].Visible = true;
                gviewDN.Columns["CAmt"].Visible = true;
                gviewDN.Columns["IR"].Visible = true;
                gviewDN.Columns["IAmt"].Visible = true;
                gviewDN.Columns["VATR"].Visible = true;
                gviewDN.Columns["VATAMT"].Visible = true;
                gviewDN.Columns["CER"].Visible = true;
                gviewDN.Columns["CEAMT"].Visible = true;
                // The flag is updated only after every column has changed.
                TaxVisitMode = true;
            }
            else
            {
                // Hides the same ten columns that the other branch shows.
                gviewDN.Columns["SR"].Visible = false;
                gviewDN.Columns["SAmt"].Visible = false;
                gviewDN.Columns["CR"].Visible = false;
                gviewDN.Columns["CAmt"].Visible = false;
                gviewDN.Columns["IR"].Visible = false;
                gviewDN.Columns["IAmt"].Visible = false;
                gviewDN.Columns["VATR"].Visible = false;
                gviewDN.Columns["VATAMT"].Visible = false;
                gviewDN.Columns["CER"].Visible = false;
                gviewDN.Columns["CEAMT"].Visible = false;
                // Resets the flag so the next click shows the columns again.
                TaxVisitMode = false;
            }
        }
        /// <summary>
        /// Copies the tab control's pages into a new list in their display order; changes to the
        /// list do not add or remove tabs.
        /// </summary>
        List<XtraTabPage> GetTabPagesControl()
        {
            var lst = new List<XtraTabPage>();
            // TabPages is walked in order, so index 0 in the list is the first tab.
            foreach (DevExpress.XtraTab.XtraTabPage tp in xtraTabControl1.TabPages)
            {
                lst.Add(tp);
            }
            return lst;
        }
        /// <summary>
        /// Acts only on column header menus; row, footer and group menus keep their default items.
        /// </summary>
        private void Gviewbill_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                // The column menu type makes this cast succeed here, and the built-in items are
                // removed at once.
                GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
                menu.Items.Clear();
                GridColumn column = menu.Column;
                // Only a column whose Tag has non-empty text gets the "Create" item; other columns
                // are left with no items.
                if (column != null && column.Tag != null && !string.IsNullOrEmpty(column.Tag.ToString()))
                {
                    // Saves the Tag for RightClikCreate, since the menu item's click handler gets
                    // no column of its own.
                    MasterMenuId = menu.Column.Tag.ToString();
                    menu.Items.Clear();
                    // The single item's click handler is RightClikCreate.
                    menu.Items.Add(CreateCheckItemCreate("Create"));
                }
            }
        }
        /// <summary>
        /// Right mouse release on the bills grid: finds which column was hit and passes it to the
        /// rename helper.
        /// </summary>
        private void Gridbill_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a GridControl sender goes on, because its view is looked up by position below.
            if (!(sender is GridControl))
                return;
            if (e.Button == MouseButtons.Right)
            {
                // Hit-testing uses the view under the pointer at the mouse location.
                GridHitInfo hitInfo = gridbill.GetViewAt(e.Location).CalcHitInfo(e.Location) as GridHitInfo;
                // Only a hit on a column (a header or a cell) goes on; empty space is ignored.
                if (hitInfo != null && hitInfo.Column != null)
                {
                    // AbsoluteIndex is the column's place in the Columns collection, so hiding or
                    // dragging columns does not change which column the rename targets. "Bills"
                    // names this grid for the helper.
                    ren.GridRenameArg(gviewbill, hitInfo.Column.AbsoluteIndex, "Bills", TransType, lstComponentRenameEntity);
                    // The grid name and column caption are stored after the helper call, so they
                    // hold the latest right-click.
                    strGridName = gridbill.Name;
                    strColumnName = hitInfo.Column.Caption;
                }
            }
        }
        #endregion
        /// <summary>
        /// Labels for the five segment lookups (division, department, project and the two centre
        /// lookups) in the order GetSMSDetailsList reads them.
        /// </summary>
        List<LabelControl> SegmentslistLables()
        {
            var lbls = new List<LabelControl>() { lblDiv, lblDept, lblPro, lblPC, lblCC };
            return lbls;
        }
        /// <summary>
        /// Labels for the ten other-info text fields, numbered 1 to 10 in order.
        /// </summary>
        List<LabelControl> OIlistLables()
        {
            var lbls = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            return lbls;
        }


        /// <summary>
        /// Builds a menu item with the given caption whose click runs RightClikCreate.
        /// </summary>
        private DXMenuItem CreateCheckItemCreate(string caption)
        {
            return new DXMenuItem(caption, new EventHandler(RightClikCreate));
        }

        /// <summary>
        /// Opens FrmNewMaster as a modal dialog for the Tag saved from the last "Create" menu and
        /// blocks until it closes; the dialog result is not checked.
        /// </summary>
        private void RightClikCreate(object sender, EventArgs e)
        {
            FrmNewMaster objfnew = new FrmNewMaster(MasterMenuId);
            objfnew.ShowDialog();
        }
    }
}

/*
 * Handles the loan receipt side of transaction screens: account payment lines, EMI round-off
 * values, cost segments, loan account lists and checks, and product stock and alternate unit
 * lookups. The payment line methods hand on to the general account payment routines, and one of
 * them fills in a default branch. Segment data arrives as a DataTable converted to entities. It is
 * written either into grid rows matched by RowId or into five lookups from the first row. Lookups
 * are bound by setting members and data source, then ForceInitialize, so a stored key can be
 * turned into the selected entry at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Account payment lines of loan receipts
        public bool RetriveAccountPaymentDetailsLR(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            return RetriveAccountPaymentDetails(dtt, gview);
        }

        public List<C13001_AccountPaymentDetailsEntity> InsertAccountPaymentDetailsLR(string TransId, GridView gvView, bool IsUpdate)
        {
            return InsertAccountPaymentDetails(TransId, gvView);
        }

        /// <summary>
        /// The receipt's account lines, each carrying the receipt's account branch where the row
        /// has none.
        /// </summary>
        public List<C13001_AccountPaymentDetailsEntity> InsertAccountPaymentDetailsLRNew(string TransId, string AccountBranch, GridView gvView, bool IsUpdate)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = InsertAccountPaymentDetails(TransId, gvView);
            foreach (C13001_AccountPaymentDetailsEntity objAcc in lstAcc)
            {
                // Rows with a null or empty branch take the receipt's branch, and a branch already
                // set is kept. The entities are changed in place, so the returned list is the one
                // InsertAccountPaymentDetails built.
                if (string.IsNullOrEmpty(objAcc.AccountBranch))
                    objAcc.AccountBranch = AccountBranch;
            }
            return lstAcc;
        }
        #endregion

        /// <summary>
        /// Only builds the entity from the arguments; nothing is read or written to the database
        /// here.
        /// </summary>
        public C13001_LoanEMIDetailsEntity InsertLoanEMIDetails(string TransId, decimal RoundOffPrinciple, decimal RoundOffIntrest, bool IsUpdate)
        {
            C13001_LoanEMIDetailsEntity objEnt = new C13001_LoanEMIDetailsEntity();
            objEnt.TransId = TransId;
            objEnt.RoundOffPrinciple = RoundOffPrinciple;
            objEnt.RoundOffIntrest = RoundOffIntrest;
            return objEnt;
        }

        #region Segments
        /// <summary>
        /// Writes the stored segments into the grid row with the same RowId, in the columns
        /// InsertSegmentGridDetails reads.
        /// </summary>
        public bool RetriveSegmentsDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C10001_Segments_DetailsEntity> lstSegments = GeneralController.DataTableToList<C10001_Segments_DetailsEntity>(dtt);
            DataTable Griddt = (DataTable)grid.DataSource;
            // Without a bound table or a RowId column there is nothing to match, and the method
            // still reports true.
            if (Griddt == null || !Griddt.Columns.Contains("RowId"))
                return true;
            foreach (C10001_Segments_DetailsEntity objSeg in lstSegments)
            {
                // Every grid row whose RowId matches gets the segment, and a segment with no
                // matching row is skipped; the work grows as segments times rows. RowId is
                // compared as text, so a stored 5 matches a grid value of 5 of any type.
                for (int i = 0; i < Griddt.Rows.Count; i++)
                {
                    if (Convert.ToString(Griddt.Rows[i]["RowId"]) != objSeg.RowId)
                        continue;
                    gview.SetRowCellValue(i, "Did", objSeg.Division);
                    gview.SetRowCellValue(i, "DEPID", objSeg.Department);
                    gview.SetRowCellValue(i, "ProID", objSeg.Project);
                    gview.SetRowCellValue(i, "prjctcenId", objSeg.ProfitCenter);
                    gview.SetRowCellValue(i, "CCID", objSeg.CostCenter);
                }
            }
            return true;
        }

        /// <summary>
        /// The voucher's segments (first row) into the five segment lookups.
        /// </summary>
        public bool RetriveSegmentsDetails(string TransId, DataTable dtt, LookUpEdit lueDivision, LookUpEdit lueDepartment, LookUpEdit lueProject, LookUpEdit lueProfitCenter, LookUpEdit lueCostCenter)
        {
            List<C10001_Segments_DetailsEntity> lstSegments = GeneralController.DataTableToList<C10001_Segments_DetailsEntity>(dtt);
            // An empty table returns false and leaves the lookups unchanged; otherwise only the
            // first segment row is used.
            if (lstSegments.Count == 0)
                return false;
            lueDivision.EditValue = lueDivision.Properties.GetKeyValueByDisplayText(lueDivision.Properties.GetDisplayText(lstSegments[0].Division));
            lueDepartment.EditValue = lueDepartment.Properties.GetKeyValueByDisplayText(lueDepartment.Properties.GetDisplayText(lstSegments[0].Department));
            lueProject.EditValue = lueProject.Properties.GetKeyValueByDisplayText(lueProject.Properties.GetDisplayText(lstSegments[0].Project));
            lueProfitCenter.EditValue = lueProfitCenter.Properties.GetKeyValueByDisplayText(lueProfitCenter.Properties.GetDisplayText(lstSegments[0].ProfitCenter));
            lueCostCenter.EditValue = lueCostCenter.Properties.GetKeyValueByDisplayText(lueCostCenter.Properties.GetDisplayText(lstSegments[0].CostCenter));
            return true;
        }
        #endregion

        public bool DeleteLoanRescheduleDetails(string TransId)
        {
            // TransId is handed over as the argument for the {0} placeholder, and the method
            // returns true whatever the delete does.
            objMC.DeleteTablesValues("delete from dbo.[13001_LoanRescheduleDetails] where TransId = {0} ", TransId);
            return true;
        }

        /// <summary>
        /// Binds an account type table of the form load (NodeID, Name) and selects SelectValue.
        /// </summary>
        public void loadMasterAccountType(DataTable dt, LookUpEdit lueMaster, string SelectValue)
        {
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            // ForceInitialize loads the data source now, so the display text lookup below works
            // before the editor is shown.
            lueMaster.Properties.ForceInitialize();
            // SelectValue is a NodeID; it is turned into its Name and back, so the editor holds
            // the key as the list stores it.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }

        #region Loan accounts
        /// <summary>
        /// The loan accounts LoadAllAccountNoDetailsGrid lists (on update with those of the
        /// receipt), in a lookup.
        /// </summary>
        public void LoadAllAccountNoDetails(LookUpEdit lueAccountNo, bool IsUpdate, string TransId)
        {
            // A throwaway repository item reuses the grid loader, and its DataSource then feeds
            // the plain lookup.
            RepositoryItemSearchLookUpEdit rep = new RepositoryItemSearchLookUpEdit();
            LoadAllAccountNoDetailsGrid(rep, TransId, IsUpdate);
            lueAccountNo.Properties.DisplayMember = "AccountNo";
            lueAccountNo.Properties.ValueMember = "Id";
            lueAccountNo.Properties.DataSource = rep.DataSource;
            lueAccountNo.Properties.PopulateColumns();
            lueAccountNo.Properties.ForceInitialize();
            lueAccountNo.Properties.Columns["Id"].Visible = false;
            // Starts on the entry whose AccountNo text is SELECT.
            lueAccountNo.EditValue = lueAccountNo.Properties.GetKeyValueByDisplayText("SELECT");
        }

        public void LoadAllAccountNoDetails(LookUpEdit lueAccountNo)
        {
            // Passes no receipt and IsUpdate false.
            LoadAllAccountNoDetails(lueAccountNo, false, string.Empty);
        }

        /// <summary>
        /// True when the account number is an active account of the type, opened on or before the date.
        /// </summary>
        public bool CheckAccountIsValid(string AccountNo, string AccountType, DateTime dtDate, bool IsActive)
        {
            // Setting @IsActive=0 switches off the status filter, so with IsActive false an
            // account of any status counts. Dates compare by day: an account opened on 10 Mar is
            // valid for a 10 Mar date but not for 9 Mar. The type is matched against AccountId in
            // the general info of the status voucher.
            DataTable dt = GetDataTableUsingParams("select count(*) from [13001_AccountStatusDetails] ac inner join [10001_GeneralInfoDetails] g on g.TransId=ac.TransId where ac.AccountNo=@AccountNo and g.AccountId=@AccountType and ac.Date<=@Date and (@IsActive=0 or ac.Status=1)",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@AccountType", AccountType ?? string.Empty), new SqlParameter("@Date", dtDate.Date), new SqlParameter("@IsActive", IsActive));
            // count(*) always returns exactly one row, so row 0 always exists.
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
        #endregion

        #region Stock
        /// <summary>
        /// MRPs of the product with stock on the date (received less issued), leaving out the
        /// voucher being edited.
        /// </summary>
        public DataTable GetAvailableMRP(string ProductId, DateTime dtDate, string TransId, bool IsUpdate)
        {
            // Quantities are summed per MRP, and only MRPs with a positive balance are returned.
            // For example, 10 received and 4 issued at MRP 50 leaves 6. When editing a voucher
            // that issued 3 of those, its rows are left out and 9 is shown, so the voucher's own
            // issue can be entered again.
            return GetDataTableUsingParams("select st.MRP,sum(st.ReceivedQty)-sum(st.IssuedQty)[AvaQty] from [12001_StockLedgerDetails] st where st.ProductId=@ProductId and st.Date<=@Date and (@IsUpdate=0 or st.TransId<>@TransId) group by st.MRP having sum(st.ReceivedQty)-sum(st.IssuedQty)>0",
                new SqlParameter("@ProductId", ProductId ?? string.Empty), new SqlParameter("@Date", dtDate.Date), new SqlParameter("@IsUpdate", IsUpdate), new SqlParameter("@TransId", TransId ?? string.Empty));
        }

        /// <summary>
        /// The product's alternate units (12001_AlternateUOMDetails); with IsSelect the given one
        /// is selected.
        /// </summary>
        public void LoadProductAUOMMaster(LookUpEdit lueMaster, bool IsSelect, string ProductId, string SelectValue)
        {
            DataTable dt = GetDataTableUsingParams("select AlternateUOM [NodeID],dbo.GetNameById(AlternateUOM)[Name],Conversion from [12001_AlternateUOMDetails] where MasterId=@ProductId",
                new SqlParameter("@ProductId", ProductId ?? string.Empty));
            // The Select row with NodeID -1 goes first, and without IsSelect it is the one
            // selected.
            DataRow d = dt.NewRow();
            d["NodeID"] = "-1";
            d["Name"] = "Select";
            dt.Rows.InsertAt(d, 0);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dt;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // With IsSelect the given alternate unit is chosen through the same key-to-name-to-key
            // round trip used by the other lookups.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(IsSelect ? SelectValue : "-1"));
        }
        #endregion
    }
}

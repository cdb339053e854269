/*
 * Enables and disables voucher tool strip buttons by screen mode, and adapts the shared lookup
 * loaders to other editor types. Most members only convert arguments (long to int, an editor to
 * its Properties). Others fill a throwaway editor through an overload of the same name, then copy
 * its data source, display member and value member onto the editor on screen. LoadAccountNos reads
 * deposit and loan account numbers straight from the database. InsertCommentsDetail saves grid
 * comments, deleting the stored ones first on update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// ViewEditButton for screens whose voucher buttons are tool strip items, with a View
        /// button beside Edit that stays off while a voucher is being viewed.
        /// </summary>
        public void ViewEditButton(TextEdit txtVNumber, ToolStripItem tbtnSave, ToolStripItem tbtnClear, ToolStripItem tbtnPrint, ToolStripItem tbtnCofigure,
            ToolStripItem tbtnHelp, ToolStripItem tbtnRefresh, ToolStripItem tbtnSMS, Control btnView, Control btnEdit, string bt)
        {
            // "V" locks the voucher number and leaves only Clear and Edit on. "E" turns everything
            // on except Edit and relabels Save "&Update". "C" reopens and empties the voucher
            // number and relabels Save "&Save". Any other code changes nothing.
            switch (bt)
            {
                case "V":
                    txtVNumber.ReadOnly = true;
                    tbtnSave.Enabled = false;
                    tbtnClear.Enabled = true;
                    tbtnPrint.Enabled = false;
                    tbtnCofigure.Enabled = false;
                    tbtnHelp.Enabled = false;
                    tbtnRefresh.Enabled = false;
                    tbtnSMS.Enabled = false;
                    btnView.Enabled = false;
                    btnEdit.Enabled = true;
                    break;
                case "E":
                    txtVNumber.ReadOnly = true;
                    tbtnSave.Enabled = true;
                    tbtnClear.Enabled = true;
                    tbtnPrint.Enabled = true;
                    tbtnCofigure.Enabled = true;
                    tbtnHelp.Enabled = true;
                    tbtnRefresh.Enabled = true;
                    tbtnSMS.Enabled = true;
                    btnView.Enabled = true;
                    btnEdit.Enabled = false;
                    // The ampersand makes U the mnemonic key of the relabelled button.
                    tbtnSave.Text = "&Update";
                    break;
                case "C":
                    txtVNumber.ReadOnly = false;
                    // Only this mode sets Enabled on the voucher number, so a text box disabled
                    // elsewhere is switched back on only here.
                    txtVNumber.Enabled = true;
                    txtVNumber.Text = "";
                    tbtnSave.Enabled = true;
                    tbtnClear.Enabled = true;
                    tbtnPrint.Enabled = true;
                    tbtnCofigure.Enabled = true;
                    tbtnHelp.Enabled = true;
                    tbtnRefresh.Enabled = true;
                    tbtnSMS.Enabled = true;
                    btnView.Enabled = true;
                    btnEdit.Enabled = false;
                    tbtnSave.Text = "&Save";
                    break;
            }
        }

        public void loadMasterDetailWithLoanAndDepostTypesLookUpEdits(bool Loans, bool Deposits, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            loadMasterDetailWithLoanAndDepostTypesLookUpEdits(Loans, Deposits, MasterType, lueMaster.Properties, transType, SelectValue);
            // The SelectValue key is turned into display text and back into a key, so the matching
            // list row becomes selected.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }

        public void loadMasterDetailWithLoanAndDepostTypesLookUpEdits(bool Loans, bool Deposits, long MasterType, RepositoryItemLookUpEdit lueMaster, string transType, string SelectValue)
        {
            // The explicit cast narrows MasterType, so the value must fit in an int.
            loadMasterDetailWithLoanAndDepostTypesLookUpEdits(Loans, Deposits, (int)MasterType, lueMaster, transType, SelectValue);
        }

        public void loadMasterDetailWithLoanAndDepostTypesLookUpEdits(bool Loans, bool Deposits, long MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            loadMasterDetailWithLoanAndDepostTypesLookUpEdits(Loans, Deposits, (int)MasterType, lueMaster, transType);
        }

        public void loadMasterRepositoryItemLookUpEdit(List<MasterDetailEntity> lstMDEnt, long MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            loadMasterRepositoryItemLookUpEdit(lstMDEnt, (int)MasterType, lueMaster, transType);
        }

        public void loadMasterLookUpEdits(List<MasterDetailEntity> lstMDEnt, long MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            loadMasterLookUpEdits(lstMDEnt, (int)MasterType, lueMaster, transType, SelectValue);
        }

        /// <summary>
        /// Account numbers of the account type for a grid cell's autocomplete: deposits first,
        /// then loans, as the TextEdit overload adds them.
        /// </summary>
        public AutoCompleteStringCollection LoadAccountNos(bool Loans, bool Deposits, string AccountType)
        {
            // Deposits are added first and loans after. When both flags are false the collection
            // stays empty, and an account number found in both tables appears twice.
            AutoCompleteStringCollection autoCompleteSource = new AutoCompleteStringCollection();
            if (Deposits == true)
            {
                // Deposit account numbers are found through their voucher's general info, whose
                // AccountId must equal AccountType. A null AccountType is compared as an empty
                // string.
                DataTable dt = GetDataTableUsingParams("select b.AccountNo from [13001_DepositGeneralDetails] b inner join [10001_GeneralInfoDetails] g on b.TransId=g.TransId where g.AccountId=@AccountType",
                    new SqlParameter("@AccountType", AccountType ?? string.Empty));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    autoCompleteSource.Add(Convert.ToString(dt.Rows[i][0]));
                }
            }
            if (Loans == true)
            {
                // Loan account numbers are matched on LoanType instead.
                DataTable dt = GetDataTableUsingParams("select AccountNo from [13001_LoanGeneralDetails] where LoanType=@AccountType",
                    new SqlParameter("@AccountType", AccountType ?? string.Empty));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    autoCompleteSource.Add(Convert.ToString(dt.Rows[i][0]));
                }
            }
            return autoCompleteSource;
        }

        /// <summary>
        /// Payment rows of a loaded voucher on screens that have no transfer-type lookup.
        /// </summary>
        public bool RetrivePaymentDetails(string transId, DataTable dtt, GridView gview, GridControl grid)
        {
            // A fresh LookUpEdit that no screen displays is passed as the transfer-type lookup of
            // the four-argument overload.
            return RetrivePaymentDetails(dtt, gview, grid, new LookUpEdit());
        }

        /// <summary>
        /// The component renames of a screen as its load data set already holds them.
        /// </summary>
        public List<ComponentRenameDetailEntity> GetComponentRename(DataTable dt)
        {
            return GeneralController.DataTableToList<ComponentRenameDetailEntity>(dt);
        }

        /// <summary>
        /// Member numbers in a plain grid lookup, as the search-lookup overload lists them.
        /// </summary>
        public void LoadMumberNumbers(RepositoryItemLookUpEdit cmb)
        {
            // The search-lookup overload fills rep, and cmb then shares its data source. That data
            // source must have Id and CustomerNo columns.
            RepositoryItemSearchLookUpEdit rep = new RepositoryItemSearchLookUpEdit();
            LoadMumberNumbers(rep);
            cmb.DisplayMember = "CustomerNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = rep.DataSource;
            cmb.PopulateColumns();
            cmb.ForceInitialize();
            // Id can be hidden only after PopulateColumns and ForceInitialize have created the
            // columns.
            cmb.Columns["Id"].Visible = false;
            cmb.NullText = "SELECT";
        }

        public void LoadAllAccountNoDetails(SearchLookUpEdit lueAccountNo, bool IsUpdate, string TransId)
        {
            LoadAllAccountNoDetailsGrid(lueAccountNo.Properties, TransId, IsUpdate);
            // After loading, the row shown as "SELECT" is chosen, so the editor starts on it.
            lueAccountNo.EditValue = lueAccountNo.Properties.GetKeyValueByDisplayText("SELECT");
        }

        public void LoadAllAccountNoDetails(SearchLookUpEdit lueAccountNo)
        {
            // Loads as for a new voucher: not an update and with no TransId.
            LoadAllAccountNoDetails(lueAccountNo, false, string.Empty);
        }

        public void LoadSubLedgerAccount(SearchLookUpEdit lueMaster)
        {
            LookUpEdit lue = new LookUpEdit();
            // BindIdName gives lue a "Select" row with Id "-1" first, so the search lookup gets
            // that row too and starts on it.
            LoadSubLedgerAccount(lue);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.DataSource = lue.Properties.DataSource;
            lueMaster.Properties.PopulateViewColumns();
            lueMaster.Properties.View.Columns["Id"].Visible = false;
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText("Select");
        }

        public void LoadSearchCombo(int MasterType, LookUpEdit cmb)
        {
            CustomSearchLookUpEditEdit sle = new CustomSearchLookUpEditEdit();
            // The CustomSearchLookUpEditEdit overload decides the display and value members. They
            // are copied as they stand, and its value column is the one hidden.
            LoadSearchCombo(MasterType, sle);
            cmb.Properties.DisplayMember = sle.Properties.DisplayMember;
            cmb.Properties.ValueMember = sle.Properties.ValueMember;
            cmb.Properties.DataSource = sle.Properties.DataSource;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.Properties.Columns[sle.Properties.ValueMember].Visible = false;
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Select");
        }

        /// <summary>
        /// Saves the comment rows of the grid (on update in place of the stored ones).
        /// </summary>
        public bool InsertCommentsDetail(string TransId, GridControl grid, bool IsUpdate)
        {
            if (IsUpdate)
            {
                // Deleting first makes the saved set replace the stored one instead of adding to
                // it.
                DeleteCommentsDetails(TransId);
            }
            // The overload collects one entity per grid comment into the empty list. Each entity
            // is inserted through objTC, and the method returns true once all of them have been
            // passed on.
            foreach (C10001_Comments_DetailsEntity objEnt in InsertCommentsDetail(TransId, grid, new List<C10001_Comments_DetailsEntity>()))
            {
                objTC.InsertCommentsDetailEntity(objEnt);
            }
            return true;
        }
    }
}

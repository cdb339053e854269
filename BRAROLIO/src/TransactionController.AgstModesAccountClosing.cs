/*
 * Fills DevExpress lookup editors with a fixed "against" mode choice. It resolves a member number
 * to a customer id once the member's purchase date has been reached. It also moves account closing
 * records between the closing screen's editors and the data layer held in objTC. The three Load
 * methods each bind a short list of MaterInfoEntity items, with a "Please Select" placeholder
 * whose Id is "-1" at the top. For master type 1208 they may then pin and hide the lookup,
 * depending on an entry in FrmMainForm.lstFCDEnt. Saving builds a
 * C13001_AccountClosingdDetailsEntity from plain values and hands it to objTC, deleting the
 * transaction's earlier rows first when updating, while the loading methods take the first stored
 * record for a transaction and write each field back into its editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Transactions;
using TestWebApi;
using Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Binds the lookup to three choices, the "-1" placeholder, "1" Agst Order and "2" Agst
        /// Receipts, and selects the placeholder; the lstMDEnt filter below does not change what
        /// the lookup shows.
        /// </summary>
        public void LoadAgstModes(List<MasterDetailEntity> lstMDEnt, LookUpEdit lookup,int MasterType)
        {
            List<MaterInfoEntity> lstMode = new List<MaterInfoEntity>();

            MaterInfoEntity objMode0 = new MaterInfoEntity();
            MaterInfoEntity objMode1 = new MaterInfoEntity();
            MaterInfoEntity objMode2 = new MaterInfoEntity(); 
            objMode0.Id = "-1"; 
            objMode0.Name = "Please Select";
            objMode1.Id = "1"; objMode1.Name = "Agst Order";
            objMode2.Id = "2"; objMode2.Name = "Agst Receipts";
            
            lstMode.Add(objMode1);
            lstMode.Add(objMode2);

            // Inserting at index 0 after the two Adds puts the placeholder first whatever order
            // the real modes were added in, so lstMode[0] on the EditValue line is always the "-1"
            // entry.
            lstMode.Insert(0, objMode0);


            // These strings must match MaterInfoEntity property names: Name is what the user sees
            // and Id is what EditValue holds, so a selected value is the string "1" or "2", not an
            // integer.
            lookup.Properties.DisplayMember = "Name";
            lookup.Properties.ValueMember = "Id";
            lookup.Properties.DataSource = lstMode;
            // PopulateColumns builds the dropdown columns from the bound items' properties, and
            // ForceInitialize applies the settings at once so the EditValue assigned next resolves
            // to its display text.
            lookup.Properties.PopulateColumns();
            lookup.Properties.ForceInitialize();
            lookup.EditValue = lstMode[0].Id;


            var result = lstMDEnt.FindAll(p => p.MasterType == MasterType && p.NodeType == false && p.status == true);

            MasterDetailEntity objMDENt = new MasterDetailEntity();

            // Only master type 1208 is checked: when the lstFCDEnt entry with Id 120011 has Status
            // false, the lookup is forced to that entry's DefaultValue and then made read-only,
            // disabled and hidden. That entry must exist, since List.Find returns null when
            // nothing matches.
            if (MasterType == 1208)
            {
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).Status)
                {
                    // DefaultValue is turned into the text the lookup shows for it and that text
                    // back into its key, so it selects a row only if it equals one of the bound
                    // Ids; for example "2" gives "Agst Receipts" and then "2".
                    lookup.EditValue = lookup.Properties.GetKeyValueByDisplayText(lookup.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).DefaultValue));
                    lookup.ReadOnly = true;
                    lookup.Enabled = false;
                    lookup.Visible = false;
                }
            }
        }


        /// <summary>
        /// Same binding and master type 1208 rule as LoadAgstModes; the only difference is that Id
        /// "2" is labelled "Agst Deliveries", so stored values "1" and "2" mean the same positions
        /// in both lists.
        /// </summary>
        public void LoadAgstDeliveries(List<MasterDetailEntity> lstMDEnt, LookUpEdit lookup, int MasterType)
        {
            List<MaterInfoEntity> lstMode = new List<MaterInfoEntity>();

            MaterInfoEntity objMode0 = new MaterInfoEntity();
            MaterInfoEntity objMode1 = new MaterInfoEntity();
            MaterInfoEntity objMode2 = new MaterInfoEntity();
            objMode0.Id = "-1";
            objMode0.Name = "Please Select";
            objMode1.Id = "1"; objMode1.Name = "Agst Order";
            objMode2.Id = "2"; objMode2.Name = "Agst Deliveries";

            lstMode.Add(objMode1);
            lstMode.Add(objMode2);

            lstMode.Insert(0, objMode0);


            lookup.Properties.DisplayMember = "Name";
            lookup.Properties.ValueMember = "Id";
            lookup.Properties.DataSource = lstMode;
            lookup.Properties.PopulateColumns();
            lookup.Properties.ForceInitialize();
            lookup.EditValue = lstMode[0].Id;


            var result = lstMDEnt.FindAll(p => p.MasterType == MasterType && p.NodeType == false && p.status == true);

            MasterDetailEntity objMDENt = new MasterDetailEntity();

            // Same pinning rule as in LoadAgstModes, driven by the same lstFCDEnt entry, so one
            // setting pins both kinds of lookup.
            if (MasterType == 1208)
            {
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).Status)
                {
                    lookup.EditValue = lookup.Properties.GetKeyValueByDisplayText(lookup.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).DefaultValue));
                    lookup.ReadOnly = true;
                    lookup.Enabled = false;
                    lookup.Visible = false;
                }
            }
        }

        /// <summary>
        /// Offers only the placeholder and "1" Agst Order; with no Id "2" in the list, a pinned
        /// DefaultValue can only match "-1" or "1".
        /// </summary>
        public void LoadAgst(List<MasterDetailEntity> lstMDEnt, LookUpEdit lookup, int MasterType)
        {
            List<MaterInfoEntity> lstMode = new List<MaterInfoEntity>();

            MaterInfoEntity objMode0 = new MaterInfoEntity();
            MaterInfoEntity objMode1 = new MaterInfoEntity();
            MaterInfoEntity objMode2 = new MaterInfoEntity();
            objMode0.Id = "-1";
            objMode0.Name = "Please Select";
            objMode1.Id = "1"; objMode1.Name = "Agst Order";

            lstMode.Add(objMode1);

            lstMode.Insert(0, objMode0);


            lookup.Properties.DisplayMember = "Name";
            lookup.Properties.ValueMember = "Id";
            lookup.Properties.DataSource = lstMode;
            lookup.Properties.PopulateColumns();
            lookup.Properties.ForceInitialize();
            lookup.EditValue = lstMode[0].Id;


            var result = lstMDEnt.FindAll(p => p.MasterType == MasterType && p.NodeType == false && p.status == true);

            MasterDetailEntity objMDENt = new MasterDetailEntity();

            if (MasterType == 1208)
            {
                // Same lstFCDEnt entry and rule as the other two loaders.
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).Status)
                {
                    lookup.EditValue = lookup.Properties.GetKeyValueByDisplayText(lookup.Properties.GetDisplayText(FrmMainForm.lstFCDEnt.Find(p => p.Id == 120011).DefaultValue));
                    lookup.ReadOnly = true;
                    lookup.Enabled = false;
                    lookup.Visible = false;
                }
            }
        }
        /// <summary>
        /// Get Memebership details by member no, checking the opening date
        /// </summary>
        public string GetMemberShipDetailsNew(string MNo, DateTime dtDate, LookUpEdit lueMembername, LookUpEdit lueCatgry, TextEdit MobileNumber, TextEdit txtDirector)
        {
            // "-1" is the result both when the member number finds no row and when the member is
            // not yet opened; it is the same value the lookups above use for their placeholder.
            string CustomerId = "-1";
            DataSet ds = new DataSet();
            // Only the first row of the first table is read; the empty DataSet created on the line
            // above is simply replaced.
            ds = GetMemberNamebasedonMemberNo(MNo);
            // With no table or no rows the method returns "-1" silently, unlike the not-opened
            // case, which shows a message.
            if (ds.Tables.Count > 0 && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                // PurchaseDate is compared with its time of day while dtDate is cut to midnight. A
                // purchase at 10 March 00:00 passes for any time on 10 March, but one stamped 10
                // March 09:00 counts as opened only from 11 March.
                if (Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseDate"]) <= dtDate.Date)
                {
                    CustomerId = Convert.ToString(ds.Tables[0].Rows[0]["RowId"]);

                    // RowId is turned into the member lookup's display text and back into its key,
                    // so this selects a member only if the lookup's data already holds a row with
                    // that key; the category lookup works the same way.
                    lueMembername.EditValue = lueMembername.Properties.GetKeyValueByDisplayText(lueMembername.Properties.GetDisplayText(ds.Tables[0].Rows[0]["RowId"]).ToString());
                    lueCatgry.EditValue = lueCatgry.Properties.GetKeyValueByDisplayText(lueCatgry.Properties.GetDisplayText(ds.Tables[0].Rows[0]["Category"]).ToString());
                    // A database null arrives as DBNull.Value, which is not null, so the check
                    // passes; Convert.ToString(DBNull.Value) yields an empty string, so the text
                    // box still ends up blank.
                    MobileNumber.Text = (ds.Tables[0].Rows[0]["Mobile1"] != null) ? Convert.ToString(ds.Tables[0].Rows[0]["Mobile1"]) : "";
                    txtDirector.Text = (ds.Tables[0].Rows[0]["DirectorName"] != null) ? Convert.ToString(ds.Tables[0].Rows[0]["DirectorName"]) : "";

                }
                else
                {
                    // On this path CustomerId stays "-1" and no editor is touched, so the name,
                    // category, mobile and director fields keep whatever they showed before.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Member Not Opened", "Member Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            return CustomerId;
        }

        /// <summary>
        /// Get Memebership customer id by member no, checking the opening date
        /// </summary>
        public string GetMemberShipDetails(string MNo, DateTime dtDate)
        {
            // Same lookup and opening-date rule as GetMemberShipDetailsNew, but only the customer
            // id is returned; it still shows the WinForms message box when the member is not
            // opened.
            string CustomerId = "-1";
            DataSet ds = new DataSet();
            ds = GetMemberNamebasedonMemberNo(MNo);
            if (ds.Tables.Count > 0 && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseDate"]) <= dtDate.Date)
                {
                    CustomerId = Convert.ToString(ds.Tables[0].Rows[0]["RowId"]);

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Member Not Opened", "Member Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            return CustomerId;

        }


        /// <summary>
        /// Insert Account Closing details
        /// </summary>
        public bool InsertAccountClosingDetails(string TransId, string AccountNo, string AccountType, string MembershipNo, string Customer, decimal BalanceAmount, decimal ActualAmount, DateTime MaturityDate,
                                                decimal InterestRate, DateTime LastIntCalDate, decimal InterestPayableAmount, decimal PreClosingIntRate, decimal CalculateInt, decimal AdjustedInterest, decimal TotalAmount, string RoundOffAmount,
                                                decimal NetInterestPayable, int NoOfDays, DateTime IntCalDate, DateTime DepositeDate, string PreClosingAccount, decimal PreClosingCharges, decimal PreClosingIntrate, bool IsUpdate)
        {
            // On update, every stored row for TransId is removed before the new entity is
            // inserted, so saving the same transaction again replaces its closing record instead
            // of adding a second one.
            if (IsUpdate)
            {
                objTC.DeleteAccountClosingDetails(TransId);
            }

            // Each parameter is copied into the entity by name; the Convert calls on values that
            // already have the target type return them unchanged.
            C13001_AccountClosingdDetailsEntity objAcClosingEnt = new C13001_AccountClosingdDetailsEntity();

            objAcClosingEnt.TransId = TransId;
            objAcClosingEnt.AccountNo = AccountNo;
            objAcClosingEnt.AccountType = AccountType;
            objAcClosingEnt.MembershipNo = MembershipNo;
            objAcClosingEnt.Customer = Customer;
            objAcClosingEnt.BalanceAmount = Convert.ToDecimal(BalanceAmount);
            objAcClosingEnt.ActualAmount = Convert.ToDecimal(ActualAmount);
            objAcClosingEnt.MaturityDate = Convert.ToDateTime(MaturityDate);
            objAcClosingEnt.InterestRate = Convert.ToDecimal(InterestRate);
            objAcClosingEnt.LastIntCalDate = Convert.ToDateTime(LastIntCalDate);
            objAcClosingEnt.InterestPayableAmount = Convert.ToDecimal(InterestPayableAmount);
            objAcClosingEnt.CalculatedInt = Convert.ToDecimal(CalculateInt);
            objAcClosingEnt.TotalAmount = Convert.ToDecimal(TotalAmount);
            // RoundOffAmount is kept as a string end to end, unlike the other amounts, which are
            // decimals.
            objAcClosingEnt.RoundOffAmount = RoundOffAmount;
            objAcClosingEnt.NetinterestPayable = Convert.ToDecimal(NetInterestPayable);
            objAcClosingEnt.NoOfDays = Convert.ToInt32(NoOfDays);
            objAcClosingEnt.IntcalDate = Convert.ToDateTime(IntCalDate);
            objAcClosingEnt.DepositeDate = Convert.ToDateTime(DepositeDate);
            objAcClosingEnt.PreClosingAccount = PreClosingAccount;
            objAcClosingEnt.PreClosingCharges = PreClosingCharges;
            // The entity's PreClosingIntDate receives PreClosingIntrate, the later parameter whose
            // name differs from PreClosingIntRate only in case; the rate loaders read this same
            // field back into the pre-closing rate box.
            objAcClosingEnt.PreClosingIntDate = PreClosingIntrate;
            objAcClosingEnt.AdjustedInterest = AdjustedInterest;


            // The value returned by objTC is not examined; true is returned whenever the insert
            // throws no exception.
            objTC.InsertAccountClosingDetails(objAcClosingEnt);
            return true;
        }

        /// <summary>
        /// Build Account Closing Details
        /// </summary>
        public C13001_AccountClosingdDetailsEntity InsertAccountClosingDetails(string AccountNo, string AccountType, string MembershipNo, string Customer, decimal BalanceAmount, decimal ActualAmount, DateTime MaturityDate,
                                                decimal InterestRate, DateTime LastIntCalDate, decimal InterestPayableAmount, decimal PreClosingIntRate, decimal CalculateInt, decimal AdjustedInterest, decimal TotalAmount, string RoundOffAmount,
                                                decimal NetInterestPayable, int NoOfDays, DateTime IntCalDate, DateTime DepositeDate, string PreClosingAccount, decimal PreClosingCharges, decimal PreClosingIntrate, decimal AddDaysInt)
        {
            // Builds the same entity as the saving overload but stores nothing. There is no
            // IsUpdate flag, AddDaysInt is also set, and the caller decides what to do with the
            // result.
            C13001_AccountClosingdDetailsEntity objAcClosingEnt = new C13001_AccountClosingdDetailsEntity();

            // TransId is left empty here, so it has to be set on the returned entity before the
            // record can be tied to a transaction.
            objAcClosingEnt.TransId = "";
            objAcClosingEnt.AccountNo = AccountNo;
            objAcClosingEnt.AccountType = AccountType;
            objAcClosingEnt.MembershipNo = MembershipNo;
            objAcClosingEnt.Customer = Customer;
            objAcClosingEnt.BalanceAmount = Convert.ToDecimal(BalanceAmount);
            objAcClosingEnt.ActualAmount = Convert.ToDecimal(ActualAmount);
            objAcClosingEnt.MaturityDate = Convert.ToDateTime(MaturityDate);
            objAcClosingEnt.InterestRate = Convert.ToDecimal(InterestRate);
            objAcClosingEnt.LastIntCalDate = Convert.ToDateTime(LastIntCalDate);
            objAcClosingEnt.InterestPayableAmount = Convert.ToDecimal(InterestPayableAmount);
            objAcClosingEnt.CalculatedInt = Convert.ToDecimal(CalculateInt);
            objAcClosingEnt.TotalAmount = Convert.ToDecimal(TotalAmount);
            objAcClosingEnt.RoundOffAmount = RoundOffAmount;
            objAcClosingEnt.NetinterestPayable = Convert.ToDecimal(NetInterestPayable);
            objAcClosingEnt.NoOfDays = Convert.ToInt32(NoOfDays);
            objAcClosingEnt.IntcalDate = Convert.ToDateTime(IntCalDate);
            objAcClosingEnt.DepositeDate = Convert.ToDateTime(DepositeDate);
            objAcClosingEnt.PreClosingAccount = PreClosingAccount;
            objAcClosingEnt.PreClosingCharges = PreClosingCharges;
            objAcClosingEnt.PreClosingIntDate = PreClosingIntrate;
            objAcClosingEnt.AdjustedInterest = AdjustedInterest;
            objAcClosingEnt.AddDaysInt = AddDaysInt;
            return objAcClosingEnt;
        }



        /// <summary>
        /// Delete AccountCLosing Details
        /// </summary>
        public bool DeleteAccountClosingDetails(string TransId)
        {
            // Passes straight through to objTC and returns its result unchanged.
            return objTC.DeleteAccountClosingDetails(TransId);
        }
        
        /// <summary>
        /// Retive Account Closing Details
        /// </summary>
        public bool RetriveAccountclosingDetails(string TransId, SearchLookUpEdit AccountNo, LookUpEdit AccountType, LookUpEdit MemberNo, LookUpEdit Customer, TextEdit BalanceAmount,
                                                TextEdit ActualAmount, DateEdit Maturitydate, TextEdit InterestRate, DateEdit LastIntCalDate, TextEdit InterestPayableAmount,
                                                TextEdit PreClosingIntRate, TextEdit CalculatedInt, TextEdit AdjustedInterest, TextEdit TotalAmount, TextEdit RoundOffAmount, TextEdit NetInterestpayable,
                                                TextEdit NoOfDays, DateEdit IntCalDate, DateEdit DepositeDate, LookUpEdit luePreClosingAccount, TextEdit txtPreClosingCharges)                                                

        {
            // Reads the stored closing rows for TransId through objTC and writes only the first
            // one into the editors.
            List<C13001_AccountClosingdDetailsEntity> objAcClosingEnt = new List<C13001_AccountClosingdDetailsEntity>();
            IEnumerable<C13001_AccountClosingdDetailsEntity> Ienm = objTC.GettingAccountClosingDetails(TransId);
            // When nothing is found, no editor is changed and the method still returns true, so
            // the return value does not tell a found record from a missing one.
            if (Ienm != null && Ienm.Any())
            {
                objAcClosingEnt = Ienm.ToList();


                // AccountNo and Customer are parsed to int and assigned directly as EditValue, so
                // those editors must use integer keys and the stored strings must be numeric, or
                // Convert.ToInt32 throws FormatException. The other lookups instead go through the
                // display-text round trip.
                AccountNo.EditValue = Convert.ToInt32(objAcClosingEnt[0].AccountNo);

                AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(objAcClosingEnt[0].AccountType));
                MemberNo.EditValue = MemberNo.Properties.GetKeyValueByDisplayText(MemberNo.Properties.GetDisplayText(objAcClosingEnt[0].MembershipNo));
                Customer.EditValue = Convert.ToInt32(objAcClosingEnt[0].Customer);
                // Decimals are written with Convert.ToString, which uses the current culture's
                // number format for the text.
                BalanceAmount.Text = Convert.ToString(objAcClosingEnt[0].BalanceAmount);
                ActualAmount.Text = Convert.ToString(objAcClosingEnt[0].ActualAmount);
                Maturitydate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].MaturityDate);
                InterestRate.Text = Convert.ToString(objAcClosingEnt[0].InterestRate);
                LastIntCalDate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].LastIntCalDate);
                InterestPayableAmount.Text = Convert.ToString(objAcClosingEnt[0].InterestPayableAmount);
                // The pre-closing rate box is filled from PreClosingIntDate, the field the saving
                // overload fills from PreClosingIntrate.
                PreClosingIntRate.Text = Convert.ToString(objAcClosingEnt[0].PreClosingIntDate);
                CalculatedInt.Text = Convert.ToString(objAcClosingEnt[0].CalculatedInt);
                TotalAmount.Text = Convert.ToString(objAcClosingEnt[0].TotalAmount);
                RoundOffAmount.Text = Convert.ToString(objAcClosingEnt[0].RoundOffAmount);
                NetInterestpayable.Text = Convert.ToString(objAcClosingEnt[0].NetinterestPayable); ;
                NoOfDays.Text = Convert.ToString(objAcClosingEnt[0].NoOfDays);
                IntCalDate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].IntcalDate);
                AdjustedInterest.Text = Convert.ToString(objAcClosingEnt[0].AdjustedInterest);
                DepositeDate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].DepositeDate);
                // The pre-closing account is matched through its display text, so it shows only if
                // the lookup's data contains that account.
                luePreClosingAccount.EditValue = luePreClosingAccount.Properties.GetKeyValueByDisplayText(luePreClosingAccount.Properties.GetDisplayText(objAcClosingEnt[0].PreClosingAccount));
                txtPreClosingCharges.Text = Convert.ToString(objAcClosingEnt[0].PreClosingCharges);

            }
            return true;
        }
       
        /// <summary>
        /// Retive Account Closing Details
        /// </summary>
        public bool RetriveAccountclosingDetails(string TransId, DataTable dt, SearchLookUpEdit AccountNo, LookUpEdit AccountType, LookUpEdit MemberNo, LookUpEdit Customer, TextEdit BalanceAmount,
                                                TextEdit ActualAmount, DateEdit Maturitydate, TextEdit InterestRate, DateEdit LastIntCalDate, TextEdit InterestPayableAmount,
                                                TextEdit PreClosingIntRate, TextEdit CalculatedInt, TextEdit AdjustedInterest, TextEdit TotalAmount, TextEdit RoundOffAmount, TextEdit NetInterestpayable,
                                                TextEdit NoOfDays, DateEdit IntCalDate, DateEdit DepositeDate, LookUpEdit luePreClosingAccount, TextEdit txtPreClosingCharges,TextEdit txtAddDaysInt)

        {
            // Works like the overload above but takes its rows from a DataTable the caller already
            // holds, converted by GeneralController.DataTableToList, and also fills txtAddDaysInt.
            List<C13001_AccountClosingdDetailsEntity> objAcClosingEnt = new List<C13001_AccountClosingdDetailsEntity>();
            objAcClosingEnt = GeneralController.DataTableToList<C13001_AccountClosingdDetailsEntity>(dt);
            // An empty table leaves every editor as it was and still returns true.
            if (objAcClosingEnt.Count > 0)
            {
                // As in the other loader, the account number and customer must be numeric strings,
                // because they are parsed to int before becoming EditValue.
                AccountNo.EditValue = Convert.ToInt32(objAcClosingEnt[0].AccountNo);
                AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(objAcClosingEnt[0].AccountType));
                MemberNo.EditValue = MemberNo.Properties.GetKeyValueByDisplayText(MemberNo.Properties.GetDisplayText(objAcClosingEnt[0].MembershipNo));
                Customer.EditValue = Convert.ToInt32(objAcClosingEnt[0].Customer);
                BalanceAmount.Text = Convert.ToString(objAcClosingEnt[0].BalanceAmount);
                ActualAmount.Text = Convert.ToString(objAcClosingEnt[0].ActualAmount);
                Maturitydate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].MaturityDate);
                InterestRate.Text = Convert.ToString(objAcClosingEnt[0].InterestRate);
                LastIntCalDate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].LastIntCalDate);
                InterestPayableAmount.Text = Convert.ToString(objAcClosingEnt[0].InterestPayableAmount);
                PreClosingIntRate.Text = Convert.ToString(objAcClosingEnt[0].PreClosingIntDate);
                CalculatedInt.Text = Convert.ToString(objAcClosingEnt[0].CalculatedInt);
                TotalAmount.Text = Convert.ToString(objAcClosingEnt[0].TotalAmount);
                RoundOffAmount.Text = Convert.ToString(objAcClosingEnt[0].RoundOffAmount);
                NetInterestpayable.Text = Convert.ToString(objAcClosingEnt[0].NetinterestPayable); ;
                NoOfDays.Text = Convert.ToString(objAcClosingEnt[0].NoOfDays);
                IntCalDate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].IntcalDate);
                AdjustedInterest.Text = Convert.ToString(objAcClosingEnt[0].AdjustedInterest);
                // AddDaysInt is filled only by this overload and set only by the builder overload,
                // so records saved through the IsUpdate overload carry no value for it.
                txtAddDaysInt.Text = Convert.ToString(objAcClosingEnt[0].AddDaysInt);
                DepositeDate.DateTime = Convert.ToDateTime(objAcClosingEnt[0].DepositeDate);
                luePreClosingAccount.EditValue = luePreClosingAccount.Properties.GetKeyValueByDisplayText(luePreClosingAccount.Properties.GetDisplayText(objAcClosingEnt[0].PreClosingAccount));
                txtPreClosingCharges.Text = Convert.ToString(objAcClosingEnt[0].PreClosingCharges);

            }
            return true;
        }

    }
}

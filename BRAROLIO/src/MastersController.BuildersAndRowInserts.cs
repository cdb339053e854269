/*
 * Turns the master screens' inputs into entities and into database rows, in two ways. The builders
 * only fill an entity in memory: each argument is copied to its property, and the general, code
 * and address entities also get the logged-in company. Nothing is saved until the caller passes
 * the entity on. The import writes are overloads told apart by their leading id argument. Each one
 * runs a single parameterised INSERT at once through ExecuteUsingParams and reports whether it
 * returned a count above zero. The loaders bind a DataTable to a lookup editor and pick the row it
 * starts on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// The master screens' helpers: lookup loaders, the builders that turn the screen's fields
    /// into the entities sent with InsertMasterDetails (MasterName "0" until the node is known),
    /// and the row-by-row writes of the import screen, which knows its node ids.
    /// </summary>
    public partial class MastersController
    {
        #region Loaders
        /// <summary>
        /// Binds one table of GetMasterLoadData (NodeID, Name, with its "-1" placeholder row) and
        /// selects SelectedValue.
        /// </summary>
        public void loadMasters(DataTable dt, LookUpEdit lueMaster, string SelectedValue)
        {
            // Rows are shown by Name while EditValue holds NodeID, so SelectedValue must be a
            // NodeID value, not a name.
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dt;
            // PopulateColumns builds the drop-down columns from the DataTable's columns.
            // ForceInitialize gets the editor ready to resolve keys before it is shown, and the
            // selection below relies on that.
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // SelectedValue is turned into its display text and then back into a key, so EditValue
            // becomes the key the editor finds for that Name.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
        }

        public void loadMasters(DataTable dt, LookUpEdit lueMaster)
        {
            // Callers without a selection get the placeholder row instead of an empty editor.
            loadMasters(dt, lueMaster, "-1");
        }
        #endregion

        #region Builders
        /// <summary>
        /// Both strings are kept as given, null included. The import overload below turns null into
        /// an empty string instead.
        /// </summary>
        public MasterGeneralDetailEntity InsertMasterGeneralDetails(string ShortName, string Description)
        {
            MasterGeneralDetailEntity objEnt = new MasterGeneralDetailEntity();
            objEnt.MasterName = "0";
            objEnt.ShortName = ShortName;
            objEnt.Description = Description;
            // Only this builder, the code builder and the address builder set CompanyId. The other
            // builders leave it at the entity's default.
            objEnt.CompanyId = FrmLogin.CompanyId;
            return objEnt;
        }

        /// <summary>
        /// Code is an int here, while the HSN builder takes its Code as a string.
        /// </summary>
        public MasterCodeDetailEntity InsertMasterCodeDetails(int Code)
        {
            MasterCodeDetailEntity objEnt = new MasterCodeDetailEntity();
            objEnt.MasterName = "0";
            objEnt.Code = Code;
            objEnt.CompanyId = FrmLogin.CompanyId;
            return objEnt;
        }

        public C10001_AssignMasterDetailsEntity InsertAssignMasterDetails(string AssignMaster, string MasterType)
        {
            C10001_AssignMasterDetailsEntity objEnt = new C10001_AssignMasterDetailsEntity();
            // This entity refers to its master by MasterId instead of MasterName, with the same
            // placeholder.
            objEnt.MasterId = "0";
            objEnt.AssignMaster = AssignMaster;
            objEnt.MasterType = MasterType;
            return objEnt;
        }

        /// <summary>
        /// Percentage is stored as given with no range check, so 18 and 0.18 are both accepted as
        /// they are.
        /// </summary>
        public C10001_PercentageDetailsEntities InsertPercentageDetails(decimal Percentage, string MasterType)
        {
            C10001_PercentageDetailsEntities objEnt = new C10001_PercentageDetailsEntities();
            objEnt.MasterId = "0";
            objEnt.Percentage = Percentage;
            objEnt.MasterType = MasterType;
            return objEnt;
        }

        /// <summary>
        /// All eighteen arguments are strings in one positional list, so swapping two of them, say
        /// City and District, still compiles. Callers must keep this exact order.
        /// </summary>
        public C10001_AddressInfoDetailsEntity InsertAddInfo(string MasterType, string Salutation, string RelationName, string Address1, string Address2, string Address3, string Address4,
            string City, string PIN, string District, string State, string Country, string ContactPerson, string Telephone, string Mobile1, string Mobile2, string Email, string AddressType)
        {
            C10001_AddressInfoDetailsEntity objEnt = new C10001_AddressInfoDetailsEntity();
            objEnt.MasterName = "0";
            objEnt.MasterType = MasterType;
            objEnt.Salutation = Salutation;
            objEnt.RelationName = RelationName;
            objEnt.Address1 = Address1;
            objEnt.Address2 = Address2;
            objEnt.Address3 = Address3;
            objEnt.Address4 = Address4;
            objEnt.City = City;
            objEnt.PIN = PIN;
            objEnt.District = District;
            objEnt.State = State;
            objEnt.Country = Country;
            objEnt.ContactPerson = ContactPerson;
            objEnt.Telephone = Telephone;
            objEnt.Mobile1 = Mobile1;
            objEnt.Mobile2 = Mobile2;
            objEnt.Email = Email;
            objEnt.AddressType = AddressType;
            objEnt.CompanyId = FrmLogin.CompanyId;
            return objEnt;
        }

        /// <summary>
        /// ProductType travels with the HSN/SAC code. The import overload writes the same three
        /// values plus a real MasterId.
        /// </summary>
        public C10001_AssignHSNCodeEntity InsertAssignHSNCode(string Code, string ProductType, string MasterType)
        {
            C10001_AssignHSNCodeEntity objEnt = new C10001_AssignHSNCodeEntity();
            objEnt.MasterId = "0";
            objEnt.Code = Code;
            objEnt.ProductType = ProductType;
            objEnt.MasterType = MasterType;
            return objEnt;
        }

        /// <summary>
        /// Fills SPMasterInfoDetailEntity, which is a different type from the
        /// MasterInfoDetailEntity taken by the import InsertBankDetails overload.
        /// </summary>
        public SPMasterInfoDetailEntity InsertBankDetails(string MasterType, string BankName, string AccountNumber, string Branch, string IFSCCode)
        {
            SPMasterInfoDetailEntity objEnt = new SPMasterInfoDetailEntity();
            objEnt.MasterId = "0";
            objEnt.MasterType = MasterType;
            objEnt.BankName = BankName;
            objEnt.AccountNumber = AccountNumber;
            objEnt.Branch = Branch;
            objEnt.IFSCCode = IFSCCode;
            return objEnt;
        }

        /// <summary>
        /// Minimum, Maximum and ReOrder are copied without checks; nothing here keeps Minimum at or
        /// below Maximum.
        /// </summary>
        public C12001_ProductOrderDetailsEntity InsertProductOrderDetails(string MasterType, int Minimum, int Maximum, int ReOrder)
        {
            C12001_ProductOrderDetailsEntity objEnt = new C12001_ProductOrderDetailsEntity();
            objEnt.MasterName = "0";
            objEnt.MasterType = MasterType;
            objEnt.Minimum = Minimum;
            objEnt.Maximum = Maximum;
            objEnt.ReOrder = ReOrder;
            return objEnt;
        }

        /// <summary>
        /// InsertMilkOpeningLitersDetails1 builds on this method and swaps the placeholder MasterId
        /// for a real one.
        /// </summary>
        public C10001_MilkOpeningLitersEntity InsertMilkOpeningLitersDetails(DateTime OpeningDate, decimal OpeningLiters, string MasterType)
        {
            C10001_MilkOpeningLitersEntity objEnt = new C10001_MilkOpeningLitersEntity();
            objEnt.MasterId = "0";
            objEnt.OpeningDate = OpeningDate;
            objEnt.OpeningLiters = OpeningLiters;
            objEnt.MasterType = MasterType;
            return objEnt;
        }

        /// <summary>
        /// MasterType goes into the entity's Mastertype property, spelled with a lower-case t.
        /// </summary>
        public C10001_MemberDetailsEntity InsertMemberDetails(string MemberSeries, int MemberNo, string MasterType)
        {
            C10001_MemberDetailsEntity objEnt = new C10001_MemberDetailsEntity();
            objEnt.MasterId = "0";
            objEnt.MemberSeries = MemberSeries;
            objEnt.MemberNo = MemberNo;
            objEnt.Mastertype = MasterType;
            return objEnt;
        }

        /// <summary>
        /// The batch entity gets no MasterType or CompanyId; only the manufacturer and the two
        /// dates are set.
        /// </summary>
        public MasterBatchDetailEntity InsertMasterBatchDetails(string Manufacturer, DateTime ManufacturingDate, DateTime ExpiryDate)
        {
            MasterBatchDetailEntity objEnt = new MasterBatchDetailEntity();
            objEnt.MasterName = "0";
            objEnt.Manufacturer = Manufacturer;
            objEnt.ManufacturingDate = ManufacturingDate;
            objEnt.ExpiryDate = ExpiryDate;
            return objEnt;
        }

        /// <summary>
        /// The two account strings go to Accounts_Payable and Accounts_Receivable, in that order.
        /// </summary>
        public C10001_BranchPostAccountsEntity InsertBranchPostAccounts(string AccountsPayable, string AccountsReceivable, string MasterType)
        {
            C10001_BranchPostAccountsEntity objEnt = new C10001_BranchPostAccountsEntity();
            objEnt.MasterId = "0";
            objEnt.Accounts_Payable = AccountsPayable;
            objEnt.Accounts_Receivable = AccountsReceivable;
            objEnt.MasterType = MasterType;
            return objEnt;
        }

        public C10001_AssignAUOMEntity InsertAssignAUOM(string AUOM, string MasterType)
        {
            C10001_AssignAUOMEntity objEnt = new C10001_AssignAUOMEntity();
            objEnt.MasterId = "0";
            objEnt.AUOM = AUOM;
            objEnt.MasterType = MasterType;
            return objEnt;
        }
        #endregion

        #region Import writes
        /// <summary>
        /// This overload of the builder above is told apart by its int NodeId, and it writes the
        /// row now. NodeId and CompanyId are bound as text, and a null ShortName or Description is
        /// stored as an empty string. True means ExecuteUsingParams returned a count above zero.
        /// </summary>
        public bool InsertMasterGeneralDetails(int NodeId, string ShortName, string Description)
        {
            return ExecuteUsingParams("insert into MasterGeneralDetails(MasterName,ShortName,Description,CompanyId) values(@MasterName,@ShortName,@Description,@CompanyId)",
                new SqlParameter("@MasterName", Convert.ToString(NodeId)), new SqlParameter("@ShortName", ShortName ?? string.Empty),
                new SqlParameter("@Description", Description ?? string.Empty), new SqlParameter("@CompanyId", Convert.ToString(FrmLogin.CompanyId))) > 0;
        }

        public bool InsertAssignMasterDetails(string MasterId, string AssignMaster, string MasterType)
        {
            // The table name starts with a digit, so SQL Server needs it in brackets. MasterId and
            // MasterType are passed as given, without the empty-string default that AssignMaster
            // gets.
            return ExecuteUsingParams("insert into [10001_AssignMasterDetails](MasterId,AssignMaster,MasterType) values(@MasterId,@AssignMaster,@MasterType)",
                new SqlParameter("@MasterId", MasterId), new SqlParameter("@AssignMaster", AssignMaster ?? string.Empty), new SqlParameter("@MasterType", MasterType)) > 0;
        }

        public bool InsertPercentageDetails(string MasterId, decimal Percentage, string MasterType)
        {
            // Percentage is bound as a decimal, so it keeps its fraction, unlike the tax bounds
            // below.
            return ExecuteUsingParams("insert into [10001_PercentageDetails](MasterId,Percentage,MasterType) values(@MasterId,@Percentage,@MasterType)",
                new SqlParameter("@MasterId", MasterId), new SqlParameter("@Percentage", Percentage), new SqlParameter("@MasterType", MasterType)) > 0;
        }

        public bool InsertAssignHSNCode(string MasterId, string Code, string ProductType, string MasterType)
        {
            return ExecuteUsingParams("insert into [10001_AssignHSNCode](MasterId,Code,MasterType,ProductType) values(@MasterId,@Code,@MasterType,@ProductType)",
                new SqlParameter("@MasterId", MasterId), new SqlParameter("@Code", Code ?? string.Empty), new SqlParameter("@MasterType", MasterType), new SqlParameter("@ProductType", ProductType ?? string.Empty)) > 0;
        }

        /// <summary>
        /// One tax row of an HSN/SAC code: Type 1 is by slab (FromValue to Tovalue), 2 by value.
        /// </summary>
        public bool InsertHSNTaxesDetail(string MasterId, string Type, string TaxRate, decimal FromValue, decimal ToValue, DateTime WEF)
        {
            // FromValue and ToValue are cast to int before binding, which drops any fraction
            // toward zero (1500.75 becomes 1500). Cess is always written as an empty string taken
            // from the SQL text.
            return ExecuteUsingParams("insert into [10001_HSNTaxDetails](MasterId,Type,FromValue,Tovalue,TaxRate,Cess,WEF) values(@MasterId,@Type,@FromValue,@ToValue,@TaxRate,'',@WEF)",
                new SqlParameter("@MasterId", MasterId), new SqlParameter("@Type", Type), new SqlParameter("@FromValue", (int)FromValue), new SqlParameter("@ToValue", (int)ToValue),
                new SqlParameter("@TaxRate", TaxRate ?? string.Empty), new SqlParameter("@WEF", WEF)) > 0;
        }

        public bool InsertMasterHistoryDetails(string MasterId, string MasterType, string CompanyId, string UserId, DateTime ModifiedDate, string Type)
        {
            // CompanyId and UserId come from the caller, not from FrmLogin, and a null value
            // becomes an empty string. MasterId, MasterType and Type are passed as given.
            return ExecuteUsingParams("insert into [10001_MAsterHistoryDetails](CompanyId,MasterType,UserId,MasterId,ModifiedDate,Type) values(@CompanyId,@MasterType,@UserId,@MasterId,@ModifiedDate,@Type)",
                new SqlParameter("@CompanyId", CompanyId ?? string.Empty), new SqlParameter("@MasterType", MasterType), new SqlParameter("@UserId", UserId ?? string.Empty),
                new SqlParameter("@MasterId", MasterId), new SqlParameter("@ModifiedDate", ModifiedDate), new SqlParameter("@Type", Type)) > 0;
        }

        /// <summary>
        /// Uses the same columns and parameters as the history insert above; only the target table
        /// differs.
        /// </summary>
        public bool InsertMasterPropertyHistoryDetails(string MasterId, string MasterType, string CompanyId, string UserId, DateTime ModifiedDate, string Type)
        {
            return ExecuteUsingParams("insert into [10001_MasterPropertiesHistoryDetails](CompanyId,MasterType,UserId,MasterId,ModifiedDate,Type) values(@CompanyId,@MasterType,@UserId,@MasterId,@ModifiedDate,@Type)",
                new SqlParameter("@CompanyId", CompanyId ?? string.Empty), new SqlParameter("@MasterType", MasterType), new SqlParameter("@UserId", UserId ?? string.Empty),
                new SqlParameter("@MasterId", MasterId), new SqlParameter("@ModifiedDate", ModifiedDate), new SqlParameter("@Type", Type)) > 0;
        }
        #endregion
    }
}

/*
 * Builds the detail entities of an account master from form values, reads an account's limit row
 * back, and fills two fixed lookup lists. The builders only copy their arguments into a new entity
 * and do not touch the database. Each builder sets the master key field to "0", or 0 for the
 * numeric key of the asset series. RetriveAccountLimitDetails is the only member here that reads
 * data. The lookup lists always start on a SELECT entry with id "0".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class MastersController
    {
        #region Builders
        public C10001_AccountRegInfoDetailsEntity InsertAccountRegistrationInfoDetails(string MasterType, string GSTNo, string GSTStateCode, string PANNo, string AadharNo, string TradeLicenseNo,
            string MunicipalLicenseNo, string CROLicenseNo, string ExplosiveLicenseNo, string TANNo, string Other1, string Other2, string Other3, string Other4, string RegistrationType)
        {
            C10001_AccountRegInfoDetailsEntity objEnt = new C10001_AccountRegInfoDetailsEntity();
            // MasterName is set to "0", not to a real name.
            objEnt.MasterName = "0";
            objEnt.MasterType = MasterType;
            objEnt.GSTNo = GSTNo;
            objEnt.GSTStateCode = GSTStateCode;
            objEnt.PANNo = PANNo;
            objEnt.AadharNo = AadharNo;
            objEnt.TradeLicenseNo = TradeLicenseNo;
            objEnt.MunicipalLicenseNo = MunicipalLicenseNo;
            objEnt.CROLicenseNo = CROLicenseNo;
            objEnt.ExplosiveLicenseNo = ExplosiveLicenseNo;
            objEnt.TANNo = TANNo;
            objEnt.Other1 = Other1;
            objEnt.Other2 = Other2;
            objEnt.Other3 = Other3;
            objEnt.Other4 = Other4;
            // The registration type is stored in Other5. Its value is one of the ids listed by
            // LoadRegistrationType, where "0" is the SELECT entry.
            objEnt.Other5 = RegistrationType;
            return objEnt;
        }

        public C10001_AccountLimitDetailsEntity InsertAccountLimitDetails(string MasterType, decimal CreditLimit, decimal CreditPeriod, decimal Other1, decimal Other2, bool SubLedger)
        {
            C10001_AccountLimitDetailsEntity objEnt = new C10001_AccountLimitDetailsEntity();
            // The limit row also gets MasterName "0". The remaining fields are copied as given.
            objEnt.MasterName = "0";
            objEnt.MasterType = MasterType;
            objEnt.CreditLimit = CreditLimit;
            objEnt.CreditPeriod = CreditPeriod;
            objEnt.Other1 = Other1;
            objEnt.Other2 = Other2;
            objEnt.SubLedger = SubLedger;
            return objEnt;
        }

        public C10001_TaxPostAccountsEntities InsertMasterTaxPostDetails(string VatInAccount, string VatOutAccount, string SGSTInAccount, string SGSTOutAccount, string CGSTInAccount, string CGSTOutAccount,
            string IGSTInAccount, string IGSTOutAccount, string CessInAccount, string CessOutAccount)
        {
            C10001_TaxPostAccountsEntities objEnt = new C10001_TaxPostAccountsEntities();
            // Tax posting accounts come in in/out pairs for VAT, SGST, CGST, IGST and cess, and
            // each is stored as given.
            objEnt.MasterId = "0";
            objEnt.Vat_In_Account = VatInAccount;
            objEnt.Vat_Out_Account = VatOutAccount;
            objEnt.SGST_In_Account = SGSTInAccount;
            objEnt.SGST_Out_Account = SGSTOutAccount;
            objEnt.CGST_In_Account = CGSTInAccount;
            objEnt.CGST_Out_Account = CGSTOutAccount;
            objEnt.IGST_In_Account = IGSTInAccount;
            objEnt.IGST_Out_Account = IGSTOutAccount;
            objEnt.Cess_In_Account = CessInAccount;
            objEnt.Cess_Out_Account = CessOutAccount;
            return objEnt;
        }

        public C13001_AccountTypeDetailsEntitty InsertAccounttypeDetails(bool Loan, bool Deposit, string LoanType, string DepositType, int Period, string InterestPayableAccount, string InterestAccount,
            decimal SeniorCitizen, string PostAccount, string Calculations, decimal Percentage1, decimal Percentage2, decimal Percentage3, string EMIType, string IntRate, string IntType,
            bool PostInterestSeperatly, string MasterType, int Days, decimal AddIntRate, byte SubLoanType, byte AddIntCalType, bool IsCumulative, string PostInterestPayableAccount,
            string SubsidyAccount2, decimal SubsidyPercentage2, string SubsidyAccount3, decimal SubsidyPercentage3, string PreClosingAccount, decimal PreClosingIntRate)
        {
            C13001_AccountTypeDetailsEntitty objEnt = new C13001_AccountTypeDetailsEntitty();
            objEnt.MasterId = "0";
            objEnt.MasterType = MasterType;
            objEnt.Loan = Loan;
            objEnt.Deposit = Deposit;
            objEnt.LoanType = LoanType;
            objEnt.DepositType = DepositType;
            objEnt.Period = Period;
            objEnt.InterestPayableAccount = InterestPayableAccount;
            objEnt.InterestAccount = InterestAccount;
            objEnt.SeniorCitizen = SeniorCitizen;
            objEnt.PostAccount = PostAccount;
            // Calculations arrives as text and is parsed to a byte. Null gives 0, "300" throws
            // OverflowException, and non-numeric text throws FormatException.
            objEnt.Calculations = Convert.ToByte(Calculations);
            objEnt.Percentage1 = Percentage1;
            objEnt.Percentage2 = Percentage2;
            objEnt.Percentage3 = Percentage3;
            objEnt.EMIType = EMIType;
            objEnt.IntRate = IntRate;
            objEnt.IntType = IntType;
            objEnt.PostInterestSeperatly = PostInterestSeperatly;
            objEnt.Days = Days;
            objEnt.AddIntRate = AddIntRate;
            objEnt.SubLoanType = SubLoanType;
            // AddIntCalType takes an id from LoadAddIntCalType: 1, 2 or 4, or 0 when nothing was
            // chosen.
            objEnt.AddIntCalType = AddIntCalType;
            objEnt.IsCumulative = IsCumulative;
            objEnt.PostInterestPayableAccount = PostInterestPayableAccount;
            objEnt.SubsidyAccount2 = SubsidyAccount2;
            objEnt.SubsidyPercentage2 = SubsidyPercentage2;
            objEnt.SubsidyAccount3 = SubsidyAccount3;
            objEnt.SubsidyPercentage3 = SubsidyPercentage3;
            objEnt.PreClosingAccount = PreClosingAccount;
            objEnt.PreClosingIntRate = PreClosingIntRate;
            return objEnt;
        }

        /// <summary>
        /// One tax row of an HSN/SAC code (Type 1 by slab, 2 by value) effective from WEF.
        /// </summary>
        public List<C10001_HSNTaxDetailsEntities> InsertHSNTaxesDetailNew(string Type, string TaxRate, int FromValue, int ToValue, DateTime WEF)
        {
            C10001_HSNTaxDetailsEntities objEnt = new C10001_HSNTaxDetailsEntities();
            objEnt.MasterId = "0";
            objEnt.Type = Type;
            objEnt.TaxRate = TaxRate;
            objEnt.FromValue = FromValue;
            objEnt.ToValue = ToValue;
            objEnt.WEF = WEF;
            // The single tax row is wrapped in a one-element list.
            return new List<C10001_HSNTaxDetailsEntities> { objEnt };
        }

        public C13001_AccountAssetSeriesEntity InsertAssetSeriesDetails(string Series, string AccountType, string MasterType)
        {
            C13001_AccountAssetSeriesEntity objEnt = new C13001_AccountAssetSeriesEntity();
            // Unlike the other builders, this entity's MasterId is numeric, so it gets 0 instead
            // of "0".
            objEnt.MasterId = 0;
            objEnt.MasterType = MasterType;
            objEnt.AccountType = AccountType;
            objEnt.Series = Series;
            return objEnt;
        }
        #endregion

        public C10001_AccountLimitDetailsEntity RetriveAccountLimitDetails(string MasterName)
        {
            // The name is passed as a SQL parameter. Null becomes an empty string, because a
            // SqlParameter whose Value is null counts as not supplied.
            DataTable dt = GetDataTableUsingParams("select * from [10001_AccountLimitDetails] where MasterName=@MasterName", new SqlParameter("@MasterName", MasterName ?? string.Empty));
            List<C10001_AccountLimitDetailsEntity> lst = GeneralController.DataTableToList<C10001_AccountLimitDetailsEntity>(dt);
            // Returns the first matching row, or a new blank entity when none exists, so callers
            // never receive null.
            return lst.Count > 0 ? lst[0] : new C10001_AccountLimitDetailsEntity();
        }

        #region Fixed lists
        /// <summary>
        /// GST registration types, stored as the account's registration type (Other5).
        /// </summary>
        public void LoadRegistrationType(LookUpEdit cmb)
        {
            // The ids are kept as strings, matching the text stored in Other5 by
            // InsertAccountRegistrationInfoDetails.
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>();
            lst.Add(new MaterInfoEntity { Id = "0", Name = "SELECT" });
            lst.Add(new MaterInfoEntity { Id = "1", Name = "Regular" });
            lst.Add(new MaterInfoEntity { Id = "2", Name = "Composition" });
            lst.Add(new MaterInfoEntity { Id = "3", Name = "Unregistered" });
            lst.Add(new MaterInfoEntity { Id = "4", Name = "Consumer" });
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = lst;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            // The editor starts on the SELECT entry, looked up by its display text, so its initial
            // key is "0".
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("SELECT");
        }

        /// <summary>
        /// How penal (additional) interest is worked out, as the due-list query reads
        /// AddIntCalType: 1 a percentage of the EMI, 2 a daily rate on the EMI overdue, 4 on the
        /// pending installments.
        /// </summary>
        public void LoadAddIntCalType(LookUpEdit cmb, string LoanType)
        {
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>();
            lst.Add(new MaterInfoEntity { Id = "0", Name = "SELECT" });
            lst.Add(new MaterInfoEntity { Id = "1", Name = "Percentage On EMI" });
            lst.Add(new MaterInfoEntity { Id = "2", Name = "Per Day On EMI" });
            // No entry has id 3. An account type saved with 3 would match no item in this list.
            lst.Add(new MaterInfoEntity { Id = "4", Name = "On Pending Installments" });
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = lst;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            // As with the registration list, the editor starts on SELECT with key "0".
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("SELECT");
        }
        #endregion
    }
}

/*
 * Moves transaction details between DevExpress editor controls and the `objTC` store, for nominee,
 * share transfer, deposit and loan data. Each save method builds an entity from strings converted
 * to numbers, deletes the row saved under `TransId` when updating, and then inserts the new row.
 * Each retrieve method gets rows either from a `DataTable` passed through
 * `GeneralController.DataTableToList` or by `TransId` from `objTC`, and fills the controls from
 * the first row. Lookup editors are set by passing the stored value through the editor's display
 * text to its key. Account editors keep the account number in `Tag` and show the name of the
 * matching `FrmMainForm.lstMDEnt` entry.
 */
namespace BRAROLIO
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using DevExpress.XtraEditors;
    using Entities;
    using TestWebApi;

    public partial class TransactionController
    {

        #region Nominee Detail
        /// <summary>
        /// Fills the nominee editors from the first row of `dt` and always returns `string.Empty`,
        /// so callers get nothing from the result.
        /// </summary>
        public string RetriveNomineeDetails(string TransId, DataTable dt, TextEdit txtSalutation, TextEdit txtNomineeName, TextEdit txtAge, DateEdit deDateOfBirth, TextEdit txtRelationName, TextEdit txtOther1, TextEdit txtOther2)
        {
            // Every exception is caught and dropped, for example when the converted list has no
            // first element. Editors filled before the failure keep their new values, and the rest
            // keep their old ones.
            try
            {
                // Only the first row is read, and any later rows in the table are ignored.
                C13001_NomineeDetailsEntity lstEnt = GeneralController.DataTableToList<C13001_NomineeDetailsEntity>(dt)[0];
                if (lstEnt != null)
                {
                    txtSalutation.Text = lstEnt.Salutation;
                    txtNomineeName.Text = lstEnt.NomineeName;
                    // An age of 0 is shown as an empty box rather than "0".
                    txtAge.Text = (lstEnt.Age == 0) ? "" : lstEnt.Age.ToString();
                    DateTime dob = lstEnt.DateOfBirth;
                    // An unset `DateOfBirth` (the `DateTime` default, 1 January of year 1) is
                    // found by comparing its `Convert.ToString` text, which uses the current
                    // culture's format. On a match the date editor is cleared instead of showing
                    // year 1.
                    if (Convert.ToString(lstEnt.DateOfBirth.Date) == "01-01-0001 12:00:00 AM")
                    { deDateOfBirth.EditValue = null; }
                    else
                    { deDateOfBirth.DateTime = lstEnt.DateOfBirth; }

                    txtRelationName.Text = lstEnt.RelationName;
                    txtOther1.Text = lstEnt.Other1;
                    txtOther2.Text = lstEnt.Other2;
                }
                else
                {
                    // When the first element is null, every text box is blanked and the date
                    // editor is set to today, not cleared as in the unset-date case.
                    txtSalutation.Text = "";
                    txtNomineeName.Text = "";
                    txtAge.Text = "";
                    deDateOfBirth.DateTime = System.DateTime.Today;
                    txtRelationName.Text = "";
                    txtOther1.Text = "";
                    txtOther2.Text = "";
                }
            }
            catch
            { }
            return string.Empty;
        }
        #endregion

        #region Share Transfer
        /// <summary>
        /// Saves one share transfer row for `TransId`. `Convert.ToInt32` and `Convert.ToDecimal`
        /// throw on text that is not a number, so the method either returns `true` or throws. It
        /// never returns `false`.
        /// </summary>
        public bool InsertShareTransfer(string TransId, string fromCustomerCode, string fromCategory, string fromMembershipNo, string FromCustomer,
                                        string noOfShares, string shareValue, string FromTotalShareValue,
                                        string toCustomerCode, string toCategory, string toMembershipNo, string ToCustomer,
                                        string toShareValue, string transferShares, string ToTotalShareValue, bool IsUpDate)
        {
            C13001_ShareTransferDetailsEntity sEnt = new C13001_ShareTransferDetailsEntity();
            sEnt.TransId = TransId;
            sEnt.FromCustomerCode = fromCustomerCode;
            sEnt.FromCategory = fromCategory;
            sEnt.FromMembershipNo = fromMembershipNo;
            sEnt.FromCustomer = FromCustomer;
            // A null string converts to 0 here, but an empty string throws `FormatException`. For
            // example, `noOfShares` of "25" gives 25.
            sEnt.NoOfShares = Convert.ToInt32(noOfShares);
            sEnt.ShareValue = Convert.ToDecimal(shareValue);
            sEnt.FromTotalShareValue = Convert.ToDecimal(FromTotalShareValue);

            sEnt.ToCustomerCode = toCustomerCode;
            sEnt.ToCategory = toCategory;
            sEnt.ToMembershipNo = toMembershipNo;
            sEnt.ToCustomer = ToCustomer;
            sEnt.TransferShares = Convert.ToInt32(transferShares);
            sEnt.ToShareValue = Convert.ToDecimal(toShareValue);
            sEnt.ToTotalShareValue = Convert.ToDecimal(ToTotalShareValue);

            if (IsUpDate)
            {
                // The update path deletes the saved row for TransId only after every number above
                // has parsed, so a parse failure leaves the saved row in place.
                objTC.DeleteShareTransferDetails(TransId);
            }

            // The insert runs on both paths, so an update is a delete followed by a fresh insert
            // rather than an in-place change.
            objTC.InsertShareTransferDetails(sEnt);

            return true;
        }

        /// <summary>
        /// Builds the same share transfer entity as `InsertShareTransfer` but neither deletes nor
        /// inserts, and leaves saving to the caller. Bad numeric text throws in the same way.
        /// </summary>
        public C13001_ShareTransferDetailsEntity InsertShareTransferSP(string TransId, string fromCustomerCode, string fromCategory, string fromMembershipNo, string FromCustomer,
                                       string noOfShares, string shareValue, string FromTotalShareValue,
                                       string toCustomerCode, string toCategory, string toMembershipNo, string ToCustomer,
                                       string toShareValue, string transferShares, string ToTotalShareValue, bool IsUpDate)
        {
            C13001_ShareTransferDetailsEntity sEnt = new C13001_ShareTransferDetailsEntity();
            sEnt.TransId = TransId;
            sEnt.FromCustomerCode = fromCustomerCode;
            sEnt.FromCategory = fromCategory;
            sEnt.FromMembershipNo = fromMembershipNo;
            sEnt.FromCustomer = FromCustomer;
            sEnt.NoOfShares = Convert.ToInt32(noOfShares);
            sEnt.ShareValue = Convert.ToDecimal(shareValue);
            sEnt.FromTotalShareValue = Convert.ToDecimal(FromTotalShareValue);

            sEnt.ToCustomerCode = toCustomerCode;
            sEnt.ToCategory = toCategory;
            sEnt.ToMembershipNo = toMembershipNo;
            sEnt.ToCustomer = ToCustomer;
            sEnt.TransferShares = Convert.ToInt32(transferShares);
            sEnt.ToShareValue = Convert.ToDecimal(toShareValue);
            sEnt.ToTotalShareValue = Convert.ToDecimal(ToTotalShareValue);

            return sEnt;
        }

        /// <summary>
        /// Passes straight through to `objTC` and returns its result unchanged.
        /// </summary>
        public bool DeleteShareTransferDetails(string TransId)
        {
            return objTC.DeleteShareTransferDetails(TransId);
        }

        /// <summary>
        /// Fills the "from" and "to" share editors from the first converted row. When the table
        /// gives no rows the editors are left untouched, and `string.Empty` is returned either way.
        /// </summary>
        public string RetriveShareTransferDetail(DataTable dtt, SearchLookUpEdit lueFromCustomerCode, LookUpEdit lueFrmCategory, LookUpEdit lueFrmCustomer,
                                                TextEdit txtFromMembershipNo, TextEdit txtFromNoOfShares, TextEdit txtFromShareValue, TextEdit txtFromTotalSharesShares,
                                              SearchLookUpEdit lueToCustomerCode, LookUpEdit lueToCustomer, LookUpEdit lueToCategory,
                                              TextEdit txToMembershipNo, TextEdit txtToShareValue, TextEdit txTransferShares, TextEdit txtToTotalShare)
        {
            List<C13001_ShareTransferDetailsEntity> lst = new List<C13001_ShareTransferDetailsEntity>();
            lst = GeneralController.DataTableToList<C13001_ShareTransferDetailsEntity>(dtt);

            if (lst.Count > 0)
            {
                // The customer code is set as an `int`, so the stored code must be digits or
                // `Convert.ToInt32` throws. A null code becomes 0.
                lueFromCustomerCode.EditValue = Convert.ToInt32(lst[0].FromCustomerCode);
                // The stored category is turned into the lookup's display text and then back to
                // the key with that text, so the editor gets the key value the lookup itself
                // holds.
                lueFrmCategory.EditValue = lueFrmCategory.Properties.GetKeyValueByDisplayText(lueFrmCategory.Properties.GetDisplayText(lst[0].FromCategory));
                lueFrmCustomer.EditValue = lueFrmCustomer.Properties.GetKeyValueByDisplayText(lueFrmCustomer.Properties.GetDisplayText(lst[0].FromCustomer));
                txtFromMembershipNo.Text = lst[0].FromMembershipNo;
                txtFromNoOfShares.Text = lst[0].NoOfShares.ToString();
                txtFromShareValue.Text = lst[0].ShareValue.ToString();
                txtFromTotalSharesShares.Text = lst[0].FromTotalShareValue.ToString();

                lueToCustomerCode.EditValue = Convert.ToInt32(lst[0].ToCustomerCode);
                lueToCategory.EditValue = lueToCategory.Properties.GetKeyValueByDisplayText(lueToCategory.Properties.GetDisplayText(lst[0].ToCategory));
                lueToCustomer.EditValue = lueToCustomer.Properties.GetKeyValueByDisplayText(lueToCustomer.Properties.GetDisplayText(lst[0].ToCustomer));
                txToMembershipNo.Text = lst[0].ToMembershipNo;
                txtToShareValue.Text = lst[0].ToShareValue.ToString();
                txTransferShares.Text = lst[0].TransferShares.ToString();
                txtToTotalShare.Text = lst[0].ToTotalShareValue.ToString();
            }

            return string.Empty;
        }
        #endregion

        #region Deposit General Detail

        /// <summary>
        /// Saves deposit general details and returns `true` unless a call throws. No values are
        /// converted here, so the update delete happens before the entity is built.
        /// </summary>
        public bool InsertDepositGeneralDetail(string TransId, DateTime date, string operativeType, string director, string AccountNo, string CertificateNo, string OldAccountNo, bool IsUpdate)
        {
            if (IsUpdate)
            {
                // Removing the old row first keeps only the newly inserted details for this
                // `TransId`.
                objTC.DeleteDepositGeneralDetails(TransId);
            }
            C13001_DepositGeneralDetailsEntity depEnt = new C13001_DepositGeneralDetailsEntity();
            depEnt.TransId = TransId;
            depEnt.OpenDate = date;
            depEnt.OperativeType = operativeType;
            depEnt.Director = director;
            depEnt.AccountNo = AccountNo;
            depEnt.CertificateNo = CertificateNo;
            depEnt.OldAccountNo = OldAccountNo;
            objTC.InsertDepositGeneralDetails(depEnt);
            return true;
        }

        public bool DeleteDepositGeneralDetails(string TransId)
        {
            return objTC.DeleteDepositGeneralDetails(TransId);
        }

        /// <summary>
        /// Reads deposit details by `TransId` from `objTC` and fills the editors. A null result
        /// leaves them unchanged, while a non-null result must hold at least one item, because
        /// index 0 is read without a count check.
        /// </summary>
        public void RetriveDepositGeneralDetails(string TransId, DateEdit openDate, LookUpEdit oPerativeType, TextEdit txtAccountNo, LookUpEdit director,
            TextEdit txtCertificateNo, TextEdit txtOldAccountNo)
        {
            List<C13001_DepositGeneralDetailsEntity> LstEnt = new List<C13001_DepositGeneralDetailsEntity>();
            var items = this.objTC.GettingDepositGeneralDetails(TransId);
            if (items != null)
            {
                LstEnt = items.ToList();
                openDate.EditValue = LstEnt[0].OpenDate;
                oPerativeType.EditValue = oPerativeType.Properties.GetKeyValueByDisplayText(oPerativeType.Properties.GetDisplayText(LstEnt[0].OperativeType));
                director.EditValue = director.Properties.GetKeyValueByDisplayText(director.Properties.GetDisplayText(LstEnt[0].Director));
                txtAccountNo.Tag = LstEnt[0].AccountNo;
                txtCertificateNo.Text = LstEnt[0].CertificateNo;
                txtOldAccountNo.Text = LstEnt[0].OldAccountNo;
                // The account text is the `Name` of the first `lstMDEnt` entry whose `NodeID` text
                // equals `AccountNo`. When no entry matches, `Find` returns null and reading
                // `Name` throws.
                txtAccountNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == LstEnt[0].AccountNo).Name;
            }
        }
        /// <summary>
        /// Works like the `TransId` overload but reads the first row of `dt` and also sets the
        /// citizen type lookup. `TransId` is not used to fetch anything.
        /// </summary>
        public void RetriveDepositGeneralDetails(string TransId, DataTable dt, DateEdit openDate,
            LookUpEdit oPerativeType, TextEdit txtAccountNo, LookUpEdit director,
            TextEdit txtCertificateNo, TextEdit txtOldAccountNo, LookUpEdit Citizentype)
        {
            // Index 0 is read directly, so the converted list must have at least one element.
            C13001_DepositGeneralDetailsEntity lstEnt = GeneralController.DataTableToList<C13001_DepositGeneralDetailsEntity>(dt)[0];
            if (lstEnt != null)
            {
                openDate.EditValue = lstEnt.OpenDate;
                oPerativeType.EditValue = oPerativeType.Properties.GetKeyValueByDisplayText(oPerativeType.Properties.GetDisplayText(lstEnt.OperativeType));
                director.EditValue = director.Properties.GetKeyValueByDisplayText(director.Properties.GetDisplayText(lstEnt.Director));
                txtAccountNo.Tag = lstEnt.AccountNo;
                txtCertificateNo.Text = lstEnt.CertificateNo;
                txtOldAccountNo.Text = lstEnt.OldAccountNo;
                // The citizen type goes through the same display-text-to-key round trip as the
                // other lookups.
                Citizentype.EditValue = Citizentype.Properties.GetKeyValueByDisplayText(Citizentype.Properties.GetDisplayText(lstEnt.CitizenType));
                txtAccountNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == lstEnt.AccountNo).Name;
            }

        }
        #endregion

        #region Loan General Detail

        /// <summary>
        /// On update, the saved loan details for TransId are deleted just before a fresh row is
        /// inserted from the given values, so a value that fails to convert leaves them in place.
        /// </summary>
        public bool InsertLoanGeneralDetail(string TransId, DateTime loanDate, string loanType, string memberNo, string accountNo, string eMIType, string loanAmount,
                                            string tenure, string intType, string intRate, string emi, string roundOffEmi, string director, DateTime EMIDate, string downPayment, string IRR, bool IsUpdate)
        {
            // Each numeric string is mapped on its own, with null or empty text becoming 0 and any
            // other text going through `Convert`. Text that is not a number throws before the
            // update delete runs.
            C13001_LoanGeneralDetailsEntity loanEnt = new C13001_LoanGeneralDetailsEntity();
            loanEnt.TransId = TransId;
            loanEnt.LoanDate = (Convert.ToString(loanDate) == string.Empty) ? DateTime.Today.Date : loanDate;
            loanEnt.LoanType = loanType;
            loanEnt.MemberNo = memberNo;
            loanEnt.AccountNo = accountNo;
            loanEnt.EMIType = eMIType;
            // For example, `loanAmount` of "" gives 0, "150000" gives 150000, and "abc" throws
            // `FormatException`.
            loanEnt.LoanAmount = (loanAmount == null || Convert.ToString(loanAmount) == string.Empty) ? 0 : Convert.ToDecimal(loanAmount);
            loanEnt.Tenure = (tenure == null || Convert.ToString(tenure) == string.Empty) ? 0 : Convert.ToInt32(tenure);
            loanEnt.InterestType = intType;
            // The interest rate is kept as the string it arrived as, matching the lookup that
            // shows it when the details are retrieved.
            loanEnt.InterestRate = intRate;
            loanEnt.EMI = (emi == null || Convert.ToString(emi) == string.Empty) ? 0 : Convert.ToDecimal(emi);
            loanEnt.RoundOffEMI = (roundOffEmi == null || Convert.ToString(roundOffEmi) == string.Empty) ? 0 : Convert.ToDecimal(roundOffEmi);
            loanEnt.DownPayment = (downPayment == null || Convert.ToString(downPayment) == string.Empty) ? 0 : Convert.ToDecimal(downPayment);
            loanEnt.Director = director;
            loanEnt.EMIDate = (Convert.ToString(EMIDate) == string.Empty) ? DateTime.Today.Date : Convert.ToDateTime(EMIDate);
            loanEnt.IRR = (IRR == null || Convert.ToString(IRR) == string.Empty) ? 0 : Convert.ToDecimal(IRR);
            if (IsUpdate)
            {
                objTC.DeleteLoanGeneraLDetails(TransId);
            }
            objTC.InsertLoanGeneraLDetails(loanEnt);
            return true;
        }

        public bool DeleteLoanGeneralDetails(string TransId)
        {
            return objTC.DeleteLoanGeneraLDetails(TransId);
        }

        /// <summary>
        /// Returns the first loan detail found for the account number, or null when `objTC` returns
        /// null or an empty sequence.
        /// </summary>
        public C13001_LoanGeneralDetailsEntity getLoanGeneralDetailsByAccountNo(string AccountNo)
        {
            List<C13001_LoanGeneralDetailsEntity> lst = new List<C13001_LoanGeneralDetailsEntity>();
            var items = objTC.GetLoanGeneralDetailsbyAccNo(AccountNo);
            if (items != null)
            {
                lst = items.ToList();
            }
            if (lst.Count > 0)
            {
                return lst[0];
            }
            return null;

        }

        /// <summary>
        /// Reads loan details by `TransId` through `objTC` and fills the editors from the first
        /// item. When nothing is found the editors are left unchanged, and `string.Empty` is
        /// returned in every case.
        /// </summary>
        public string RetriveLoanGeneralDetail(string TransId, DateEdit deLoanDate, LookUpEdit lueLoanType, SearchLookUpEdit txtMemberNo, TextEdit txtAccountNo, LookUpEdit lueEMIType,
                                                TextEdit txtLoanAmount, TextEdit txtTenure, LookUpEdit lueIntType, LookUpEdit lueIntRate, TextEdit txtEMI, DateEdit deEMIDATE, TextEdit txtRoundOffEMI
                                              , LookUpEdit lueDirector, TextEdit txtdownPayment, TextEdit txtIRR)
        {
            string result = string.Empty;

            List<C13001_LoanGeneralDetailsEntity> lst = new List<C13001_LoanGeneralDetailsEntity>();
            var item = objTC.GettingLoanGeneraLDetails(TransId);
            if (item != null)
            {
                lst = item.ToList();
            }

            if (lst.Count > 0)
            {
                deLoanDate.EditValue = lst[0].LoanDate;
                lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(lst[0].LoanType));
                // The member number is set as an `int`, so it must hold digits or
                // `Convert.ToInt32` throws. A null value becomes 0.
                txtMemberNo.EditValue = Convert.ToInt32(lst[0].MemberNo);
                txtAccountNo.Tag = lst[0].AccountNo;
                // The `AccountNo` must match some `lstMDEnt` `NodeID`, or the null returned by
                // `Find` makes `Name` throw.
                txtAccountNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == lst[0].AccountNo).Name;
                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(lst[0].EMIType));
                txtLoanAmount.Text = lst[0].LoanAmount.ToString();
                txtTenure.Text = lst[0].Tenure.ToString();
                txtEMI.Text = lst[0].EMI.ToString();
                deEMIDATE.EditValue = lst[0].EMIDate;
                txtRoundOffEMI.Text = lst[0].RoundOffEMI.ToString();
                txtdownPayment.Text = lst[0].DownPayment.ToString();

                lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(lst[0].InterestType));
                lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(lst[0].Director));
                lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(lst[0].InterestRate));

                txtIRR.Text = lst[0].IRR.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Works like the `TransId` overload, reading the first row of `dt` instead. It also fills
        /// the old account number, season, farm type, purpose, security, penal interest, operative
        /// type and co-member fields.
        /// </summary>
        public string RetriveLoanGeneralDetail(string TransId, DataTable dt, DateEdit deLoanDate, LookUpEdit lueLoanType, SearchLookUpEdit txtMemberNo, TextEdit txtAccountNo, LookUpEdit lueEMIType,
                                               TextEdit txtLoanAmount, TextEdit txtTenure, LookUpEdit lueIntType, LookUpEdit lueIntRate, TextEdit txtEMI, DateEdit deEMIDATE, TextEdit txtRoundOffEMI
                                             , LookUpEdit lueDirector, TextEdit txtdownPayment, TextEdit txtIRR, TextEdit txtOldAccountNo, LookUpEdit lueSeason,
                                             LookUpEdit lueFarmType, LookUpEdit luePurpose, LookUpEdit lueSecurity, TextEdit txtPenalIntRate, LookUpEdit LuePenalIntType,
                                             LookUpEdit lueOperativeType, LookUpEdit LueCoMemberName)
        {
            string result = string.Empty;

            // An empty table gives an empty list, so no editor is touched and the empty `result`
            // is returned.
            List<C13001_LoanGeneralDetailsEntity> lst = GeneralController.DataTableToList<C13001_LoanGeneralDetailsEntity>(dt);
            {
                if (lst.Count > 0)
                {
                    deLoanDate.EditValue = lst[0].LoanDate;
                    lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(lst[0].LoanType));
                    txtMemberNo.EditValue = Convert.ToInt32(lst[0].MemberNo);
                    txtAccountNo.Tag = lst[0].AccountNo;
                    txtAccountNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == lst[0].AccountNo).Name;
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(lst[0].EMIType));
                    txtLoanAmount.Text = lst[0].LoanAmount.ToString();
                    txtTenure.Text = lst[0].Tenure.ToString();
                    txtEMI.Text = lst[0].EMI.ToString();
                    deEMIDATE.EditValue = lst[0].EMIDate;
                    txtRoundOffEMI.Text = lst[0].RoundOffEMI.ToString();
                    txtdownPayment.Text = lst[0].DownPayment.ToString();

                    lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(lst[0].InterestType));
                    lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(lst[0].Director));
                    lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(lst[0].InterestRate));

                    txtIRR.Text = lst[0].IRR.ToString();
                    // A null OldAccountNo leaves the field blank.
                    txtOldAccountNo.Text = Convert.ToString(lst[0].OldAccountNo);
                    lueSeason.EditValue = lueSeason.Properties.GetKeyValueByDisplayText(lueSeason.Properties.GetDisplayText(lst[0].Season));
                    lueFarmType.EditValue = lueFarmType.Properties.GetKeyValueByDisplayText(lueFarmType.Properties.GetDisplayText(lst[0].FarmType));
                    luePurpose.EditValue = luePurpose.Properties.GetKeyValueByDisplayText(luePurpose.Properties.GetDisplayText(lst[0].Purpose));
                    lueSecurity.EditValue = lueSecurity.Properties.GetKeyValueByDisplayText(lueSecurity.Properties.GetDisplayText(lst[0].Security));
                    // The penal rate is shown with two decimals, so 12.5 appears as "12.50".
                    txtPenalIntRate.Text = lst[0].PenalIntRate.ToString("0.00");
                    LuePenalIntType.EditValue = LuePenalIntType.Properties.GetKeyValueByDisplayText(LuePenalIntType.Properties.GetDisplayText(lst[0].PenalIntType));
                    // A null or empty operative type is looked up as "1", so the editor gets the
                    // key whose display text matches that of "1".
                    lueOperativeType.EditValue = lueOperativeType.Properties.GetKeyValueByDisplayText(lueOperativeType.Properties.GetDisplayText(lst[0].OperativeType == null || lst[0].OperativeType == "" ? "1" : lst[0].OperativeType));
                    LueCoMemberName.EditValue = LueCoMemberName.Properties.GetKeyValueByDisplayText(LueCoMemberName.Properties.GetDisplayText(lst[0].CoMemberName));
                }
            }
            return result;
        }

        /// <summary>
        /// On update, the saved opening balance for TransId is deleted just before the insert, so
        /// only one opening record is kept and a value that fails to convert leaves it in place.
        /// </summary>
        public bool InsertLoanOpeningDetail(string TransId, string openingBalance, string pendingInstallments, string principlePending,
                                           string intPendings, DateTime LICD, bool IsUpdate)
        {
            // Saves one opening balance row and returns `true` unless a conversion or store call
            // throws.
            C13001_LoanOpeningDetailsEntity oEnt = new C13001_LoanOpeningDetailsEntity();
            oEnt.TransId = TransId;
            // Null or empty text becomes 0. For example, `pendingInstallments` of "12" gives 12
            // and `principlePending` of null gives 0, while text that is not a number throws
            // before any delete.
            oEnt.PendingInstallments = (pendingInstallments == null || Convert.ToString(pendingInstallments) == string.Empty) ? 0 : Convert.ToInt32(pendingInstallments);
            oEnt.OpeningBalance = (openingBalance == null || Convert.ToString(openingBalance) == string.Empty) ? 0 : Convert.ToDecimal(openingBalance);
            oEnt.PrinciplePending = (principlePending == null || Convert.ToString(principlePending) == string.Empty) ? 0 : Convert.ToDecimal(principlePending);
            oEnt.IntesestPending = (intPendings == null || Convert.ToString(intPendings) == string.Empty) ? 0 : Convert.ToDecimal(intPendings);
            oEnt.LastIntCalDate = (Convert.ToString(LICD) == string.Empty) ? DateTime.Now : LICD;
            if (IsUpdate)
            {
                objTC.DeleteLoanOpeningDetails(TransId);
            }
            objTC.InsertLoanOpeningDetails(oEnt);
            return true;
        }

        #endregion
    }
}

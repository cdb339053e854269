/*
 * Supplies Predicate-shaped tests for the loan receipts form, each comparing one entity field with
 * a key that is fixed, taken from a lookup editor, read from a grid row or held in a field. The
 * form's own methods read lueAccountBranch, lueBranch or lueMemName on every call, so they match
 * whatever the selection is at that moment. CachedPredicates offers a shared Instance and static
 * Predicate fields next to methods that test feature rows by integer Id and alert rows by string
 * AlertId. ReceiptRowMatcher and TransactionMatcher carry their keys in public fields, which must
 * be set before their methods are called.
 */
using DevExpress.XtraEditors;
using Entities;
using System;

namespace BRAROLIO
{
  public partial class FrmLoanReceipts : XtraForm
  {
    private bool IsSelectedAccountBranch(C10001_BranchPostAccountsEntity p)
    {
      // Convert.ToString of a null EditValue gives an empty string, so with no selection only
      // entries whose MasterId is empty match. The outer call gets a string and returns it as is.
      // A null p throws NullReferenceException.
      return p.MasterId == Convert.ToString(Convert.ToString(this.lueAccountBranch.EditValue));
    }

    private bool IsSelectedBranch(C10001_BranchPostAccountsEntity p)
    {
      // Same comparison as IsSelectedAccountBranch, but the key comes from lueBranch.
      return p.MasterId == Convert.ToString(Convert.ToString(this.lueBranch.EditValue));
    }

    private bool IsSelectedAccountBranchAgain(C10001_BranchPostAccountsEntity p)
    {
      return p.MasterId == Convert.ToString(Convert.ToString(this.lueAccountBranch.EditValue));
    }

    private bool IsSelectedMember1(C10001_AddressInfoDetailsEntity p)
    {
      // String == is ordinal and case-sensitive, so a selected name "Ram" does not match a
      // MasterName of "ram".
      return p.MasterName == Convert.ToString(this.lueMemName.EditValue);
    }

    private bool IsSelectedMember2(C10001_AddressInfoDetailsEntity p)
    {
      return p.MasterName == Convert.ToString(this.lueMemName.EditValue);
    }

    private bool IsSelectedMember3(C10001_AddressInfoDetailsEntity p)
    {
      return p.MasterName == Convert.ToString(this.lueMemName.EditValue);
    }

    private bool IsSelectedMember4(C10001_AddressInfoDetailsEntity p)
    {
      return p.MasterName == Convert.ToString(Convert.ToString(this.lueMemName.EditValue));
    }

    /// <summary>
    /// Instance is built once when the type is first used, so it can serve as the target object for
    /// delegates made from the instance methods below.
    /// </summary>
    [Serializable]
    private sealed class CachedPredicates
    {
      public static readonly FrmLoanReceipts.CachedPredicates Instance = new FrmLoanReceipts.CachedPredicates();
      /// <summary>
      /// Each static Predicate field starts as null, and reading one before it is assigned gives
      /// null.
      /// </summary>
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter1;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter2;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter3;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter4;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter5;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter6;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter7;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter8;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter9;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter10;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter11;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter12;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter13;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter14;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter15;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter16;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter17;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter18;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter19;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter20;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter21;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter22;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter23;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter24;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter25;
      public static Predicate<UserRoleAlertDetailEntity> AlertFilter;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter26;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter27;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter28;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter29;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter30;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter31;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter32;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter33;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter34;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter35;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter36;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter37;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter38;
      public static Predicate<FeatureConfigarationDetailEntity> FeatureFilter39;

      /// <summary>
      /// Matches on the integer Id only; any other field of p is not looked at.
      /// </summary>
      internal bool IsFeature130002(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130002;
      }

      internal bool IsFeature130023(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130023;
      }

      internal bool IsFeature130013(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130013;
      }

      internal bool IsAlert140001(UserRoleAlertDetailEntity p)
      {
        // AlertId is compared as a string, so "140001" matches but "140001 " with a trailing space
        // or "0140001" does not.
        return p.AlertId == "140001";
      }

      internal bool IsFeature130014(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130014;
      }

      internal bool IsFeature130002Second(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130002;
      }

      internal bool IsFeature130023Second(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130023;
      }

      internal bool IsFeature130014Second(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130014;
      }

      internal bool IsFeature130002Third(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130002;
      }

      internal bool IsFeature130023Third(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130023;
      }

      internal bool IsFeature130013Second(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130013;
      }

      internal bool IsFeature130013Third(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130013;
      }

      internal bool IsFeature130002Fourth(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130002;
      }

      internal bool IsFeature130023Fourth(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130023;
      }

      internal bool IsFeature130013Fourth(FeatureConfigarationDetailEntity p)
      {
        return p.Id == 130013;
      }
    }

    /// <summary>
    /// Holds the form and a row handle i so that entity lists can be matched against one row of
    /// gViewReceipts. Form must be set before any call, or the grid access throws.
    /// </summary>
    private sealed class ReceiptRowMatcher
    {
      public FrmLoanReceipts Form;
      public int i;

      internal bool MatchesDeposit(C13001_DepositGeneralDetailsEntity p)
      {
        // The AccNo cell is read again for every entity tested, so changing i between calls makes
        // later tests use a different row.
        return p.AccountNo == Convert.ToString(this.Form.gViewReceipts.GetRowCellValue(this.i, "AccNo"));
      }

      internal bool MatchesLoan(C13001_LoanGeneralDetailsEntity p)
      {
        return p.AccountNo == Convert.ToString(this.Form.gViewReceipts.GetRowCellValue(this.i, "AccNo"));
      }

      internal bool MatchesMembership(C130001_MemberShipDetailsEntity p)
      {
        // Deposit and loan rows match on AccountNo, while membership rows compare MemberShipNo
        // against the same AccNo cell.
        return p.MemberShipNo == Convert.ToString(this.Form.gViewReceipts.GetRowCellValue(this.i, "AccNo"));
      }
    }

    private sealed class TransactionMatcher
    {
      public string TTTransId;
      public string Customer;

      /// <summary>
      /// TTTransId must not be null, because calling ToString on it would throw.
      /// </summary>
      internal bool MatchesDepositHeader(C13001_DepositDetailsEntity p)
      {
        // Both conditions must hold: for TransId "T5", only the T5 entry whose BodySerialNo is 0
        // matches, not T5 entries with serials 1 or 2.
        return p.TransId == this.TTTransId.ToString() && p.BodySerialNo == 0;
      }

      internal bool MatchesGeneralInfo(C10001_GeneralInfoDetailsEntity p)
      {
        // Without the serial check, every entry carrying the TransId matches.
        return p.TransId == this.TTTransId.ToString();
      }

      internal bool MatchesCustomerAddress(C10001_AddressInfoDetailsEntity p)
      {
        // Convert.ToString with a string argument returns the same value, so a null Customer stays
        // null and then matches only entries whose MasterName is null.
        return p.MasterName == Convert.ToString(this.Customer);
      }
    }
  }
}

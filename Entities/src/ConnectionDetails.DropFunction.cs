/*
 * Builds one T-SQL batch that removes a fixed set of scalar or table functions from the dbo
 * schema. The batch is returned as a string and is not run here, so the caller must send it to SQL
 * Server. Each statement checks that its function exists before dropping it, so one failed lookup
 * does not stop the rest of the batch.
 */
#region Using Directives

using System.Text;

#endregion

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// Takes no input and keeps no state, so every call returns the same text. It holds
        /// twenty-four guarded DROP statements in a fixed order. Running the result again after a
        /// successful run does nothing, because by then each existence check finds no object.
        /// </summary>
        public static string DropFunction()
        {
            StringBuilder sbdropfunction = new StringBuilder();
            // OBJECT_ID returns NULL when no object has the given name. In that case the IF skips
            // its BEGIN...END block, so a missing function is skipped rather than raising an
            // error. AppendLine puts each statement on its own line of the one batch.
            sbdropfunction.AppendLine(" IF OBJECT_ID('CalAddInterestForOneTimeLoans') IS NOT NULL BEGIN DROP function [dbo].[CalAddInterestForOneTimeLoans] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('calEMIDate') IS NOT NULL BEGIN DROP function [dbo].[calEMIDate] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('calEMINumber') IS NOT NULL BEGIN DROP function [dbo].[calEMINumber] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('calEMIPrincipalAmount') IS NOT NULL BEGIN DROP function [dbo].[calEMIPrincipalAmount] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('calEMIPrincipalAmountRegular') IS NOT NULL BEGIN DROP function [dbo].[calEMIPrincipalAmountRegular] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('CalInterestByInterest') IS NOT NULL BEGIN DROP function [dbo].[CalInterestByInterest] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('CalInterestForOneTimeLoans') IS NOT NULL BEGIN DROP function [dbo].[CalInterestForOneTimeLoans] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('CalLongTarmInt') IS NOT NULL BEGIN DROP function [dbo].[CalLongTarmInt] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('CalLongTarmPriniciple') IS NOT NULL BEGIN DROP function [dbo].[CalLongTarmPriniciple] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('FullMonthsSeparation') IS NOT NULL BEGIN DROP function [dbo].[FullMonthsSeparation] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('OneToNinetynine') IS NOT NULL BEGIN DROP function [dbo].[OneToNinetynine] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('NumberToWord') IS NOT NULL BEGIN DROP function [dbo].[NumberToWord] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetAddIntofPendings') IS NOT NULL BEGIN DROP function [dbo].[GetAddIntofPendings] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetAddIntofPendingsEMI') IS NOT NULL BEGIN DROP function [dbo].[GetAddIntofPendingsEMI] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetDisplay') IS NOT NULL BEGIN DROP function [dbo].[GetDisplay] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetDisplayORd') IS NOT NULL BEGIN DROP function [dbo].[GetDisplayORd] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetExactDatediff') IS NOT NULL BEGIN DROP function [dbo].[GetExactDatediff] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetInterestFforOneTimeLoans') IS NOT NULL BEGIN DROP function [dbo].[GetInterestFforOneTimeLoans] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetNameById') IS NOT NULL BEGIN DROP function [dbo].[GetNameById] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetAdditionalPrincipleAmt') IS NOT NULL BEGIN DROP function [dbo].[GetAdditionalPrincipleAmt] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetAdditionalPrincipleIntAmt') IS NOT NULL BEGIN DROP function [dbo].[GetAdditionalPrincipleIntAmt] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetAdditionalPrincipleAmtEdit') IS NOT NULL BEGIN DROP function [dbo].[GetAdditionalPrincipleAmtEdit] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('GetAdditionalPrincipleIntAmtEdit') IS NOT NULL BEGIN DROP function [dbo].[GetAdditionalPrincipleIntAmtEdit] END ");
            sbdropfunction.AppendLine(" IF OBJECT_ID('AccountNoById') IS NOT NULL BEGIN DROP function [dbo].[AccountNoById] END ");
            // The result is a single string holding every statement in order, one per line. To
            // remove another function, add a line of the same shape above this return.
            return sbdropfunction.ToString();
        }
    }
}

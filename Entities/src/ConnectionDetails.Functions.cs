using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// The 24 functions that DropFunction names, each wrapped for the one batch (declare @sqlNAME nvarchar(max)= '...'
        /// exec sp_executesql @sqlNAME). A function is created after the ones it calls.
        /// </summary>
        public static string CreateFunctions()
        {
            StringBuilder script = new StringBuilder();
            CreateFnName(script);
            CreateFnDate(script);
            CreateFnEMI(script);
            CreateFnLongTerm(script);
            CreateFnOneTimeLoan(script);
            CreateFnPenal(script);
            CreateFnAdditionalPrinciple(script);
            return script.ToString();
        }

        // One CREATE FUNCTION as the batch runs it: the text goes into @sql + name with every quote doubled.
        private static void FnAppend(StringBuilder script, string name, params string[] lines)
        {
            script.AppendLine(" declare @sql" + name + " nvarchar(max)= '" + string.Join("\r\n", lines).Replace("'", "''") + "' exec sp_executesql @sql" + name + " ");
        }

        // The due date of instalment @k (0 = the first EMI date) for an EMIType, as the callers' schedules step it:
        // 1 weekly, 3 quarterly, 4 half-yearly, 5 yearly, 6 every 15 days, 8 daily, 2, 7 and any other monthly.
        private static string FnEMIStep(string emiType, string k, string emiDate)
        {
            return "CASE " + emiType + " WHEN 1 THEN DATEADD(DAY,7*(" + k + ")," + emiDate + ") WHEN 3 THEN DATEADD(MONTH,3*(" + k + ")," + emiDate + ")"
                + " WHEN 4 THEN DATEADD(MONTH,6*(" + k + ")," + emiDate + ") WHEN 5 THEN DATEADD(MONTH,12*(" + k + ")," + emiDate + ")"
                + " WHEN 6 THEN DATEADD(DAY,15*(" + k + ")," + emiDate + ") WHEN 8 THEN DATEADD(DAY," + k + "," + emiDate + ") ELSE DATEADD(MONTH," + k + "," + emiDate + ") END";
        }

        // Instalments a year for an EMIType, as the loan receipt SQL passes it to calEMIPrincipalAmountRegular (52, 12, 4, 2, 1, 24,
        // else 12). Chosen: 8 (daily) counts 365, where that SQL falls to 12.
        private const string FnPeriodsPerYear = "CASE @EMIType WHEN 1 THEN 52 WHEN 3 THEN 4 WHEN 4 THEN 2 WHEN 5 THEN 1 WHEN 6 THEN 24 WHEN 8 THEN 365 ELSE 12 END";

        private static void CreateFnName(StringBuilder script)
        {
            // The display name of a master id (account, branch, city, loan type ...): MasterDetails.Name by NodeID.
            // The id comes as text, as most callers' columns hold it; a value that is not a number finds nothing.
            FnAppend(script, "GetNameById",
                "CREATE FUNCTION [dbo].[GetNameById](@Id nvarchar(100))",
                "RETURNS nvarchar(500)",
                "AS",
                "BEGIN",
                " RETURN (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE NodeID=TRY_CONVERT(int,@Id))",
                "END");
            // The account number of an account: its ShortName (MasterGeneralDetails), as the reports show mg.ShortName [AccountNo].
            // Chosen: an account without a ShortName shows its name, so the day book's subtotal row is not blank.
            FnAppend(script, "AccountNoById",
                "CREATE FUNCTION [dbo].[AccountNoById](@Id nvarchar(100))",
                "RETURNS nvarchar(500)",
                "AS",
                "BEGIN",
                " DECLARE @No nvarchar(500)=(SELECT TOP 1 ShortName FROM [dbo].[MasterGeneralDetails] WHERE MasterName=@Id)",
                " IF ISNULL(@No,'')='' SET @No=[dbo].[GetNameById](@Id)",
                " RETURN @No",
                "END");
            // Words for 1 to 99 ('' for anything else); NumberToWord builds on it.
            FnAppend(script, "OneToNinetynine",
                "CREATE FUNCTION [dbo].[OneToNinetynine](@Number int)",
                "RETURNS nvarchar(50)",
                "AS",
                "BEGIN",
                " IF @Number IS NULL OR @Number<1 OR @Number>99 RETURN ''",
                " IF @Number<20 RETURN CHOOSE(@Number,'One','Two','Three','Four','Five','Six','Seven','Eight','Nine','Ten','Eleven','Twelve','Thirteen','Fourteen','Fifteen','Sixteen','Seventeen','Eighteen','Nineteen')",
                " RETURN CHOOSE(@Number/10-1,'Twenty','Thirty','Forty','Fifty','Sixty','Seventy','Eighty','Ninety')",
                "  +CASE WHEN @Number%10>0 THEN ' '+CHOOSE(@Number%10,'One','Two','Three','Four','Five','Six','Seven','Eight','Nine') ELSE '' END",
                "END");
            // An amount in words, Indian style (crore, lakh, thousand, hundred), for the receipts' [AmountInWords].
            // Chosen: 'Rupees ... and ... Paise Only', 'Minus' before a negative amount, NULL for NULL; each further
            // crore above 99 crore repeats the word (100 crore crore = 'One Crore Crore').
            FnAppend(script, "NumberToWord",
                "CREATE FUNCTION [dbo].[NumberToWord](@Amount decimal(18,2))",
                "RETURNS nvarchar(1000)",
                "AS",
                "BEGIN",
                " IF @Amount IS NULL RETURN NULL",
                " DECLARE @Rupees bigint=FLOOR(ABS(@Amount))",
                " DECLARE @Paise int=CAST((ABS(@Amount)-@Rupees)*100 AS int), @Words nvarchar(1000)='', @Part bigint, @Chunk nvarchar(300), @Level int=0",
                " WHILE @Rupees>0",
                " BEGIN",
                "  SET @Part=@Rupees%10000000",
                "  SET @Rupees=@Rupees/10000000",
                "  SET @Chunk=RTRIM(CASE WHEN @Part/100000>0 THEN [dbo].[OneToNinetynine](@Part/100000)+' Lakh ' ELSE '' END",
                "   +CASE WHEN @Part/1000%100>0 THEN [dbo].[OneToNinetynine](@Part/1000%100)+' Thousand ' ELSE '' END",
                "   +CASE WHEN @Part/100%10>0 THEN [dbo].[OneToNinetynine](@Part/100%10)+' Hundred ' ELSE '' END",
                "   +[dbo].[OneToNinetynine](@Part%100))",
                "  IF @Chunk<>'' SET @Words=@Chunk+REPLICATE(' Crore',@Level)+' '+@Words",
                "  SET @Level=@Level+1",
                " END",
                " SET @Words=RTRIM(@Words)",
                " IF @Words='' SET @Words='Zero'",
                " RETURN CASE WHEN @Amount<0 THEN 'Minus ' ELSE '' END+'Rupees '+@Words",
                "  +CASE WHEN @Paise>0 THEN ' and '+[dbo].[OneToNinetynine](@Paise)+' Paise' ELSE '' END+' Only'",
                "END");
            // The display group of an account type, which the P&L, balance sheet and creditors reports test
            // ('Expenses', 'Interest Paid', 'Debtor Accounts' ...): the account type's group (MasterAccountType
            // MasterType 1001 maps group to type, as CreateDefualtValues does) walked up to the NodeLevel 2 group
            // (where 'Deposit Interest' sits under its group 100000025), stopping early at a group whose own name the reports
            // test ('Creditor Accounts' and 'Debtor Accounts' sit at level 3). Without a group it is the type's own name.
            FnAppend(script, "GetDisplay",
                "CREATE FUNCTION [dbo].[GetDisplay](@AccountType nvarchar(100))",
                "RETURNS nvarchar(500)",
                "AS",
                "BEGIN",
                " DECLARE @Node int, @Parent int, @Level int, @Name nvarchar(500), @Steps int=0",
                " SELECT TOP 1 @Node=TRY_CONVERT(int,MasterName) FROM [dbo].[MasterAccountType] WHERE AccountType=@AccountType",
                "  ORDER BY CASE WHEN MasterType='1001' THEN 0 ELSE 1 END, MasterName",
                " SELECT @Name=Name,@Parent=ParentId,@Level=NodeLevel FROM [dbo].[MasterDetails] WHERE NodeID=@Node",
                " IF @Name IS NULL RETURN [dbo].[GetNameById](@AccountType)",
                " WHILE @Level>2 AND @Parent>0 AND @Steps<50 AND @Name NOT IN ('Creditor Accounts','Debtor Accounts','Interest Paid','Depreciations','Interest Received','Appreciations')",
                " BEGIN",
                "  SET @Node=@Parent",
                "  SET @Level=NULL",
                "  SELECT @Name=Name,@Parent=ParentId,@Level=NodeLevel FROM [dbo].[MasterDetails] WHERE NodeID=@Node",
                "  SET @Steps=@Steps+1",
                " END",
                " RETURN @Name",
                "END");
            // The order of an account type's rows in the trading, P&L and balance sheet reports: its Sequence in
            // [10001_AccountTypeSequenceDetails]. Chosen: without one, the type's serial (199000015 gives 15), which keeps
            // the ledger rows between opening stock (0), the callers' fixed 1004 and closing stock (1007).
            FnAppend(script, "GetDisplayORd",
                "CREATE FUNCTION [dbo].[GetDisplayORd](@AccountType nvarchar(100))",
                "RETURNS int",
                "AS",
                "BEGIN",
                " DECLARE @Ord int=(SELECT TOP 1 Sequence FROM [dbo].[10001_AccountTypeSequenceDetails] WHERE AccountType=@AccountType AND Sequence>0)",
                " RETURN ISNULL(@Ord,TRY_CONVERT(int,@AccountType)%1000)",
                "END");
        }

        private static void CreateFnDate(StringBuilder script)
        {
            // Whole months from @FromDate to @ToDate: the largest n with DATEADD(MONTH,n,@FromDate)<=@ToDate, so
            // 10 Jan to 9 Mar gives 1 and 31 Jan to 28 Feb gives 1; negative (floored) when @ToDate is earlier.
            FnAppend(script, "FullMonthsSeparation",
                "CREATE FUNCTION [dbo].[FullMonthsSeparation](@FromDate date,@ToDate date)",
                "RETURNS int",
                "AS",
                "BEGIN",
                " DECLARE @Months int=DATEDIFF(MONTH,@FromDate,@ToDate)",
                " IF DATEADD(MONTH,@Months,@FromDate)>@ToDate SET @Months=@Months-1",
                " RETURN @Months",
                "END");
            // The exact span between two dates for the members' [Current Age]. Chosen: the text 'N Years N Months N Days'
            // (the caller's else branch is the text '0'); the dates are taken in either order.
            FnAppend(script, "GetExactDatediff",
                "CREATE FUNCTION [dbo].[GetExactDatediff](@FromDate date,@ToDate date)",
                "RETURNS nvarchar(50)",
                "AS",
                "BEGIN",
                " IF @FromDate IS NULL OR @ToDate IS NULL RETURN NULL",
                " DECLARE @From date=CASE WHEN @FromDate<@ToDate THEN @FromDate ELSE @ToDate END, @To date=CASE WHEN @FromDate<@ToDate THEN @ToDate ELSE @FromDate END",
                " DECLARE @Months int=[dbo].[FullMonthsSeparation](@From,@To)",
                " DECLARE @Days int=DATEDIFF(DAY,DATEADD(MONTH,@Months,@From),@To)",
                " RETURN CAST(@Months/12 AS nvarchar(10))+' Years '+CAST(@Months%12 AS nvarchar(10))+' Months '+CAST(@Days AS nvarchar(10))+' Days'",
                "END");
        }

        // LoanType 9 loans fall due twice a month, on the 15th and the month's last day, as FrmLoans builds their schedule:
        // the dates step from the loan date (the 15th when it is before the 15th, else the month end), and the
        // instalments are the dates from the first EMI date on. A date is numbered (year*12+month-1)*2, plus 1 at the month end.
        private const string FnGridFirst =
            " DECLARE @First int=(YEAR(@EMIDate)*12+MONTH(@EMIDate)-1)*2+CASE WHEN DAY(@EMIDate)<=15 THEN 0 ELSE 1 END\r\n" +
            " DECLARE @Row0 int=(YEAR(@LoanDate)*12+MONTH(@LoanDate)-1)*2+CASE WHEN DAY(@LoanDate)<15 THEN 0 ELSE 1 END\r\n" +
            " IF @Row0>@First SET @First=@Row0";
        private const string FnGridDate = "CASE WHEN @I%2=0 THEN DATEFROMPARTS(@I/24,@I/2%12+1,15) ELSE EOMONTH(DATEFROMPARTS(@I/24,@I/2%12+1,1)) END";

        private static void CreateFnEMI(StringBuilder script)
        {
            // The due date of instalment @N of a LoanType 9 loan (1 is the first EMI date). Chosen: @N of 0 or less
            // gives the loan date, so that calEMIPrincipalAmount up to it counts no principal.
            FnAppend(script, "calEMIDate",
                "CREATE FUNCTION [dbo].[calEMIDate](@N int,@EMIDate date,@LoanDate date)",
                "RETURNS date",
                "AS",
                "BEGIN",
                " IF @EMIDate IS NULL RETURN NULL",
                " IF ISNULL(@N,0)<=0 RETURN @LoanDate",
                FnGridFirst,
                " DECLARE @I int=@First+@N-1",
                " RETURN " + FnGridDate,
                "END");
            // How many instalments of a LoanType 9 loan have fallen due by @AsOnDate (due dates on or before it), 0 to @Tenure.
            FnAppend(script, "calEMINumber",
                "CREATE FUNCTION [dbo].[calEMINumber](@Tenure int,@EMIDate date,@LoanDate date,@AsOnDate date)",
                "RETURNS int",
                "AS",
                "BEGIN",
                " IF @EMIDate IS NULL OR @AsOnDate IS NULL RETURN 0",
                FnGridFirst,
                " DECLARE @Count int=(YEAR(@AsOnDate)*12+MONTH(@AsOnDate)-1)*2+CASE WHEN @AsOnDate=EOMONTH(@AsOnDate) THEN 1 WHEN DAY(@AsOnDate)>=15 THEN 0 ELSE -1 END-@First+1",
                " IF @Count<0 SET @Count=0",
                " IF @Count>ISNULL(@Tenure,0) SET @Count=ISNULL(@Tenure,0)",
                " RETURN @Count",
                "END");
            // The principal of a LoanType 9 loan's instalments due by @AsOnDate, from its schedule as FrmLoans builds it:
            // interest = balance * rate * days since the previous due date (the loan date for the first row) / 36500,
            // principal = EMI - interest rounded, the balance rounded after each row, the last instalment clears the balance.
            FnAppend(script, "calEMIPrincipalAmount",
                "CREATE FUNCTION [dbo].[calEMIPrincipalAmount](@EMI decimal(18,2),@LoanAmount decimal(18,2),@Rate decimal(18,4),@Tenure int,@AsOnDate date,@EMIDate date,@LoanDate date)",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF @EMIDate IS NULL OR ISNULL(@LoanAmount,0)=0 RETURN 0",
                FnGridFirst,
                " DECLARE @Count int=[dbo].[calEMINumber](@Tenure,@EMIDate,@LoanDate,@AsOnDate), @k int=1, @I int, @Prev date, @Due date",
                " DECLARE @Balance decimal(18,2)=@LoanAmount, @Int decimal(18,4), @P decimal(18,2), @Total decimal(18,2)=0",
                " IF @First=@Row0 SET @Prev=@LoanDate",
                " ELSE",
                " BEGIN",
                "  SET @I=@First-1",
                "  SET @Prev=" + FnGridDate,
                "  SET @Balance=ROUND(@LoanAmount,0)",
                " END",
                " WHILE @k<=@Count",
                " BEGIN",
                "  SET @I=@First+@k-1",
                "  SET @Due=" + FnGridDate,
                "  SET @Int=@Balance*ISNULL(@Rate,0)*DATEDIFF(DAY,@Prev,@Due)/36500",
                "  SET @P=CASE WHEN @k=@Tenure THEN @Balance ELSE ROUND(ISNULL(@EMI,0)-@Int,0) END",
                "  SET @Total=@Total+@P",
                "  SET @Balance=ROUND(@Balance-@P,0)",
                "  SET @Prev=@Due",
                "  SET @k=@k+1",
                " END",
                " RETURN @Total",
                "END");
            // The principal repaid by the first @N instalments of a reducing-balance EMI loan (periodic rate
            // @Rate/(@PeriodsPerYear*100), as calEmiAmount): (EMI - P*r)*((1+r)^N - 1)/r, kept between 0 and the loan.
            // Chosen: at a zero rate the EMIs are all principal.
            FnAppend(script, "calEMIPrincipalAmountRegular",
                "CREATE FUNCTION [dbo].[calEMIPrincipalAmountRegular](@EMI decimal(18,2),@LoanAmount decimal(18,2),@Rate decimal(18,4),@N int,@PeriodsPerYear int)",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF ISNULL(@N,0)<=0 OR ISNULL(@LoanAmount,0)<=0 RETURN 0",
                " DECLARE @r float=CAST(ISNULL(@Rate,0) AS float)/(CASE WHEN @PeriodsPerYear>0 THEN @PeriodsPerYear ELSE 12 END*100), @Paid float",
                " IF @r<=0 SET @Paid=CAST(ISNULL(@EMI,0) AS float)*@N",
                " ELSE SET @Paid=(CAST(ISNULL(@EMI,0) AS float)-CAST(@LoanAmount AS float)*@r)*(POWER(1+@r,@N)-1)/@r",
                " IF @Paid>@LoanAmount SET @Paid=@LoanAmount",
                " IF @Paid<0 SET @Paid=0",
                " RETURN ROUND(@Paid,2)",
                "END");
        }

        private static void CreateFnLongTerm(StringBuilder script)
        {
            // The principal repaid by the instalments of a long or mid term loan (LoanType 7, 8) due by @AsOnDate, as
            // TransactionController.CalLongTarmPriniciple works it: each period's interest is balance * days * rate / 36500
            // rounded (the first period starts at the loan date when that is later, counting the loan day), principal = EMI - interest.
            FnAppend(script, "CalLongTarmPriniciple",
                "CREATE FUNCTION [dbo].[CalLongTarmPriniciple](@LoanDate date,@EMIDate date,@EMIType int,@Tenure int,@AsOnDate date,@LoanAmount decimal(18,2),@EMI decimal(18,2),@Rate decimal(18,4))",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " DECLARE @Total decimal(18,2)=0, @Balance decimal(18,2)=ISNULL(@LoanAmount,0), @i int=0, @Start date, @End date, @Int decimal(18,2)",
                " WHILE @i<ISNULL(@Tenure,0)",
                " BEGIN",
                "  SET @Start=" + FnEMIStep("@EMIType", "@i-1", "@EMIDate"),
                "  SET @End=" + FnEMIStep("@EMIType", "@i", "@EMIDate"),
                "  IF @AsOnDate<@End BREAK",
                "  IF @Start<@LoanDate SET @Start=@LoanDate",
                "  SET @Int=ROUND(@Balance*(DATEDIFF(DAY,@Start,@End)+CASE WHEN @Start=@LoanDate THEN 1 ELSE 0 END)*ISNULL(@Rate,0)/36500,0)",
                "  SET @Total=@Total+(ISNULL(@EMI,0)-@Int)",
                "  SET @Balance=@Balance-(ISNULL(@EMI,0)-@Int)",
                "  SET @i=@i+1",
                " END",
                " RETURN @Total",
                "END");
            // The interest of instalment @N of a long or mid term loan on the same schedule as CalLongTarmPriniciple.
            // A second amount @AddAmount joins the balance on @AddDate: it earns interest by days from @AddDate to the end
            // of that period, and the instalments from then on are @AddEMI (as the caller's EMIAmount switches to it).
            FnAppend(script, "CalLongTarmInt",
                "CREATE FUNCTION [dbo].[CalLongTarmInt](@LoanDate date,@EMIDate date,@EMIType int,@Tenure int,@N int,@AddDate date,@Amount decimal(18,2),@AddAmount decimal(18,2),@EMI decimal(18,2),@AddEMI decimal(18,2),@Rate decimal(18,4))",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF ISNULL(@N,0)<1 RETURN 0",
                " DECLARE @Balance decimal(18,2)=ISNULL(@Amount,0), @Pay decimal(18,2)=ISNULL(@EMI,0), @Added bit=0, @i int=0, @Start date, @End date, @Int decimal(18,2)=0",
                " WHILE @i<@N",
                " BEGIN",
                "  SET @Start=" + FnEMIStep("@EMIType", "@i-1", "@EMIDate"),
                "  SET @End=" + FnEMIStep("@EMIType", "@i", "@EMIDate"),
                "  IF @Start<@LoanDate SET @Start=@LoanDate",
                "  SET @Int=ROUND(@Balance*(DATEDIFF(DAY,@Start,@End)+CASE WHEN @Start=@LoanDate THEN 1 ELSE 0 END)*ISNULL(@Rate,0)/36500,0)",
                "  IF @Added=0 AND @AddDate IS NOT NULL AND @AddDate<@End",
                "  BEGIN",
                "   SET @Int=@Int+ROUND(ISNULL(@AddAmount,0)*DATEDIFF(DAY,CASE WHEN @AddDate>@Start THEN @AddDate ELSE @Start END,@End)*ISNULL(@Rate,0)/36500,0)",
                "   SET @Balance=@Balance+ISNULL(@AddAmount,0)",
                "   SET @Pay=ISNULL(@AddEMI,@Pay)",
                "   SET @Added=1",
                "  END",
                "  SET @Balance=@Balance-(@Pay-@Int)",
                "  SET @i=@i+1",
                " END",
                " RETURN @Int",
                "END");
        }

        // A loan account's principal balance by date from the ledger (rows of the account whose Account is the loan type),
        // one row at @From holding everything up to it and one a later day up to @AsOnDate.
        private const string FnLedgerMoves =
            " DECLARE @Moves TABLE (MoveDate date PRIMARY KEY, Amount decimal(18,2))\r\n" +
            " INSERT INTO @Moves SELECT @From, ISNULL(SUM(ISNULL(Debit,0)-ISNULL(Credit,0)),0) FROM [dbo].[10001_LedgerDetails] WHERE ProfitCenter=@AccountNo AND Account=@LoanType AND CAST(Date AS date)<=@From\r\n" +
            " INSERT INTO @Moves SELECT CAST(Date AS date), SUM(ISNULL(Debit,0)-ISNULL(Credit,0)) FROM [dbo].[10001_LedgerDetails] WHERE ProfitCenter=@AccountNo AND Account=@LoanType AND CAST(Date AS date)>@From AND CAST(Date AS date)<=@AsOnDate GROUP BY CAST(Date AS date)";
        // Each balance with the day it holds from and the day the next change (or @AsOnDate) ends it.
        private const string FnSegments =
            "(SELECT MoveDate, SUM(Amount) OVER (ORDER BY MoveDate ROWS UNBOUNDED PRECEDING) Balance, ISNULL(LEAD(MoveDate) OVER (ORDER BY MoveDate),@AsOnDate) ToDate FROM @Moves)";

        private static void CreateFnOneTimeLoan(StringBuilder script)
        {
            // Interest on a one-time loan's balance from @FromDate to @ToDate plus @AddDay days. Calculations 3 counts
            // whole months at rate/1200 and the days left at rate/36500 (as the deposit screens do), any other value days at rate/36500.
            FnAppend(script, "GetInterestFforOneTimeLoans",
                "CREATE FUNCTION [dbo].[GetInterestFforOneTimeLoans](@ToDate date,@Calculations int,@Balance decimal(18,2),@Rate decimal(18,4),@FromDate date,@AddDay int)",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF @ToDate IS NULL OR @FromDate IS NULL OR ISNULL(@Balance,0)<=0 RETURN 0",
                " DECLARE @Months int=0, @Days int=DATEDIFF(DAY,@FromDate,@ToDate)+ISNULL(@AddDay,0)",
                " IF @Calculations=3 AND @ToDate>@FromDate",
                " BEGIN",
                "  SET @Months=[dbo].[FullMonthsSeparation](@FromDate,@ToDate)",
                "  SET @Days=DATEDIFF(DAY,DATEADD(MONTH,@Months,@FromDate),@ToDate)+ISNULL(@AddDay,0)",
                " END",
                " IF @Months*31+@Days<=0 RETURN 0",
                " RETURN @Balance*ISNULL(@Rate,0)*@Months/1200+@Balance*ISNULL(@Rate,0)*@Days/36500",
                "END");
            // Pending interest of a one-time (EMIType 7) loan as on @AsOnDate: interest on each ledger balance from the last
            // interest date (else the loan date) on, by the loan type's Calculations; Calculations 6 takes the rate of the
            // [13001_InterestRateDetails] slab that holds the days from the segment to @AsOnDate, as the receipt screen does.
            FnAppend(script, "CalInterestForOneTimeLoans",
                "CREATE FUNCTION [dbo].[CalInterestForOneTimeLoans](@AccountNo nvarchar(100),@LoanType nvarchar(100),@AsOnDate date,@LastIntDate date,@LoanDate date,@Rate decimal(18,4))",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " DECLARE @From date=ISNULL(@LastIntDate,@LoanDate), @Calculations int, @Interest decimal(18,2)",
                " IF @From IS NULL OR @AsOnDate IS NULL OR @From>=@AsOnDate RETURN 0",
                " SELECT TOP 1 @Calculations=Calculations FROM [dbo].[13001_AccountTypeDetails] WHERE MasterId=@LoanType",
                FnLedgerMoves,
                " SELECT @Interest=ISNULL(SUM([dbo].[GetInterestFforOneTimeLoans](s.ToDate,@Calculations,s.Balance,s.SegmentRate,s.MoveDate,0)),0)",
                " FROM (SELECT m.MoveDate, m.Balance, m.ToDate, CASE WHEN @Calculations=6 THEN ISNULL((SELECT TOP 1 pp.Percentage FROM [dbo].[13001_InterestRateDetails] ir",
                "  INNER JOIN [dbo].[10001_PercentageDetails] pp ON pp.MasterId=ir.InterestRate WHERE ir.MasterId=@LoanType AND DATEDIFF(DAY,m.MoveDate,@AsOnDate) BETWEEN ir.FromDays AND ir.ToDays",
                "  AND ir.WEF=(SELECT MAX(irr.WEF) FROM [dbo].[13001_InterestRateDetails] irr WHERE irr.MasterId=@LoanType AND irr.WEF<=@AsOnDate)),@Rate) ELSE @Rate END SegmentRate",
                "  FROM " + FnSegments + " m) s",
                " RETURN @Interest",
                "END");
            // Interest on interest: @Amount for @Days days at @Rate, compounded every @PeriodDays days (the account type's
            // Days), the days left over earning simple interest. Chosen: no period (0 or less) is simple interest.
            FnAppend(script, "CalInterestByInterest",
                "CREATE FUNCTION [dbo].[CalInterestByInterest](@Amount decimal(18,2),@Days int,@PeriodDays int,@Rate decimal(18,4))",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF ISNULL(@Amount,0)<=0 OR ISNULL(@Days,0)<=0 OR ISNULL(@Rate,0)=0 RETURN 0",
                " IF ISNULL(@PeriodDays,0)<=0 RETURN @Amount*@Rate*@Days/36500",
                " DECLARE @Balance float=CAST(@Amount AS float)*POWER(1+CAST(@Rate AS float)*@PeriodDays/36500,@Days/@PeriodDays)",
                " SET @Balance=@Balance*(1+CAST(@Rate AS float)*(@Days%@PeriodDays)/36500)",
                " RETURN ROUND(@Balance-CAST(@Amount AS float),2)",
                "END");
            // Penal interest of a one-time loan past its due date @DueDate, by AddIntCalType as the receipt screen reads it:
            // 1 a flat @AddIntRate percent of the balance, 2 per day on each ledger balance from the later of the due date and the
            // last interest date, 3 the same compounded every @Days days (CalInterestByInterest), others 0. @Rate is not needed.
            // Chosen: the flat percent of type 1 is charged once, so not after a settlement dated past the due date.
            FnAppend(script, "CalAddInterestForOneTimeLoans",
                "CREATE FUNCTION [dbo].[CalAddInterestForOneTimeLoans](@AccountNo nvarchar(100),@LoanType nvarchar(100),@AsOnDate date,@LastIntDate date,@LoanDate date,@DueDate date,@Rate decimal(18,4),@AddIntRate decimal(18,4),@AddIntCalType int,@Days int)",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF @DueDate IS NULL OR @AsOnDate IS NULL OR @AsOnDate<=@DueDate OR ISNULL(@AddIntRate,0)=0 OR ISNULL(@AddIntCalType,0) NOT IN (1,2,3) RETURN 0",
                " DECLARE @From date=ISNULL(@LastIntDate,@LoanDate), @AddInt decimal(18,2)=0",
                " IF @AddIntCalType=1",
                " BEGIN",
                "  IF @From>@DueDate RETURN 0",
                "  SELECT @AddInt=ISNULL(SUM(ISNULL(Debit,0)-ISNULL(Credit,0)),0)*@AddIntRate/100 FROM [dbo].[10001_LedgerDetails] WHERE ProfitCenter=@AccountNo AND Account=@LoanType AND CAST(Date AS date)<=@AsOnDate",
                "  RETURN CASE WHEN @AddInt>0 THEN @AddInt ELSE 0 END",
                " END",
                " IF @From IS NULL OR @From<@DueDate SET @From=@DueDate",
                FnLedgerMoves,
                " SELECT @AddInt=ISNULL(SUM(CASE WHEN s.Balance<=0 THEN 0 WHEN @AddIntCalType=2 THEN s.Balance*@AddIntRate*DATEDIFF(DAY,s.MoveDate,s.ToDate)/36500",
                "  ELSE [dbo].[CalInterestByInterest](s.Balance,DATEDIFF(DAY,s.MoveDate,s.ToDate),@Days,@AddIntRate) END),0)",
                " FROM " + FnSegments + " s",
                " RETURN @AddInt",
                "END");
        }

        // What has been paid toward the EMIs of @AccountNo by @AsOnDate, by receipt date: adjusted principal and interest.
        private const string FnPaidByDate =
            " INSERT INTO @Paid SELECT CAST(g.Date AS date), SUM(ISNULL(lr.AdjustedPrincipal,0)+ISNULL(lr.AdjustedInterest,0)) FROM [dbo].[13001_LoanReceiptDetails] lr\r\n" +
            "  INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=lr.TransId WHERE lr.AccountNo=@AccountNo AND CAST(g.Date AS date)<=@AsOnDate GROUP BY CAST(g.Date AS date)";

        private static void CreateFnPenal(StringBuilder script)
        {
            // Penal interest 'On Pending Installments' (AddIntCalType 4) of an EMI loan as on @AsOnDate: @AddIntRate per
            // year by days on the amount overdue, the EMIs fallen due less what receipts adjusted to principal and
            // interest, between each change of it. The instalments step by the loan's EMIType; receipts before @LoanDate do not count.
            FnAppend(script, "GetAddIntofPendings",
                "CREATE FUNCTION [dbo].[GetAddIntofPendings](@AccountNo nvarchar(100),@AsOnDate date,@EMIDate date,@LoanDate date,@EMI decimal(18,2),@Tenure int,@AddIntRate decimal(18,4))",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF ISNULL(@AddIntRate,0)=0 OR ISNULL(@EMI,0)<=0 OR @EMIDate IS NULL OR @AsOnDate IS NULL RETURN 0",
                " DECLARE @EMIType int=(SELECT TOP 1 TRY_CONVERT(int,EMIType) FROM [dbo].[13001_LoanGeneralDetails] WHERE AccountNo=@AccountNo)",
                " DECLARE @k int=0, @Due date, @AddInt decimal(18,2)",
                " DECLARE @Paid TABLE (PaidDate date, Amount decimal(18,2))",
                " DECLARE @Moves TABLE (MoveDate date, Amount decimal(18,2))",
                " WHILE @k<ISNULL(@Tenure,0)",
                " BEGIN",
                "  SET @Due=" + FnEMIStep("@EMIType", "@k", "@EMIDate"),
                "  IF @Due>@AsOnDate BREAK",
                "  INSERT INTO @Moves VALUES(@Due,@EMI)",
                "  SET @k=@k+1",
                " END",
                FnPaidByDate,
                " INSERT INTO @Moves SELECT PaidDate,-Amount FROM @Paid WHERE @LoanDate IS NULL OR PaidDate>=@LoanDate",
                " SELECT @AddInt=ISNULL(SUM(CASE WHEN s.Balance>0 THEN s.Balance*@AddIntRate*DATEDIFF(DAY,s.MoveDate,s.ToDate)/36500 ELSE 0 END),0)",
                " FROM (SELECT MoveDate, SUM(Amount) OVER (ORDER BY MoveDate ROWS UNBOUNDED PRECEDING) Balance, ISNULL(LEAD(MoveDate) OVER (ORDER BY MoveDate),@AsOnDate) ToDate",
                "  FROM (SELECT MoveDate, SUM(Amount) Amount FROM @Moves GROUP BY MoveDate) m) s",
                " RETURN ROUND(@AddInt,0)",
                "END");
            // Penal interest on each overdue instalment of an EMI loan as on @AsOnDate, as the receipt screen works it: an
            // instalment is late from its due date to the day the receipts' running total covers it (else @AsOnDate).
            // AddIntCalType 1 charges @AddIntRate percent of the EMI, 2 the EMI per day, 3 the EMI per day compounded every
            // account type Days (CalInterestByInterest); each instalment rounded. Chosen: 8 charges per day on the
            // instalment's principal share (@RoundOffPrinciple, or the reducing-balance share for InterestType 2).
            FnAppend(script, "GetAddIntofPendingsEMI",
                "CREATE FUNCTION [dbo].[GetAddIntofPendingsEMI](@AccountNo nvarchar(100),@AsOnDate date,@EMIDate date,@LoanDate date,@EMI decimal(18,2),@Tenure int,@AddIntRate decimal(18,4),",
                " @AddIntCalType int,@EMIType int,@InterestType int,@RoundOffPrinciple decimal(18,2),@Rate decimal(18,4))",
                "RETURNS decimal(18,2)",
                "AS",
                "BEGIN",
                " IF ISNULL(@AddIntRate,0)=0 OR ISNULL(@EMI,0)<=0 OR @EMIDate IS NULL OR @AsOnDate IS NULL OR ISNULL(@AddIntCalType,0) NOT IN (1,2,3,8) RETURN 0",
                " DECLARE @PeriodDays int, @LoanEMI decimal(18,2), @LoanAmount decimal(18,2), @k int=1, @Due date, @Covered date, @Age int, @Share decimal(18,2), @AddInt decimal(18,2)=0",
                " SELECT TOP 1 @PeriodDays=at.Days, @LoanEMI=l.EMI, @LoanAmount=l.LoanAmount FROM [dbo].[13001_LoanGeneralDetails] l",
                "  INNER JOIN [dbo].[13001_AccountTypeDetails] at ON at.MasterId=l.LoanType WHERE l.AccountNo=@AccountNo",
                " DECLARE @Paid TABLE (PaidDate date, Amount decimal(18,2))",
                FnPaidByDate,
                " WHILE @k<=ISNULL(@Tenure,0)",
                " BEGIN",
                "  SET @Due=" + FnEMIStep("@EMIType", "@k-1", "@EMIDate"),
                "  IF @Due>@AsOnDate BREAK",
                "  SET @Covered=(SELECT MIN(a.PaidDate) FROM @Paid a WHERE (SELECT SUM(b.Amount) FROM @Paid b WHERE b.PaidDate<=a.PaidDate)>=@EMI*@k)",
                "  SET @Age=DATEDIFF(DAY,@Due,ISNULL(@Covered,@AsOnDate))",
                "  IF @Age>0",
                "  BEGIN",
                "   SET @Share=CASE WHEN @InterestType=2 THEN [dbo].[calEMIPrincipalAmountRegular](@LoanEMI,@LoanAmount,@Rate,@k," + FnPeriodsPerYear + ")",
                "    -[dbo].[calEMIPrincipalAmountRegular](@LoanEMI,@LoanAmount,@Rate,@k-1," + FnPeriodsPerYear + ") ELSE ISNULL(@RoundOffPrinciple,0) END",
                "   SET @AddInt=@AddInt+ROUND(CASE @AddIntCalType WHEN 1 THEN @EMI*@AddIntRate/100 WHEN 2 THEN @EMI*@AddIntRate*@Age/36500",
                "    WHEN 3 THEN [dbo].[CalInterestByInterest](@EMI,@Age,@PeriodDays,@AddIntRate) ELSE @Share*@AddIntRate*@Age/36500 END,0)",
                "  END",
                "  SET @k=@k+1",
                " END",
                " RETURN @AddInt",
                "END");
        }

        // Additional principal of a reducing (IntType 4) loan: the part of each receipt beyond what it adjusted toward the
        // EMI (adjusted principal + interest - EMIAdjustedAmount, at most the adjusted principal), dated after the earlier
        // and on or before the later of the two dates (taken in either order, as the schedule's first call passes them
        // reversed) and by @AsOnDate. The Edit forms leave out the receipt @TransId being modified (NULL leaves out none).
        private static string FnAdditionalReceipts(bool edit)
        {
            return " FROM [dbo].[13001_LoanReceiptDetails] lr INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=lr.TransId"
                + " WHERE lr.AccountNo=@AccountNo AND CAST(g.Date AS date)>@Lo AND CAST(g.Date AS date)<=@Hi AND CAST(g.Date AS date)<=@AsOnDate"
                + (edit ? " AND (@TransId IS NULL OR lr.TransId<>@TransId)" : "");
        }
        private const string FnAdditionalPart =
            "CASE WHEN ISNULL(lr.AdjustedPrincipal,0)+ISNULL(lr.AdjustedInterest,0)-lr.EMIAdjustedAmount<=0 THEN 0"
            + " WHEN ISNULL(lr.AdjustedInterest,0)-lr.EMIAdjustedAmount<0 THEN ISNULL(lr.AdjustedPrincipal,0)+ISNULL(lr.AdjustedInterest,0)-lr.EMIAdjustedAmount"
            + " ELSE ISNULL(lr.AdjustedPrincipal,0) END";
        private const string FnPeriodBounds =
            " DECLARE @Lo date=CASE WHEN @FromDate<@ToDate THEN @FromDate ELSE @ToDate END, @Hi date=CASE WHEN @FromDate<@ToDate THEN @ToDate ELSE @FromDate END";

        private static void CreateFnAdditionalPrinciple(StringBuilder script)
        {
            foreach (bool edit in new[] { false, true })
            {
                string suffix = edit ? "Edit" : "";
                string transId = edit ? "@TransId nvarchar(100)," : "";
                // The additional principal paid in one instalment period.
                FnAppend(script, "GetAdditionalPrincipleAmt" + suffix,
                    "CREATE FUNCTION [dbo].[GetAdditionalPrincipleAmt" + suffix + "](@AccountNo nvarchar(100),@FromDate date,@ToDate date," + transId + "@AsOnDate date)",
                    "RETURNS decimal(18,2)",
                    "AS",
                    "BEGIN",
                    FnPeriodBounds,
                    " RETURN ISNULL((SELECT SUM(" + FnAdditionalPart + ")" + FnAdditionalReceipts(edit) + "),0)",
                    "END");
                // The interest of one instalment period on @Balance: one period at @Rate/(instalments a year*100), as the EMI
                // is worked out, less the interest each additional principal paid in the period saves by days to its end.
                FnAppend(script, "GetAdditionalPrincipleIntAmt" + suffix,
                    "CREATE FUNCTION [dbo].[GetAdditionalPrincipleIntAmt" + suffix + "](@AccountNo nvarchar(100),@Balance decimal(18,4),@Rate decimal(18,4),@EMIType int,@FromDate date,@ToDate date," + transId + "@AsOnDate date)",
                    "RETURNS decimal(18,2)",
                    "AS",
                    "BEGIN",
                    " IF ISNULL(@Balance,0)<=0 OR ISNULL(@Rate,0)=0 RETURN 0",
                    FnPeriodBounds,
                    " DECLARE @Int decimal(18,4)=@Balance*@Rate/(" + FnPeriodsPerYear + "*100)",
                    " SET @Int=@Int-ISNULL((SELECT SUM((" + FnAdditionalPart + ")*@Rate*DATEDIFF(DAY,CAST(g.Date AS date),@Hi)/36500)" + FnAdditionalReceipts(edit) + "),0)",
                    " RETURN CASE WHEN @Int>0 THEN ROUND(@Int,2) ELSE 0 END",
                    "END");
            }
        }
    }
}

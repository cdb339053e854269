/*
 * Produces SQL Server script text for setting up and patching a company database, and holds a
 * reversible string cipher. CreateDefualtValues quotes the caller's strings through EscapeSql. It
 * then builds the company, financial year and module seed rows, and creates a procedure that
 * applies a release only when its number changes. CreateUpdateModuleBases returns a fixed patch
 * for the account master tree that can be run again and again. Encrypt and Decrypt share one
 * static key array and work as a pair. Nothing here opens a connection; callers run the returned
 * text.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;


namespace Entities
{
    public partial class ConnectionDetails
    {

        /// <summary>
        /// Returns one multi-statement batch and runs nothing. Each string argument is quoted
        /// before use. The two dates go in as MM-dd-yyyy text, so how the server reads them depends
        /// on the session's date format. The company and financial year inserts have no existence
        /// guard and run every time the batch runs, while the seven module rows are added only when
        /// missing. The trailing block creates CHMD_sp_CheckModifyLoginDetails with no existence
        /// check, so it succeeds only where that procedure is not yet present.
        /// </summary>
        public static string CreateDefualtValues(string CompanyId, string CompanyName, string DBName, string ShortName, string FinacialYear, string DisplayName, DateTime dtFromDate, DateTime dtToDate)
        {
            CompanyId = EscapeSql(CompanyId);
            CompanyName = EscapeSql(CompanyName);
            DBName = EscapeSql(DBName);
            ShortName = EscapeSql(ShortName);
            FinacialYear = EscapeSql(FinacialYear);
            DisplayName = EscapeSql(DisplayName);
            StringBuilder record = new StringBuilder();
            record.AppendLine("insert into CompanyDetails (CompanyId,CompanyName,DBName,ShortName,DisplayName,FromDate,ToDate) VALUES ('" + CompanyId + "','" + CompanyName + "','" + DBName + "','" + ShortName + "','" + DisplayName + "','" + dtFromDate.ToString("MM-dd-yyyy") + "','" + dtToDate.ToString("MM-dd-yyyy") + "')");
            // The financial year row gets an empty ShortName, Status and Open of 1, BodySerialNo 0
            // and a fresh GUID for RowId, so no two runs produce the same RowId.
            record.AppendLine("INSERT INTO [dbo].[FinancialYearDetails]([FinancialYear],[ShortName],[StartDate],[EndDate],[Status],[Open],[RowId],[BodySerialNo])VALUES('" + FinacialYear + "','','" + dtFromDate.ToString("MM-dd-yyyy") + "','" + dtToDate.ToString("MM-dd-yyyy") + "',1,1,'" + Guid.NewGuid().ToString() + "',0)");
            // Each guard looks only at ModuleId, not CompanyId. A module already present for any
            // company is not added again and keeps its existing CompanyId.
            record.AppendLine("IF NOT EXISTS (select * from ModuleDetails where ModuleId='100') ");
            record.AppendLine("INSERT INTO [dbo].[ModuleDetails]([ModuleId],[ModuleName],[CompanyId])VALUES('100','General','" + CompanyId + "') ");
            record.AppendLine("IF NOT EXISTS (select * from ModuleDetails where ModuleId='101') ");
            record.AppendLine("INSERT INTO [dbo].[ModuleDetails]([ModuleId],[ModuleName],[CompanyId])VALUES('101','Finance','" + CompanyId + "') ");
            record.AppendLine("IF NOT EXISTS (select * from ModuleDetails where ModuleId='102') ");
            record.AppendLine("INSERT INTO [dbo].[ModuleDetails]([ModuleId],[ModuleName],[CompanyId])VALUES('102','Inventory','" + CompanyId + "') ");
            record.AppendLine("IF NOT EXISTS (select * from ModuleDetails where ModuleId='103') ");
            record.AppendLine("INSERT INTO [dbo].[ModuleDetails]([ModuleId],[ModuleName],[CompanyId])VALUES('103','Societies','" + CompanyId + "') ");
            record.AppendLine("IF NOT EXISTS (select * from ModuleDetails where ModuleId='104') ");
            record.AppendLine("INSERT INTO [dbo].[ModuleDetails]([ModuleId],[ModuleName],[CompanyId])VALUES('104','Nidhi','" + CompanyId + "') ");
            record.AppendLine("IF NOT EXISTS (select * from ModuleDetails where ModuleId='105') ");
            record.AppendLine("INSERT INTO [dbo].[ModuleDetails]([ModuleId],[ModuleName],[CompanyId])VALUES('105','Asset','" + CompanyId + "') ");
            record.AppendLine("IF NOT EXISTS (select * from ModuleDetails where ModuleId='106') ");
            record.AppendLine("INSERT INTO [dbo].[ModuleDetails]([ModuleId],[ModuleName],[CompanyId])VALUES('106','School','" + CompanyId + "') ");
            // CREATE PROCEDURE must open its own batch, so the procedure text is held in an
            // nvarchar(max) variable and run through sp_executesql; that lets it share one batch
            // with the inserts above. Inside the literal every quote is doubled, so ''Failed''
            // reaches the procedure as 'Failed' and '''' as an empty string.
            record.AppendLine(" BEGIN  ");
            record.AppendLine(" declare @sqlCHMD_sp_CheckModifyLoginDetails nvarchar(max)= 'Create PROCEDURE[dbo].[CHMD_sp_CheckModifyLoginDetails](@ReleaseNo nvarchar(20),@DropFunctions nvarchar(Max),@CreateTables nvarchar(Max),@DropStoredProcedures nvarchar(Max),@DropUserDefinedTypes nvarchar(Max) ");
            record.AppendLine(" ,@CreateUserDefinedTypes  nvarchar(Max),@CreateStoredProcedures nvarchar(Max),@CreateLoginDefualtValues nvarchar(Max) ");
            record.AppendLine(" )  \t ");
            record.AppendLine("    AS   \t ");
            record.AppendLine("    BEGIN    \t ");
            // With XACT_ABORT ON, a runtime error in any of the nested sp_executesql calls ends
            // the try block and sends control to the catch, where the named transaction is rolled
            // back.
            record.AppendLine("        SET XACT_ABORT ON  \t\t\t ");
            record.AppendLine("  \tBegin Try  \t\t\t\t\t ");
            record.AppendLine("  \tBegin Transaction CheckModifyLoginDetailsEntry  \t\t\t\t\t ");
            record.AppendLine("  \tDeclare @result varchar(100)=''''\t\t\t  \t\t ");
            record.AppendLine("  \tset @result=''Failed'' \t ");
            record.AppendLine(" \tDeclare @RNo nvarchar(20); ");
            // The highest release is compared as text after a decimal(18,6) round trip, so a
            // stored '1.5' comes back as '1.500000'. @ReleaseNo must be passed in that six-decimal
            // form, or the comparison fails and the whole update reruns on every call. An empty
            // releasedetails table gives NULL and also triggers the update.
            record.AppendLine(" \tselect @RNo=cast(max(cast(ReleaseNumber as decimal(18,6))) as varchar(20)) from releasedetails ");
            record.AppendLine(" \tif(@RNo is null or @RNo!=@ReleaseNo) ");
            record.AppendLine(" \tbegin ");
            // Clearing the table before the insert keeps exactly one release row, so the next
            // max() reads the number just applied.
            record.AppendLine(" \t   delete from releasedetails ");
            record.AppendLine(" \t   insert into releasedetails(ReleaseNumber)values(@ReleaseNo)  ");
            // The seven scripts run in this fixed order. Procedures are dropped before
            // user-defined types, because SQL Server will not drop a type that a procedure still
            // uses as a parameter. Types are then recreated before the procedures that refer to
            // them.
            record.AppendLine(" \t   EXECUTE sp_executesql @DropFunctions ");
            record.AppendLine(" \t   EXECUTE sp_executesql @CreateTables ");
            record.AppendLine(" \t   EXECUTE sp_executesql @DropStoredProcedures ");
            record.AppendLine(" \t   EXECUTE sp_executesql @DropUserDefinedTypes ");
            record.AppendLine(" \t   EXECUTE sp_executesql @CreateUserDefinedTypes ");
            record.AppendLine(" \t   EXECUTE sp_executesql @CreateStoredProcedures ");
            record.AppendLine(" \t   EXECUTE sp_executesql @CreateLoginDefualtValues ");
            record.AppendLine(" \t   set @result=''Success''  ");
            // Both branches return the CompanyDetails rows followed by the @result row, so a
            // successful call yields two result sets; on failure the catch yields only the @result
            // row.
            record.AppendLine(" \t   SELECT * From CompanyDetails ");
            record.AppendLine(" \tend ");
            record.AppendLine(" \telse  ");
            record.AppendLine(" \tbegin  ");
            record.AppendLine(" \t   set @result=''Success''  ");
            record.AppendLine(" \t   SELECT * From CompanyDetails ");
            record.AppendLine(" \tend ");
            record.AppendLine("      Select @result as result  \t ");
            record.AppendLine("  \tCommit Transaction CheckModifyLoginDetailsEntry  \t ");
            record.AppendLine("  \tEnd Try  \t\t\t\t\t ");
            // @result still holds 'Failed' here, because it becomes 'Success' only after every
            // script has run.
            record.AppendLine("  \tBegin Catch  \t\t\t\t ");
            record.AppendLine("  \tSelect @result as result  \t ");
            record.AppendLine("  \tRollBack Transaction CheckModifyLoginDetailsEntry  \t ");
            record.AppendLine("  \tEnd Catch  \t\t\t\t\t ");
            record.AppendLine("  \tSET XACT_ABORT OFF \t\t ");
            record.AppendLine(" \tEND'   exec sp_executesql @sqlCHMD_sp_CheckModifyLoginDetails   ");
            record.AppendLine("  \tEnd\t ");


            return record.ToString();

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal; for example
        /// a'b becomes a''b. A null stays null and then concatenates into the SQL as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The ASCII bytes of this eight-character string give the 8-byte key DES requires and also
        /// serve as the IV. Encrypt and Decrypt both depend on this one array, so changing it makes
        /// previously stored ciphertext unreadable.
        /// </summary>
        static byte[] bytes = Encoding.ASCII.GetBytes("zeroCool");
        /// <summary>
        /// Null or empty input returns null. Otherwise the text goes through a StreamWriter, UTF-8
        /// by default, into a DES CryptoStream over a MemoryStream, and FlushFinalBlock writes the
        /// last padded block. GetBuffer is cut to Length because the buffer can be longer than the
        /// data. The Base64 output covers a multiple of eight bytes; for example, 12 bytes of text
        /// pad to 16.
        /// </summary>
        public static string Encrypt(string OriginalString)
        {

            if (String.IsNullOrEmpty(OriginalString))
            {
                return null;
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateEncryptor(bytes, bytes),
                CryptoStreamMode.Write);
            StreamWriter writer = new StreamWriter(cryptoStream);
            writer.Write(OriginalString);
            writer.Flush();
            cryptoStream.FlushFinalBlock();
            writer.Flush();
            return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);

        }
        /// <summary>
        /// Reverses Encrypt with the same key and IV and reads the text back as UTF-8. Null or
        /// empty input throws, and input that is not valid Base64 makes FromBase64String throw.
        /// </summary>
        public static string Decrypt(string CryptedString)
        {
            if (String.IsNullOrEmpty(CryptedString))
            {
                throw new ArgumentNullException
                   ("The string which needs to be decrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(CryptedString));
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateDecryptor(bytes, bytes),
                CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cryptoStream);
            return reader.ReadToEnd();

        }

        /// <summary>
        /// Returns a fixed patch that can run repeatedly. The six renames are plain updates that
        /// give the same result each time. Every insert is guarded by NodeID with MasterType, or by
        /// MasterName with MasterType. Each inserted MasterDetails row carries the literal
        /// CompanyId '0'.
        /// </summary>
        public static string CreateUpdateModuleBases(string CompanyId)
        {
            StringBuilder record = new StringBuilder();
            record.AppendLine("update MasterDetails set Name='Funds' Where nodeId='100000016' ");
            record.AppendLine("update MasterDetails set Name='Funds' Where nodeId='199000034'  ");
            record.AppendLine("update MasterDetails set Name='Provisions' Where nodeId='100000021' ");
            record.AppendLine("update MasterDetails set Name='Provisions' Where nodeId='199000037' ");
            record.AppendLine("update MasterDetails set Name='Receivables from Govt' Where nodeId='100000011' ");
            record.AppendLine("update MasterDetails set Name='Receivables from Govt' Where nodeId='199000041' ");
            // The six MasterType 1001 nodes sit at NodeLevel 3 with NodeType 1, under parents
            // 100000014, 100000025 or 100000033. Their six MasterType 1000 counterparts below are
            // top-level rows with ParentId '0' and NodeLevel 0.
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='100000018' and MasterType='1001') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('100000018','Govt Grants & Subsidies','100000014','3',1,'1001','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='100000023' and MasterType='1001') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('100000023','NABARD Provisions','100000014','3',1,'1001','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='100000057' and MasterType='1001') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('100000057','Depriciation Fund','100000014','3',1,'1001','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='100000064' and MasterType='1001') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('100000064','Deposit Interest','100000025','3',1,'1001','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='100000065' and MasterType='1001') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('100000065','DCCB Interest','100000025','3',1,'1001','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='100000066' and MasterType='1001') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('100000066','Investment Interest','100000033','3',1,'1001','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='199000035' and MasterType='1000') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('199000035','Govt Grants & Subsidies','0','0',0,'1000','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='199000039' and MasterType='1000') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('199000039','NABARD Provisions','0','0',0,'1000','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='199000045' and MasterType='1000') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('199000045','Depriciation Fund','0','0',0,'1000','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='199000053' and MasterType='1000') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('199000053','Deposit Interest','0','0',0,'1000','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='199000054' and MasterType='1000') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('199000054','DCCB Interest','0','0',0,'1000','0',1) ");
            record.AppendLine("IF NOT EXISTS (select * from MasterDetails where NodeID='199000055' and MasterType='1000') ");
            record.AppendLine("INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status])VALUES('199000055','Investment Interest','0','0',0,'1000','0',1) ");
            // Each link pairs a 1001 node with the 1000 node of the same name, for example
            // 100000018 with 199000035. The links come after both sets of inserts, so both ends
            // already exist when each link row is added.
            record.AppendLine("IF NOT EXISTS (select * from MasterAccountType where MasterName='100000018' and MasterType='1001') INSERT INTO [dbo].[MasterAccountType]([MasterName],[AccountType],[MasterType])VALUES('100000018','199000035','1001')");
            record.AppendLine("IF NOT EXISTS (select * from MasterAccountType where MasterName='100000023' and MasterType='1001') INSERT INTO [dbo].[MasterAccountType]([MasterName],[AccountType],[MasterType])VALUES('100000023','199000039','1001')");
            record.AppendLine("IF NOT EXISTS (select * from MasterAccountType where MasterName='100000057' and MasterType='1001') INSERT INTO [dbo].[MasterAccountType]([MasterName],[AccountType],[MasterType])VALUES('100000057','199000045','1001')");
            record.AppendLine("IF NOT EXISTS (select * from MasterAccountType where MasterName='100000064' and MasterType='1001') INSERT INTO [dbo].[MasterAccountType]([MasterName],[AccountType],[MasterType])VALUES('100000064','199000053','1001')");
            record.AppendLine("IF NOT EXISTS (select * from MasterAccountType where MasterName='100000065' and MasterType='1001') INSERT INTO [dbo].[MasterAccountType]([MasterName],[AccountType],[MasterType])VALUES('100000065','199000054','1001')");
            record.AppendLine("IF NOT EXISTS (select * from MasterAccountType where MasterName='100000066' and MasterType='1001') INSERT INTO [dbo].[MasterAccountType]([MasterName],[AccountType],[MasterType])VALUES('100000066','199000055','1001')");

            return record.ToString();


        }
    }

}

/*
 * Carries a release number together with one string for each schema setup step: functions, tables,
 * stored procedures, user-defined types and login default values.
 */
namespace Entities
{
    public class LoginGeneralDetailsEntity
    {

        public string ReleaseNo { get; set; }
        public string DropFunctions { get; set; }
        public string CreateTables { get; set; }
        public string DropStoredProcedures { get; set; }
        public string DropUserDefinedTypes { get; set; }
        public string CreateUserDefinedTypes { get; set; }
        public string CreateStoredProcedures { get; set; }
        /// <summary>
        /// Every step value is a plain string that defaults to null when unset.
        /// </summary>
        public string CreateLoginDefualtValues { get; set; }
    }
}

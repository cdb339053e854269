/*
 * Holds one connection string that the whole process shares.
 */
namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// Static, so it stays null until something assigns it.
        /// </summary>
        public static string ConnectionString;
    }
}

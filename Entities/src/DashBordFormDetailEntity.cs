/*
 * Records one dashboard entry for a role or user.
 */
namespace Entities
{
    public class DashBordFormDetailEntity
    {
        public long Id { get; set; }
        public byte MenuItemType { get; set; }
        public string MenuItem { get; set; }
        public string RoleId { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// OrderNo is a string, so ordering by it as text puts "10" before "9".
        /// </summary>
        public string OrderNo { get; set; }



    }
}

namespace DataModel
{
    /// <summary>
    /// A login user of a company.
    /// </summary>
    public partial class UserDetail
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string CompanyId { get; set; }
    }
}

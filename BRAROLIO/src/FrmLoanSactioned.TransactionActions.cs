namespace BRAROLIO
{
    public partial class FrmLoanSactioned
    {
        /// <summary>
        /// The header actions of a save, as the other loan screens send them: "101" for a new
        /// voucher and "103" for an update.
        /// </summary>
        private enum Transaction
        {
            Save = 101,
            Update = 103
        }
    }
}

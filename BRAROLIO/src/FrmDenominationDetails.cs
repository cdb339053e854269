namespace BRAROLIO
{
    /// <summary>
    /// The denominations screen under the name the menu opens it by.
    /// </summary>
    public class FrmDenominationDetails : FrmDenominateDetails
    {
    }
}

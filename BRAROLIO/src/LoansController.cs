/*
 * Holds the TestWebApi.TransController instance that LoansController uses to run its SQL.
 */
namespace BRAROLIO
{
    public partial class LoansController
    {
        TestWebApi.TransController objAPIComC = new TestWebApi.TransController();
    }
}

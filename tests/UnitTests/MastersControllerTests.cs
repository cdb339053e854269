using BRAROLIO;
using DevExpress.XtraEditors;
using Xunit;

namespace UnitTests
{
    public class MastersControllerTests
    {
        [Fact]
        public void ADirectorWithoutJoinOrRelieveDatesIsSavedWithNoDates()
        {
            // An empty date edit gives DateTime.MinValue, which SQL Server's datetime column refuses.
            var objDirector = new MastersController().InsertDirectorDetails(1, new DateEdit(), new DateEdit(), 1, "M1");

            Assert.Null(objDirector.JoinDate);
            Assert.Null(objDirector.ReliveDate);
        }
    }
}

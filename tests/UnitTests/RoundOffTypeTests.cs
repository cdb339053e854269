/*
 * Checks that TransactionController.LoadType fills a LookUpEdit with round-off choices whose ids
 * come in the order -1, 1, 2.
 */
using System.Collections.Generic;
using System.Linq;
using BRAROLIO;
using DevExpress.XtraEditors;
using Entities;
using Xunit;

namespace UnitTests
{
    public class RoundOffTypeTests
    {
        [Fact]
        public void TheRoundOffTypeListOffersNearestRupeeAndRoundUpAfterSelect()
        {
            LookUpEdit lueRoundOffType = new LookUpEdit();
            new TransactionController().LoadType(lueRoundOffType);

            // The cast to List<MaterInfoEntity> throws if the data source is any other type.
            Assert.Equal(new[] { "-1", "1", "2" }, ((List<MaterInfoEntity>)lueRoundOffType.Properties.DataSource).Select(p => p.Id));
        }
    }
}

/*
 * Returns a DataSet of master records for the given MasterType string.
 */
using System.Data;

namespace Services
{
    public interface TransactionServiceDetails
    {
        DataSet GetMasterDetails(string MasterType);
    }
}

/*
 * Declares one import call that hands a whole DataTable of rows, together with a PostAccount
 * string, over to the implementation at once.
 */
using Entities;
using System.Data;

namespace Services
{
    public interface IMemberShipServiceDetails
    {
        string InsertImportData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            string PostAccount, DataTable dtImportData);
    }
}

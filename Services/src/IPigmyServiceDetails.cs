/*
 * Declares one pigmy form-load read that returns a DataSet for a given sub-module, role, user,
 * type and date.
 */
using System.Data;

namespace Services
{
    public interface IPigmyServiceDetails
    {
        DataSet GetFormLoadPigmy(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}

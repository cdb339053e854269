/*
 * Declares reads, creation and deletion for C13001_MachineConfigDetailsEntity records; the
 * interface offers no update or single-record lookup.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_MachineConfigDetailsServices
    {
        IEnumerable<C13001_MachineConfigDetailsEntity> GetMachineConfigDetails(string ID);
        IEnumerable<C13001_MachineConfigDetailsEntity> GetAllMachineConfigDetails();
        string CreateMachineConfigDetails(C13001_MachineConfigDetailsEntity AccountVoucherSeriesDetailsEntity);
        bool DeleteMachineConfigDetails(string ID);
        /// <summary>
        /// As with the string and List overloads beside it, which delete runs is fixed at compile
        /// time by the argument list.
        /// </summary>
        bool DeleteMachineConfigDetails();

        bool CreateMachineConfigDetails(List<C13001_MachineConfigDetailsEntity> lstAccountVoucherSeriesDetailsEntity);
        bool DeleteMachineConfigDetails(List<C13001_MachineConfigDetailsEntity> lstAccountVoucherSeriesDetailsEntity);
    }
}

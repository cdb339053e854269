/*
 * Reads all voucher settings rows, creates one with a string result, and looks one up by
 * companyId, which here is an int rather than the string CompanyId used in other contracts.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IVoucherSettingsDetailServices
    {
        /// <summary>
        /// Get all VoucherSettingsDetails
        /// </summary>
        IEnumerable<VoucherSettingsDetailEntity> GetAllVoucherSettingsDetails();

        /// <summary>
        /// Create VoucherSettingsDetails
        /// </summary>
        string CreateVoucherSettingsDetails(VoucherSettingsDetailEntity voucherSettingsDetailsEntity);

        VoucherSettingsDetailEntity GetVSeriesDetailById(int companyId);
    }
}

using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for voucher series, scoped by financial year, branch, role and user.
    /// </summary>
    public interface IVoucherSeriesDetailServices
    {
        /// <summary>
        /// Get VoucherSeriesDetails based on financialYear, branch, role and user
        /// </summary>
        IEnumerable<VoucherSeriesDetailEntity> GetVoucherSeriesDetailsById(string financialYear, string branch, string role, string user);

        /// <summary>
        /// Get VoucherSeriesDetails based on Transtype
        /// </summary>
        IEnumerable<VoucherSeriesDetailEntity> GetVoucherSeriesDetailsById(string Transtype);


        /// <summary>
        /// Get all VoucherSeriesDetails
        /// </summary>
        IEnumerable<VoucherSeriesDetailEntity> GetAllVoucherSeriesDetails();

        /// <summary>
        /// Create VoucherSeriesDetails
        /// </summary>
        string CreateVoucherSeriesDetails(VoucherSeriesDetailEntity voucherSeriesDetailsEntity);

        /// <summary>
        /// Adds TransType to the four-part scope.
        /// </summary>
        IEnumerable<VoucherSeriesDetailEntity> GetVoucherSeriesDetailsBy(string financialYear, string branch, string role, string user, string TransType);

        /// <summary>
        /// Deletes by financial year only.
        /// </summary>
        bool DeleteVSeriesDetails(string financialYear);
    }
}

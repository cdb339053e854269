/*
 * Declares reading, creating and deleting voucher series settings, filtered by financial year,
 * branch, role and user.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IMultiVoucherSeryServiceDetails
    {
        /// <summary>
        /// Both overloads return a sequence, so a lookup named ById can give back several series or
        /// none.
        /// </summary>
        IEnumerable<MultiVoucherSeryEntity> GetMultiVoucherSeriesDetailsById(string financialYear, string branch, string role, string user);
        IEnumerable<MultiVoucherSeryEntity> GetMultiVoucherSeriesDetailsById(string Transtype);
        IEnumerable<MultiVoucherSeryEntity> GetAllMultiVoucherSeriesDetails();
        string CreateMultiVoucherSeriesDetails(MultiVoucherSeryEntity voucherSeriesDetailsEntity);
        /// <summary>
        /// Narrows the four-part filter further by TransType and Seriestype.
        /// </summary>
        IEnumerable<MultiVoucherSeryEntity> GetMultiVoucherSeriesDetailsBy(string financialYear, string branch, string role, string user, string TransType, string Seriestype);
        /// <summary>
        /// Deletes by financial year alone.
        /// </summary>
        bool DeleteMultiVoucherSeriesDetails(string financialYear);
    }
}

/*
 * Stores voucher series rows, each holding an old and a new voucher series for one mix of
 * financial year, branch, role, user and transaction type. Rows are inserted one at a time, read
 * back through filters on different subsets of those fields, or removed in bulk for a whole
 * financial year. Every query goes through VoucherSeriesDetailRepository.GetMany with a predicate,
 * materialises the result and maps it to VoucherSeriesDetailEntity with an AutoMapper
 * configuration built in the call. The reads differ in what an empty match gives: the two
 * GetVoucherSeriesDetailsById overloads return an empty list, while GetAllVoucherSeriesDetails and
 * GetVoucherSeriesDetailsBy return null.
 */
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
	/// <summary>
	/// Defines the <see cref="VoucherSeriesDetailServices" />
	/// </summary>
	public class VoucherSeriesDetailServices : IVoucherSeriesDetailServices
	{
		private readonly UnitOfWork _unitOfWork;

		public VoucherSeriesDetailServices()
		{
			_unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

		/// <summary>
		/// The CreateVoucherSeriesDetails
		/// </summary>
		/// <param name="voucherSeriesDetailsEntity">The voucherSeriesDetailsEntity<see cref="VoucherSeriesDetailEntity"/></param>
		/// <returns>The <see cref="string"/></returns>
		public string CreateVoucherSeriesDetails(VoucherSeriesDetailEntity voucherSeriesDetailsEntity)
		{
			// The nine fields are copied by hand, RowId and BodySerialNo included, so the caller
			// supplies these values.
			var voucherSeriesDetail = new DataModel.VoucherSeriesDetail
			{
				FinancialYear = voucherSeriesDetailsEntity.FinancialYear,
				Branch = voucherSeriesDetailsEntity.Branch,
				Role = voucherSeriesDetailsEntity.Role,
				User = voucherSeriesDetailsEntity.User,
				TransactionType = voucherSeriesDetailsEntity.TransactionType,
				OldVSeries = voucherSeriesDetailsEntity.OldVSeries,
				NewVSeries = voucherSeriesDetailsEntity.NewVSeries,
				RowId = voucherSeriesDetailsEntity.RowId,
				BodySerialNo = voucherSeriesDetailsEntity.BodySerialNo
			};
			_unitOfWork.VoucherSeriesDetailRepository.Insert(voucherSeriesDetail);
			_unitOfWork.Save();
			// Returns the branch rather than an identifier; many rows can share a branch, so this
			// value does not single out the new row.
			return voucherSeriesDetail.Branch;
		}

		/// <summary>
		/// The GetAllVoucherSeriesDetails
		/// </summary>
		/// <returns>The <see cref="IEnumerable{VoucherSeriesDetailEntity}"/></returns>
		public IEnumerable<VoucherSeriesDetailEntity> GetAllVoucherSeriesDetails()
		{
			var voucherseriesdetailList = _unitOfWork.VoucherSeriesDetailRepository.GetAll().ToList();
			// An empty table gives null.
			if (voucherseriesdetailList.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.VoucherSeriesDetail, VoucherSeriesDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.VoucherSeriesDetail>, List<Entities.VoucherSeriesDetailEntity>>(voucherseriesdetailList);
			}
			return null;
		}

		/// <summary>
		/// The GetVoucherSeriesDetailsById
		/// </summary>
		/// <param name="financialYear">The financialYear<see cref="string"/></param>
		/// <param name="branch">The branch<see cref="string"/></param>
		/// <param name="role">The role<see cref="string"/></param>
		/// <param name="user">The user<see cref="string"/></param>
		/// <returns>The <see cref="IEnumerable{VoucherSeriesDetailEntity}"/></returns>
		public IEnumerable<VoucherSeriesDetailEntity> GetVoucherSeriesDetailsById(string financialYear, string branch,
			string role, string user)
		{
			// All four values must match exactly. ToList never returns null, so the null check
			// below always passes and a search with no matches returns an empty list.
			var voucherSeriesDetails = _unitOfWork.VoucherSeriesDetailRepository.GetMany(p => p.FinancialYear == financialYear && p.Branch == branch && p.Role == role && p.User == user).ToList();
			if (voucherSeriesDetails != null)
			{
				var config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.VoucherSeriesDetail, VoucherSeriesDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.VoucherSeriesDetail>, List<Entities.VoucherSeriesDetailEntity>>(voucherSeriesDetails);
			}
			return null;
		}

		/// <summary>
		/// The GetVoucherSeriesDetailsBy
		/// </summary>
		/// <param name="financialYear">The financialYear<see cref="string"/></param>
		/// <param name="branch">The branch<see cref="string"/></param>
		/// <param name="role">The role<see cref="string"/></param>
		/// <param name="user">The user<see cref="string"/></param>
		/// <param name="TransType">The TransType<see cref="string"/></param>
		/// <returns>The <see cref="IEnumerable{VoucherSeriesDetailEntity}"/></returns>
		public IEnumerable<VoucherSeriesDetailEntity> GetVoucherSeriesDetailsBy(string financialYear, string branch,
			string role, string user, string TransType)
		{
			// Adds TransactionType to the four-field filter; if the year, branch, role and user
			// match five rows and two of them have the requested type, two entities come back.
			var voucherSeriesDetails = _unitOfWork.VoucherSeriesDetailRepository.GetMany(p => p.FinancialYear == financialYear && p.Branch == branch && p.Role == role && p.User == user && p.TransactionType == TransType).ToList();
			// Unlike the four-argument lookup, an empty match here returns null, so callers must
			// test for null.
			if (voucherSeriesDetails != null && voucherSeriesDetails.Count > 0)
			{
				var config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.VoucherSeriesDetail, VoucherSeriesDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.VoucherSeriesDetail>, List<Entities.VoucherSeriesDetailEntity>>(voucherSeriesDetails);
			}
			return null;
		}

		/// <summary>
		/// The DeleteVSeriesDetails
		/// </summary>
		/// <param name="financialYear">The financialYear<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool DeleteVSeriesDetails(string financialYear)
		{
			bool flag = false;
			// Only the empty string is refused; every other value, null included, reaches the
			// query.
			if (financialYear != string.Empty)
			{
				// Takes every row of the year across all branches, roles and users, so the whole
				// year's series are removed in one Save.
				var voucherSeriesDetails = _unitOfWork.VoucherSeriesDetailRepository.GetMany(p => p.FinancialYear == financialYear);
				if (voucherSeriesDetails != null)
				{
					_unitOfWork.VoucherSeriesDetailRepository.Deletemuliple(voucherSeriesDetails);
					_unitOfWork.Save();
					// Set whenever the query result is not null, even when it matched no rows.
					flag = true;
				}
			}
			return flag;
		}


		/// <summary>
		/// The GetVoucherSeriesDetailsById
		/// </summary>
		/// <param name="TransType">The TransType<see cref="string"/></param>
		/// <returns>The <see cref="IEnumerable{VoucherSeriesDetailEntity}"/></returns>
		public IEnumerable<VoucherSeriesDetailEntity> GetVoucherSeriesDetailsById(string TransType)
		{
			// Filters on transaction type alone. The overload is chosen by argument count, and
			// because ToList never returns null, a type with no rows gives an empty list.
			var voucherSeriesDetails = _unitOfWork.VoucherSeriesDetailRepository.GetMany(p => p.TransactionType == TransType).ToList();
			if (voucherSeriesDetails != null)
			{
				var config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.VoucherSeriesDetail, VoucherSeriesDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.VoucherSeriesDetail>, List<Entities.VoucherSeriesDetailEntity>>(voucherSeriesDetails);
			}
			return null;
		}
	}
}

/*
 * Saves and reads voucher settings rows that hold an Id plus financial year, branch, role, user
 * and company id. Create copies those six fields and saves through the shared UnitOfWork. The
 * reads either fetch every row or fetch one row through GetByID, map the result to
 * VoucherSettingsDetailEntity with AutoMapper, and return null when nothing is there.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
	/// <summary>
	/// Defines the <see cref="VoucherSettingsDetailServices" />
	/// </summary>
	public class VoucherSettingsDetailServices : IVoucherSettingsDetailServices
	{
		private readonly UnitOfWork _unitOfWork;

		public VoucherSettingsDetailServices()
		{
			_unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

		/// <summary>
		/// The CreateVoucherSettingsDetails
		/// </summary>
		/// <param name="voucherSettingsDetailsEntity">The voucherSettingsDetailsEntity<see cref="VoucherSettingsDetailEntity"/></param>
		/// <returns>The <see cref="string"/></returns>
		public string CreateVoucherSettingsDetails(VoucherSettingsDetailEntity voucherSettingsDetailsEntity)
		{
			// Id is copied from the entity, so the caller supplies the key of the new row.
			var voucherSettingsDetail = new DataModel.VoucherSettingsDetail
			{
				Id = voucherSettingsDetailsEntity.Id,
				FinancialYear = voucherSettingsDetailsEntity.FinancialYear,
				Branch = voucherSettingsDetailsEntity.Branch,
				Role = voucherSettingsDetailsEntity.Role,
				User = voucherSettingsDetailsEntity.User,
				CompanyId = voucherSettingsDetailsEntity.CompanyId
			};
			_unitOfWork.VoucherSettingsDetailRepository.Insert(voucherSettingsDetail);
			_unitOfWork.Save();
			// Always returns an empty string, so the result carries nothing about the new row; the
			// Id has to be taken from the entity that was passed in.
			return String.Empty;
		}

		/// <summary>
		/// The GetAllVoucherSettingsDetails
		/// </summary>
		/// <returns>The <see cref="IEnumerable{VoucherSettingsDetailEntity}"/></returns>
		public IEnumerable<VoucherSettingsDetailEntity> GetAllVoucherSettingsDetails()
		{
			var voucherSettingsDetailList = _unitOfWork.VoucherSettingsDetailRepository.GetAll().ToList();
			// An empty table gives null.
			if (voucherSettingsDetailList.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.VoucherSettingsDetail, VoucherSettingsDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.VoucherSettingsDetail>, List<Entities.VoucherSettingsDetailEntity>>(voucherSettingsDetailList);
			}
			return null;
		}



		/// <summary>
		/// The GetVSeriesDetailById
		/// </summary>
		/// <param name="companyId">The companyId<see cref="int"/></param>
		/// <returns>The <see cref="VoucherSettingsDetailEntity"/></returns>
		public VoucherSettingsDetailEntity GetVSeriesDetailById(int companyId)
		{
			// The companyId argument goes to GetByID as it is; this method adds no filter on the
			// CompanyId column.
			var voucherSettingsDetail = _unitOfWork.VoucherSettingsDetailRepository.GetByID(companyId);
			if (voucherSettingsDetail != null)
			{
				var Config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.VoucherSettingsDetail, VoucherSettingsDetailEntity>().ReverseMap();
				});
				IMapper mapper = Config.CreateMapper();

				return mapper.Map<DataModel.VoucherSettingsDetail, Entities.VoucherSettingsDetailEntity>(voucherSettingsDetail);

			}
			// Null when GetByID finds no row for the given value.
			return null;
		}
	}
}

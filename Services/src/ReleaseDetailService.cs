/*
 * Keeps release records whose only stored field is ReleaseNumber, which is also the value handed
 * to GetByID to find a row. Each write stages a change on ReleaseDetailRepository in the shared
 * UnitOfWork and then calls Save. Reads map rows to ReleaseDetailEntity through an AutoMapper
 * configuration built in the call and return null when nothing is found. A change of release
 * number is done as a delete of the old row plus an insert of a new one, not as an edit in place.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;

namespace Services
{
	/// <summary>
	/// Defines the <see cref="ReleaseDetailService" />
	/// </summary>
	public class ReleaseDetailService : IReleaseDetailService
	{
		private readonly UnitOfWork _unitOfWork;

		public ReleaseDetailService()
		{
			_unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

		/// <summary>
		/// The CreateReleaseDetail
		/// </summary>
		/// <param name="releaseDetailEntity">The releaseDetailEntity<see cref="ReleaseDetailEntity"/></param>
		/// <returns>The <see cref="string"/></returns>
		public string CreateReleaseDetail(ReleaseDetailEntity releaseDetailEntity)
		{
			// Only ReleaseNumber is copied into the new row.
			var releaseDetail = new DataModel.ReleaseDetail
			{
				ReleaseNumber = releaseDetailEntity.ReleaseNumber
			};
			_unitOfWork.ReleaseDetailRepository.Insert(releaseDetail);
			_unitOfWork.Save();
			// Hands back the number that was passed in, which callers can use with
			// GetReleaseDetailById or DeleteReleaseDetail.
			return releaseDetail.ReleaseNumber;
		}

		/// <summary>
		/// The DeleteReleaseDetail
		/// </summary>
		/// <param name="ReleaseNumber">The ReleaseNumber<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool DeleteReleaseDetail(string ReleaseNumber)
		{
			bool flag = false;
			if (ReleaseNumber != string.Empty)
			{
				// An unknown number leaves flag false and saves nothing.
				var releaseDetail = _unitOfWork.ReleaseDetailRepository.GetByID(ReleaseNumber);
				if (releaseDetail != null)
				{
					_unitOfWork.ReleaseDetailRepository.Delete(releaseDetail);
					_unitOfWork.Save();
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// The GetReleaseDetailById
		/// </summary>
		/// <param name="ReleaseNumber">The ReleaseNumber<see cref="string"/></param>
		/// <returns>The <see cref="ReleaseDetailEntity"/></returns>
		public ReleaseDetailEntity GetReleaseDetailById(string ReleaseNumber)
		{
			// Null means no release has this number.
			var releaseDetail = _unitOfWork.ReleaseDetailRepository.GetByID(ReleaseNumber);
			if (releaseDetail != null)
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.ReleaseDetail, ReleaseDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<DataModel.ReleaseDetail, Entities.ReleaseDetailEntity>(releaseDetail);
			}
			return null;
		}

		/// <summary>
		/// The GetAllReleaseDetail
		/// </summary>
		/// <returns>The <see cref="IEnumerable{ReleaseDetailEntity}"/></returns>
		public IEnumerable<ReleaseDetailEntity> GetAllReleaseDetail()
		{
			var releaseDetailList = _unitOfWork.ReleaseDetailRepository.GetAll().ToList();
			// When there are no releases the method returns null rather than an empty list.
			if (releaseDetailList.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.ReleaseDetail, ReleaseDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.ReleaseDetail>, List<Entities.ReleaseDetailEntity>>(releaseDetailList);
			}
			return null;
		}

		/// <summary>
		/// The UpdateReleaseDetail
		/// </summary>
		/// <param name="ReleaseNumber">The ReleaseNumber<see cref="string"/></param>
		/// <param name="ReleaseDetailEntity">The ReleaseDetailEntity<see cref="ReleaseDetailEntity"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool UpdateReleaseDetail(string ReleaseNumber, ReleaseDetailEntity ReleaseDetailEntity)
		{
			bool flag = false;
			if (ReleaseDetailEntity != null)
			{
				var releaseDetail = _unitOfWork.ReleaseDetailRepository.GetByID(ReleaseNumber);
				if (releaseDetail != null)
				{
					// When the number differs, the old row is removed and a new row with the new
					// number is staged, and both changes go in the one Save below; for example,
					// ReleaseNumber "R1" with an entity holding "R2" leaves only "R2" stored.
					if (releaseDetail.ReleaseNumber != ReleaseDetailEntity.ReleaseNumber)
					{
						_unitOfWork.ReleaseDetailRepository.Delete(releaseDetail);
						_unitOfWork.ReleaseDetailRepository.Insert(new DataModel.ReleaseDetail
						{
							ReleaseNumber = ReleaseDetailEntity.ReleaseNumber
						});
					}
					else
					{
						// With the same number there is no other field to copy, so the row is
						// marked updated exactly as it was found.
						_unitOfWork.ReleaseDetailRepository.Update(releaseDetail);
					}
					_unitOfWork.Save();
					// True only when the entity is not null and a row with ReleaseNumber was
					// found.
					flag = true;
				}
			}
			return flag;
		}
	}
}

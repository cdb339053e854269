/*
 * Stores, reads and removes bank detail rows kept against a master name, turning Entities objects
 * into DataModel rows on the way in and back on the way out. Every method works through the one
 * UnitOfWork taken in the constructor: it stages changes on C10001_AccountBankDetailsRepository
 * and then calls Save, so nothing a method stages is written before that Save. Writes either copy
 * fields for one row or map a whole list through an AutoMapper configuration built inside the
 * call. Reads return null instead of an empty list when nothing matches. Deletes pick rows by
 * master name, by a full match on every value, or take every row.
 */
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
	/// <summary>
	/// Defines the <see cref="C10001_AccountBankDetailsService" />
	/// </summary>
	public class C10001_AccountBankDetailsService : I10001_AccountBankDetailsService
	{
		/// <summary>
		/// The constructor reads this once from UnitOfWorkOBJ._unitOfWork, and the field is
		/// readonly, so the service keeps that same instance for its whole lifetime.
		/// </summary>
		private readonly UnitOfWork _unitOfWork;

		public C10001_AccountBankDetailsService()
		{
			_unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

		/// <summary>
		/// The CreateAccountBankDetails
		/// </summary>
		/// <param name="AccountBankDetailsEntity">The AccountBankDetailsEntity<see cref="C10001_AccountBankDetailsEntity"/></param>
		/// <returns>The <see cref="string"/></returns>
		public string CreateAccountBankDetails(C10001_AccountBankDetailsEntity AccountBankDetailsEntity)
		{
			// The nine fields are copied by hand, so a field added to the entity but not listed
			// here is not stored.
			var C10001_AccountBankDetails = new DataModel.C10001_AccountBankDetails
			{
				MasterName = AccountBankDetailsEntity.MasterName,
				MasterType = AccountBankDetailsEntity.MasterType,
				BankName = AccountBankDetailsEntity.BankName,
				BankType = AccountBankDetailsEntity.BankType,
				BankA_CNo = AccountBankDetailsEntity.BankA_CNo,
				IFSCCode = AccountBankDetailsEntity.IFSCCode,
				BankBranch = AccountBankDetailsEntity.BankBranch,
				BankPhoneNo = AccountBankDetailsEntity.BankPhoneNo,
				BodySerialNo = AccountBankDetailsEntity.BodySerialNo

			};
			_unitOfWork.C10001_AccountBankDetailsRepository.Insert(C10001_AccountBankDetails);
			_unitOfWork.Save();
			// Returns the master name that was passed in, not a generated key, so two rows for the
			// same master give back the same value.
			return C10001_AccountBankDetails.MasterName;
		}

		/// <summary>
		/// The CreateAccountBankDetails
		/// </summary>
		/// <param name="lstAccountBankDetailsEntity">The lstAccountBankDetailsEntity<see cref="List{C10001_AccountBankDetailsEntity}"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool CreateAccountBankDetails(List<C10001_AccountBankDetailsEntity> lstAccountBankDetailsEntity)
		{
			var lstBankDetails = lstAccountBankDetailsEntity.ToList();
			// An empty list skips mapping and saving, but the method still returns true; the
			// result is true whenever no exception is thrown.
			if (lstBankDetails.Any())
			{
				// The map is built on every call, and AutoMapper copies members whose names match,
				// so every property the two types share is carried over.
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<C10001_AccountBankDetailsEntity, DataModel.C10001_AccountBankDetails>();
				});
				var accountDetails = config.CreateMapper().Map<List<C10001_AccountBankDetailsEntity>, List<DataModel.C10001_AccountBankDetails>>(lstBankDetails);
				// All mapped rows are staged before a single Save, so they are written together;
				// three entities give three inserts and one Save.
				_unitOfWork.C10001_AccountBankDetailsRepository.InsertMultiple(accountDetails);
				_unitOfWork.Save();
			}
			return true;
		}

		/// <summary>
		/// The DeleteBankAccountDetails
		/// </summary>
		/// <param name="lstAccountBankDetailsEntity">The lstAccountBankDetailsEntity<see cref="List{C10001_AccountBankDetailsEntity}"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool DeleteBankAccountDetails(List<C10001_AccountBankDetailsEntity> lstAccountBankDetailsEntity)
		{
			bool flag = false;
			var lstBankDetails = lstAccountBankDetailsEntity.ToList();
			// An empty list leaves flag false and touches nothing in the store.
			if (lstBankDetails.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<C10001_AccountBankDetailsEntity, DataModel.C10001_AccountBankDetails>();
				});
				var accountDetails = config.CreateMapper().Map<List<C10001_AccountBankDetailsEntity>, List<DataModel.C10001_AccountBankDetails>>(lstBankDetails);
				// The rows carry no ID, so each stored row that holds all the values of a listed row is deleted.
				_unitOfWork.C10001_AccountBankDetailsRepository.Deletemuliple(_unitOfWork.C10001_AccountBankDetailsRepository.GetMany(p => accountDetails.Any(d => d.MasterName == p.MasterName && d.MasterType == p.MasterType && d.BankName == p.BankName && d.BankType == p.BankType
					&& d.BankA_CNo == p.BankA_CNo && d.IFSCCode == p.IFSCCode && d.BankBranch == p.BankBranch && d.BankPhoneNo == p.BankPhoneNo && d.BodySerialNo == p.BodySerialNo)));
				_unitOfWork.Save();
				// Set once Save returns, even when no stored row held all the listed values.
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// The DeleteBankAccountDetails
		/// </summary>
		/// <param name="MasterName">The MasterName<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool DeleteBankAccountDetails(string MasterName)
		{
			bool flag = false;
			// Only the empty string is turned away here; any other value, null included, goes on
			// to the query.
			if (MasterName != string.Empty)
			{
				// Takes every row with this master name, so all bank accounts of one master are
				// removed in one Save.
				var C10001_BankAccountDetails = _unitOfWork.C10001_AccountBankDetailsRepository.GetMany(p => p.MasterName == MasterName);
				if (C10001_BankAccountDetails != null)
				{
					_unitOfWork.C10001_AccountBankDetailsRepository.Deletemuliple(C10001_BankAccountDetails);
					_unitOfWork.Save();
					// Set whenever the query result is not null, even if it holds no rows.
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// The GetAllAccountBankDetails
		/// </summary>
		/// <returns>The <see cref="IEnumerable{C10001_AccountBankDetailsEntity}"/></returns>
		public IEnumerable<C10001_AccountBankDetailsEntity> GetAllAccountBankDetails()
		{
			// The rows are materialised so the Any check and the mapping work on the same list.
			var c10001DetailList = _unitOfWork.C10001_AccountBankDetailsRepository.GetAll().ToList();
			if (c10001DetailList.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.C10001_AccountBankDetails, C10001_AccountBankDetailsEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.C10001_AccountBankDetails>, List<Entities.C10001_AccountBankDetailsEntity>>(c10001DetailList);
			}
			// Callers get null, not an empty sequence, when the table has no rows.
			return null;
		}

		/// <summary>
		/// The GetBankAccountDetails
		/// </summary>
		/// <param name="MasterName">The MasterName<see cref="string"/></param>
		/// <returns>The <see cref="IEnumerable{C10001_AccountBankDetailsEntity}"/></returns>
		public IEnumerable<C10001_AccountBankDetailsEntity> GetBankAccountDetails(string MasterName)
		{
			// Takes every row for the master; when there are none the method returns null,
			// otherwise one entity per stored row.
			var C10001_BankAccountDetails = _unitOfWork.C10001_AccountBankDetailsRepository.GetMany(p => p.MasterName == MasterName).ToList();
			if (C10001_BankAccountDetails.Any())
			{
				var Config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.C10001_AccountBankDetails, C10001_AccountBankDetailsEntity>().ReverseMap();
				});
				IMapper mapper = Config.CreateMapper();
				return mapper.Map<List<DataModel.C10001_AccountBankDetails>, List<Entities.C10001_AccountBankDetailsEntity>>(C10001_BankAccountDetails.ToList());
			}
			return null;
		}

	    /// <summary>
	    /// Clears the whole bank details table in a single Save, whatever the master.
	    /// </summary>
	    public bool DeleteBankAccountDetails()
	    {
	        bool isDeleted = false;
	        var lstDetails = _unitOfWork.C10001_AccountBankDetailsRepository.GetAll();
	        // The check is on the sequence object, not on its count, so an empty table still
	        // returns true.
	        if (lstDetails != null)
	        {
	            _unitOfWork.C10001_AccountBankDetailsRepository.Deletemuliple(lstDetails);
	            _unitOfWork.Save();
	            isDeleted = true;
	        }
	        return isDeleted;
	    }
	}
}

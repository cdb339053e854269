/*
 * Reads and writes membership detail rows through a shared unit of work, converting between the
 * data-model type C130001_MemberShipDetails and the entity type C130001_MemberShipDetailsEntity.
 * Single creates copy fields by hand, while list creates, reads and updates build an AutoMapper
 * configuration on each call. Lookups filter the repository by TransId, RowId, membership number
 * or customer type, and the membership-number lookup also joins against transaction-ID rows of two
 * fixed types. Each write calls Save right after the repository change, so every method commits
 * its own work.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Services
{
    public class C130001_MemberShipDetailsServices : I130001_MemberShipDetailsServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ in the constructor, so every instance works against whatever
        /// unit of work that member holds when the service is created.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C130001_MemberShipDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateMemberShipDetails(C130001_MemberShipDetailsEntity MemberShipDetailsEntity)
        {
            // Copies the fields one by one instead of mapping, so a property added to both types
            // is not saved here until it is listed.
            C130001_MemberShipDetails objMemberShipDetails = new C130001_MemberShipDetails
            {
                TransId = MemberShipDetailsEntity.TransId,
                PurchaseDate = MemberShipDetailsEntity.PurchaseDate,
                CustomerType = MemberShipDetailsEntity.CustomerType,
                MemberShipNo = MemberShipDetailsEntity.MemberShipNo,
                CustomerCode = MemberShipDetailsEntity.CustomerCode,
                Director = MemberShipDetailsEntity.Director,
                No_OfShares = MemberShipDetailsEntity.No_OfShares,
                Category = MemberShipDetailsEntity.Category,
                EntranceFee = MemberShipDetailsEntity.EntranceFee,
                ShareValue = MemberShipDetailsEntity.ShareValue,
                Amount1 = MemberShipDetailsEntity.Amount1,
                Amount2 = MemberShipDetailsEntity.Amount2,
                RowId = MemberShipDetailsEntity.RowId,
                CompanyId = MemberShipDetailsEntity.CompanyId,
                Salutation = MemberShipDetailsEntity.Salutation,
                Name = MemberShipDetailsEntity.Name,
                OpeningDivident = MemberShipDetailsEntity.OpeningDivident,
                OldMemberNo = MemberShipDetailsEntity.OldMemberNo,
                MemberNo = MemberShipDetailsEntity.MemberNo,
            };
            _unitOfWork.C130001_MemberShipDetailsRepository.Insert(objMemberShipDetails);
            _unitOfWork.Save();
            // Returns the caller's own TransId rather than a generated key.
            return objMemberShipDetails.TransId;
        }

        /// <summary>
        /// Maps every element with a default AutoMapper map and inserts them all, followed by a
        /// single Save. It returns true for an empty list too, in which case nothing is written.
        /// </summary>
        public bool CreateMemberShipDetails(List<C130001_MemberShipDetailsEntity> lstMemberShipDetailsEntity)
        {
            List<C130001_MemberShipDetailsEntity> lstMemberShipDetails = lstMemberShipDetailsEntity.ToList();

            if (lstMemberShipDetails.Any())
            {
                // A new MapperConfiguration is built on each call, so only properties with
                // matching names are copied.
                List<C130001_MemberShipDetails> lstResult = new MapperConfiguration(cfg => cfg.CreateMap<C130001_MemberShipDetailsEntity, C130001_MemberShipDetails>()).CreateMapper().Map<List<C130001_MemberShipDetailsEntity>, List<C130001_MemberShipDetails>>(lstMemberShipDetails);


                _unitOfWork.C130001_MemberShipDetailsRepository.InsertMultiple(lstResult);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteMemberShipDetails(string TransId)
        {
            bool result = false;

            // Only the empty string is skipped here. A null TransId still passes this test and
            // reaches the query.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C130001_MemberShipDetailsRepository.GetMany(p => p.TransId == TransId);
                // Any non-null sequence is deleted and saved, and the result is true even when no
                // rows matched the TransId.
                if (storedRows != null)
                {
                    _unitOfWork.C130001_MemberShipDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null rather than an empty sequence when the table has no rows, so callers must
        /// check for null.
        /// </summary>
        public IEnumerable<C130001_MemberShipDetailsEntity> GetAllMemberShipDetails()
        {
            List<C130001_MemberShipDetails> MemberShipDetailsLst = _unitOfWork.C130001_MemberShipDetailsRepository.GetAll().ToList();

            if (MemberShipDetailsLst.Any())
            {
                var memberShipEntities = new MapperConfiguration(cfg => { cfg.CreateMap<C130001_MemberShipDetails, C130001_MemberShipDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<C130001_MemberShipDetails>, List<C130001_MemberShipDetailsEntity>>(MemberShipDetailsLst);
                return memberShipEntities;
            }
            return null;
        }

        /// <summary>
        /// Returns every row sharing the TransId, since one transaction can hold several rows. It
        /// returns null when none match.
        /// </summary>
        public IEnumerable<C130001_MemberShipDetailsEntity> GetMemberShipDetails(string TransId)
        {
            List<C130001_MemberShipDetails> RecordLst = _unitOfWork.C130001_MemberShipDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (RecordLst.ToList().Any())
            {
                return new MapperConfiguration(cfg => { cfg.CreateMap<C130001_MemberShipDetails, C130001_MemberShipDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<C130001_MemberShipDetails>, List<C130001_MemberShipDetailsEntity>>(RecordLst.ToList());
            }
            return null;
        }
        /// <summary>
        /// Despite the name, this method matches on the RowId column against MasterId, and it
        /// returns null when nothing matches.
        /// </summary>
        public IEnumerable<C130001_MemberShipDetailsEntity> GetMemberShipDetailsByMasterName(string MasterId)
        {
            List<C130001_MemberShipDetails> RecordLst = _unitOfWork.C130001_MemberShipDetailsRepository.GetMany(p => p.RowId == MasterId).ToList();
            if (RecordLst.ToList().Any())
            {
                return new MapperConfiguration(cfg => { cfg.CreateMap<C130001_MemberShipDetails, C130001_MemberShipDetailsEntity>().ReverseMap(); }).CreateMapper().Map<List<C130001_MemberShipDetails>, List<C130001_MemberShipDetailsEntity>>(RecordLst.ToList());
            }
            return null;
        }

        /// <summary>
        /// Finds rows whose MemberShipNo equals MNo regardless of case, keeping only those whose
        /// TransId also appears in a transaction-ID row of the two listed types. MNo must not be
        /// null, because ToLower is called on it.
        /// </summary>
        public IEnumerable<C130001_MemberShipDetailsEntity> GetMemberShipDetailsWithMNo(string MNo)
        {
            List<string> lst = new List<string>();
            lst.Add("230001");//MemberShip Registration
            lst.Add("230002");// Entrance Fee

            // Both sides are loaded into memory with ToList before the join, so the lowercase
            // comparison and the type filter run in .NET, not in the database. A membership row is
            // emitted once per matching transaction-ID row.
            var tempvar = (from mshipdetails in _unitOfWork.C130001_MemberShipDetailsRepository.GetMany(p => p.MemberShipNo.ToLower() == MNo.ToLower()).ToList()
                           join transiddetails in _unitOfWork.C10001_TransIDDetailsRepository.GetMany(j=> lst.Contains(j.TransType)).ToList()
                           on mshipdetails.TransId equals transiddetails.TransId
                           select new { mshipdetails.TransId, mshipdetails.Amount1,mshipdetails.Amount2, mshipdetails.CustomerCode, mshipdetails.MemberShipNo, mshipdetails.RowId, mshipdetails.Name, mshipdetails.Salutation, mshipdetails.Category, mshipdetails.CompanyId, mshipdetails.CustomerType, mshipdetails.PurchaseDate, mshipdetails.EntranceFee, mshipdetails.No_OfShares, mshipdetails.ShareValue, mshipdetails.Director, mshipdetails.OldMemberNo, mshipdetails.OpeningDivident });
            List<C130001_MemberShipDetailsEntity> objMemberShip = new List<C130001_MemberShipDetailsEntity>();
            // The query object is never null, so when nothing matches the method returns an empty
            // list, unlike the getters above that return null.
            if (tempvar != null)
            {
                for (int i = 0; i < tempvar.ToList().Count; i++)
                {
                    C130001_MemberShipDetailsEntity objMembersDetails = new C130001_MemberShipDetailsEntity();
                    objMembersDetails.TransId = tempvar.ToList()[i].TransId;
                    // Convert is used on these three fields so the projected values are turned
                    // into the entity's DateTime, byte and int types.
                    objMembersDetails.PurchaseDate = Convert.ToDateTime(tempvar.ToList()[i].PurchaseDate);
                    objMembersDetails.CustomerType = Convert.ToByte(tempvar.ToList()[i].CustomerType);
                    objMembersDetails.MemberShipNo = (tempvar.ToList()[i].MemberShipNo);
                    objMembersDetails.CustomerCode = (tempvar.ToList()[i].CustomerCode);
                    objMembersDetails.Director = (tempvar.ToList()[i].Director);
                    objMembersDetails.No_OfShares = Convert.ToInt32(tempvar.ToList()[i].No_OfShares);
                    objMembersDetails.Category = (tempvar.ToList()[i].Category);
                    objMembersDetails.EntranceFee = (tempvar.ToList()[i].EntranceFee);
                    objMembersDetails.ShareValue = (tempvar.ToList()[i].ShareValue);
                    objMembersDetails.Amount1 = (tempvar.ToList()[i].Amount1);
                    objMembersDetails.Amount2 = (tempvar.ToList()[i].Amount2);
                    objMembersDetails.RowId = (tempvar.ToList()[i].RowId);
                    objMembersDetails.CompanyId = (tempvar.ToList()[i].CompanyId);
                    objMembersDetails.Salutation = (tempvar.ToList()[i].Salutation);
                    objMembersDetails.Name = (tempvar.ToList()[i].Name);
                    objMembersDetails.OldMemberNo = (tempvar.ToList()[i].OldMemberNo);
                    objMembersDetails.OpeningDivident = (tempvar.ToList()[i].OpeningDivident);

                    objMemberShip.Add(objMembersDetails);
                }
            }
            return objMemberShip;
        }

        /// <summary>
        /// Returns the greatest MemberShipNo among rows of the given CustomerType, or an empty
        /// string when there are none.
        /// </summary>
        public string GetMaxMemberShipNo(int CustomerType)
        {
            string result = "";
            List<C130001_MemberShipDetails> lst = _unitOfWork.C130001_MemberShipDetailsRepository.GetMany(p=> p.CustomerType == CustomerType).ToList();
            if (lst != null && lst.Count > 0 && lst.Any())
            {
                // Max compares strings, not numbers, so "99" ranks above "100". The result is only
                // the numeric maximum when all values have the same length.
                result = lst.Where(p=> p.CustomerType == CustomerType).Max(k => k.MemberShipNo);
                return result;

            }

            return result;
        }
        /// <summary>
        /// Works the same way as GetMaxMemberShipNo, but on CustomerCode. It returns an empty
        /// string when no row has this CustomerType, and uses string ordering for the maximum.
        /// </summary>
        public string GetMaxCustomerCode(int CustomerType)
        {
            string result = "";
            List<C130001_MemberShipDetails> lst = _unitOfWork.C130001_MemberShipDetailsRepository.GetMany(p => p.CustomerType == CustomerType).ToList();
            if (lst != null && lst.Count > 0 && lst.Any())
            {
                result = lst.Where(p => p.CustomerType == CustomerType).Max(k => k.CustomerCode);
                return result;

            }

            return result;
        }

        /// <summary>
        /// Looks the row up by key with GetByID and maps it to an entity. It returns null when no
        /// row has that key.
        /// </summary>
        public C130001_MemberShipDetailsEntity GetMemberShipDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C130001_MemberShipDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C130001_MemberShipDetails, C130001_MemberShipDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C130001_MemberShipDetails, C130001_MemberShipDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The CompanyId argument is used as the key passed to GetByID. It returns false when the
        /// entity is null or no row has that key.
        /// </summary>
        public bool UpdateMemberShipDetails(string CompanyId, C130001_MemberShipDetailsEntity MemberShipDetailsEntity)
        {
            bool result = false;
            if (MemberShipDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C130001_MemberShipDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C130001_MemberShipDetailsEntity, DataModel.C130001_MemberShipDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the loaded object overwrites its properties in place, including
                    // any left null or default in the incoming entity, before Update and Save
                    // write it back.
                    mapper.Map(MemberShipDetailsEntity, objDetails);
                    _unitOfWork.C130001_MemberShipDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}

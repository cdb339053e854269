/*
 * Stores, reads, updates and removes division account detail rows by converting between the
 * Entities-layer objects callers pass in and the DataModel rows the repository holds. Each write
 * goes through the repository on the unit of work and is followed by Save, so every public method
 * commits its own change. Reads convert rows back with an AutoMapper configuration built inside
 * the call. They return null rather than an empty sequence when nothing matches. Rows are grouped
 * by MasterName, except in the single-row lookups, which use GetByID.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_DivisionAccountDetailsServices : IDivisionAccountDetailsServices
    {
        /// <summary>
        /// Set in the constructor from the static UnitOfWorkOBJ._unitOfWork, so this service and
        /// the other services that read that field work through one shared unit of work.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_DivisionAccountDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateDivisionAccountDetails(C10001_DivisionAccountDetailsEntity DivisionAccountDetailsEntity)
        {

            // Copies only the eleven listed fields by hand; any other property on the entity is
            // not carried into the stored row.
            var DivisionAccountDetails = new
            C10001_DivisionAccountDetails
            {
                MasterName = DivisionAccountDetailsEntity.MasterName,
                MasterType = DivisionAccountDetailsEntity.MasterType,
                Account1 = DivisionAccountDetailsEntity.Account1,
                Account2 = DivisionAccountDetailsEntity.Account2,
                Account3 = DivisionAccountDetailsEntity.Account3,
                Amount1 = DivisionAccountDetailsEntity.Amount1,
                Amount2 = DivisionAccountDetailsEntity.Amount2,
                Amount3 = DivisionAccountDetailsEntity.Amount3,
                MC = DivisionAccountDetailsEntity.MC,
                InterestAccount = DivisionAccountDetailsEntity.InterestAccount,
                InterestRate = DivisionAccountDetailsEntity.InterestRate
            };
            _unitOfWork.C10001_DivisionAccountDetailsRepository.Insert(DivisionAccountDetails);
            _unitOfWork.Save();
            // Returns the MasterName that was passed in, which GetDivisionAccountDetails can use
            // to find the row again.
            return DivisionAccountDetails.MasterName;
        }
        public bool CreateDivisionAccountDetails(List<C10001_DivisionAccountDetailsEntity> lstDivisionAccountDetailsEntity)
        {
            // ToList throws if the argument is null; an empty list skips mapping and saving, yet
            // true is still returned, so true does not mean a row was written.
            var DivisionAccountDetailsEntity = lstDivisionAccountDetailsEntity.ToList();
            if (DivisionAccountDetailsEntity.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    // Maps by matching property names, so unlike the single-row overload, every
                    // same-named property is copied, not only the eleven listed there.
                    cfg.CreateMap<C10001_DivisionAccountDetailsEntity, C10001_DivisionAccountDetails>();
                });
                var mapper = config.CreateMapper();
                var lstDivisionAccountDetails = mapper.Map<List<C10001_DivisionAccountDetailsEntity>, List<C10001_DivisionAccountDetails>>(DivisionAccountDetailsEntity);

                _unitOfWork.C10001_DivisionAccountDetailsRepository.InsertMultiple(lstDivisionAccountDetails);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteDivisionAccountDetails(string MasterName)
        {
            bool returnresult = false;
            // Only the empty string is refused; any other value, including one that matches no
            // row, reaches the query.
            if (MasterName != string.Empty)
            {


                IEnumerable<DataModel.C10001_DivisionAccountDetails>
               lstDivisionAccountDetails = _unitOfWork.C10001_DivisionAccountDetailsRepository.GetMany(p => p.MasterName == MasterName);
                if (lstDivisionAccountDetails != null)
                {
                    _unitOfWork.C10001_DivisionAccountDetailsRepository.Deletemuliple(lstDivisionAccountDetails);
                    _unitOfWork.Save();
                    // True reports that the delete and Save ran, not that any row matched.
                    returnresult = true;
                }


            }
            return returnresult;
        }
        public bool DeleteDivisionAccountDetails(List<C10001_DivisionAccountDetailsEntity> lstDivisionAccountDetailsEntity)
        {
            bool isreturn = false;
            var DivisionAccountDetailsEntity = lstDivisionAccountDetailsEntity.ToList();
            if (DivisionAccountDetailsEntity.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_DivisionAccountDetailsEntity, C10001_DivisionAccountDetails>();
                });
                var mapper = config.CreateMapper();
                var lstDivisionAccountDetails = mapper.Map<List<C10001_DivisionAccountDetailsEntity>, List<C10001_DivisionAccountDetails>>(DivisionAccountDetailsEntity);

                // Only MasterName picks the rows, and the mapped copies serve just as a list of
                // names: for entities named "A" and "B", every stored row named "A" or "B" is
                // deleted, whatever its other fields hold.
                _unitOfWork.C10001_DivisionAccountDetailsRepository.Deletemuliple(_unitOfWork.C10001_DivisionAccountDetailsRepository.GetMany(p => lstDivisionAccountDetails.Any(d => d.MasterName == p.MasterName)));
                _unitOfWork.Save();
                isreturn = true;
            }
            return isreturn;
        }
        public IEnumerable<C10001_DivisionAccountDetailsEntity> GetAllDivisionAccountDetails()
        {
            var lstDivisionAccountDetails = _unitOfWork.C10001_DivisionAccountDetailsRepository.GetAll().ToList();
            if (lstDivisionAccountDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_DivisionAccountDetails, C10001_DivisionAccountDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_DivisionAccountDetails>,
                List<C10001_DivisionAccountDetailsEntity>>(lstDivisionAccountDetails);
            }
            else
            {
                // An empty table gives null, not an empty sequence, so callers must check for
                // null.
                return null;
            }



        }

        public IEnumerable<C10001_DivisionAccountDetailsEntity> GetDivisionAccountDetails(string MasterName)
        {
            var lstDivisionAccountDetails = _unitOfWork.C10001_DivisionAccountDetailsRepository.GetMany(p =>
            p.MasterName == MasterName).ToList();
            if (lstDivisionAccountDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_DivisionAccountDetails, C10001_DivisionAccountDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_DivisionAccountDetails>,
                List<C10001_DivisionAccountDetailsEntity>>(lstDivisionAccountDetails.ToList());
            }
            else
            {
                return null;
            }
        }
        public C10001_DivisionAccountDetailsEntity GetDivisionAccountDetailsById(string Id)
        {
            // Looks the row up by its key through GetByID, unlike the MasterName queries; a
            // missing key gives null.
            var DivisionAccountDetails = _unitOfWork.C10001_DivisionAccountDetailsRepository.GetByID(Id);
            if (DivisionAccountDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_DivisionAccountDetails, C10001_DivisionAccountDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                return mapper.Map<C10001_DivisionAccountDetails, C10001_DivisionAccountDetailsEntity>(DivisionAccountDetails);
            }
            else
            {
                return null;
            }
        }

        public bool UpdateDivisionAccountDetails(string CompanyId, C10001_DivisionAccountDetailsEntity DivisionAccountDetailsEntity)
        {
            bool result = false;
            if (DivisionAccountDetailsEntity != null)
            {
                // The CompanyId argument is used as the row key; if no row has it, nothing is
                // written and false is returned.
                var objDetails = _unitOfWork.C10001_DivisionAccountDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_DivisionAccountDetailsEntity, DataModel.C10001_DivisionAccountDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Maps onto the loaded row instead of a new one, so every same-named property
                    // of the entity, including null or default ones, overwrites the stored value
                    // before Update and Save.
                    mapper.Map(DivisionAccountDetailsEntity, objDetails);
                    _unitOfWork.C10001_DivisionAccountDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}

/*
 * Stores, reads, updates and deletes lien-update rows of type C13001_UpdateLiens through the
 * repository on the unit of work taken from UnitOfWorkOBJ._unitOfWork when the service is built.
 * Callers pass and receive C13001_UpdateLiensEntity objects. Writes copy them into data-model
 * objects, either by hand or with an AutoMapper map built inside the method, and then call
 * _unitOfWork.Save() before returning. Reads return null, not an empty list, when nothing matches.
 * Rows are grouped by TransId and can be narrowed by BodyName, while single-row lookup and update
 * go through GetByID.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    ///Begin/ Purpose: To perform the UpdateLiens Information Save details,
    ///Retrieve details,Delete details and on based on criteria  </summary>
    public class C13001_UpdateLiensServiceDetails: I13001_UpdateLiensServiceDetails
    {
        /// <summary>
        /// Set once in the constructor and used by every method; nothing in this class replaces it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_UpdateLiensServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Create UpdateLien Details.
        /// </summary>
        /// <param name="LoanOtherDetailsEntity"></param>
        /// <returns></returns>
        public string CreateUpdateLienDetails(C13001_UpdateLiensEntity LoanOtherDetailsEntity)
        {
            // Only the seven properties listed are copied. Any other property of the data-model
            // type keeps its default value, unlike the list overload, which maps every property
            // whose name matches.
            C13001_UpdateLiens lg = new C13001_UpdateLiens()
            {
                TransId = LoanOtherDetailsEntity.TransId,
                DepositNo = LoanOtherDetailsEntity.DepositNo,
                Deposit_Type = LoanOtherDetailsEntity.Deposit_Type,
                Amount = LoanOtherDetailsEntity.Amount,
                BodyName = LoanOtherDetailsEntity.BodyName,
                Status = LoanOtherDetailsEntity.Status,
                RenewalNumber = LoanOtherDetailsEntity.RenewalNumber
            };

            _unitOfWork.C13001_UpdateLiensRepository.Insert(lg);
            _unitOfWork.Save();

            // Returns the TransId held by the inserted object, which the caller can pass to
            // GetUpdateLienDetails or DeleteUpdateLienDetails to reach the same group of rows.
            return lg.TransId;

        }
        /// <summary>
        /// Create CreateUpdateLienDetails Details.
        /// </summary>
        /// <param name="lstLoanOtherDetails"></param>
        /// <returns></returns>
        public bool CreateUpdateLienDetails(List<C13001_UpdateLiensEntity> lstLoanOtherDetails)
        {
            // ToList throws ArgumentNullException for a null list. An empty list skips the insert
            // and Save entirely but still returns true.
            List<C13001_UpdateLiensEntity> l = lstLoanOtherDetails.ToList();
            if (l.Any())
            {
                // The map configuration is built fresh on every call and pairs properties by name.
                // For example, three entities in give three data-model objects, inserted with one
                // InsertMultiple and saved once.
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_UpdateLiensEntity, C13001_UpdateLiens>();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                var result = iMapper.Map<List<C13001_UpdateLiensEntity>, List<C13001_UpdateLiens>>(l);

                _unitOfWork.C13001_UpdateLiensRepository.InsertMultiple(result);
                _unitOfWork.Save();
            }
            return true;
        }


        /// <summary>
        /// Delete UpdateLien Details.
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool DeleteUpdateLienDetails(string Id)
        {
            bool returnvalue = false;

            // Only the empty string is refused here; a null Id passes and is used as the filter
            // value.
            if (Id != string.Empty)
            {
                var LoanOtherDetails = _unitOfWork.C13001_UpdateLiensRepository.GetMany(p => p.TransId == Id);
                if (LoanOtherDetails != null)
                {
                    // Every row sharing the TransId is removed in one call, so all lien lines of a
                    // transaction go together.
                    _unitOfWork.C13001_UpdateLiensRepository.Deletemuliple(LoanOtherDetails);
                    _unitOfWork.Save();
                    // true means the delete and Save ran on a non-null result, not that any row
                    // matched.
                    returnvalue = true;
                }

            }
            return returnvalue;
        }


        /// <summary>
        /// Delete UpdateLien Details by transid and Body name.
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="BodyName"></param>
        /// <returns></returns>
        public bool DeleteUpdateLienDetailsByBodyName(string Id, string BodyName)
        {
            bool returnvalue = false;

            if (Id != string.Empty)
            {
                // Both conditions must hold, so rows of the same TransId with another BodyName
                // stay. For example, with TransId T1 holding bodies A and B, the call (T1, A)
                // removes only the A rows.
                var LoanOtherDetails = _unitOfWork.C13001_UpdateLiensRepository.GetMany(p => p.TransId == Id && p.BodyName == BodyName);
                if (LoanOtherDetails != null)
                {
                    _unitOfWork.C13001_UpdateLiensRepository.Deletemuliple(LoanOtherDetails);
                    _unitOfWork.Save();
                    returnvalue = true;
                }

            }
            return returnvalue;
        }

        /// <summary>
        /// Returns a list of UpdateLien details in the database
        /// </summary>
        /// <returns></returns>
        public IEnumerable<C13001_UpdateLiensEntity> GetAllUpdateLienDetails()
        {

            // The whole table is materialised, so every stored lien row is loaded and mapped in
            // one pass.
            List<C13001_UpdateLiens> u = _unitOfWork.C13001_UpdateLiensRepository.GetAll().ToList();

            if (u.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_UpdateLiens, C13001_UpdateLiensEntity>().ReverseMap();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                return iMapper.Map<List<C13001_UpdateLiens>, List<C13001_UpdateLiensEntity>>(u);
            }
            // An empty table yields null rather than an empty sequence, so callers must test for
            // null before enumerating.
            return null;
        }





        /// <summary>
        /// Returns the Records found by searching with TransId.
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public IEnumerable<C13001_UpdateLiensEntity> GetUpdateLienDetails(string TransId)
        {
            List<C13001_UpdateLiens> u = _unitOfWork.C13001_UpdateLiensRepository.GetMany(g => g.TransId == TransId).ToList();

            if (u.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_UpdateLiens, C13001_UpdateLiensEntity>().ReverseMap();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                return iMapper.Map<List<C13001_UpdateLiens>, List<C13001_UpdateLiensEntity>>(u.ToList());
            }
            return null;
        }


        /// <summary>
        /// Returns the Records found by searching with TransId and Body name.
        /// </summary>
        /// <param name="TransId"></param>
        /// <param name="BodyName"></param>
        /// <returns></returns>
        public IEnumerable<C13001_UpdateLiensEntity> GetUpdateLienDetailsByBodyName(string TransId, string BodyName)
        {
            // Narrows the TransId match to one BodyName, the same filter
            // DeleteUpdateLienDetailsByBodyName uses, and returns null when no row matches.
            List<C13001_UpdateLiens> u = _unitOfWork.C13001_UpdateLiensRepository.GetMany(g => g.TransId == TransId && g.BodyName == BodyName).ToList();

            if (u.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_UpdateLiens, C13001_UpdateLiensEntity>().ReverseMap();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                return iMapper.Map<List<C13001_UpdateLiens>, List<C13001_UpdateLiensEntity>>(u.ToList());
            }
            return null;
        }

        public C13001_UpdateLiensEntity GetUpdateLienDetailsById(string Id)
        {
            // A null from GetByID is passed on as null; otherwise the single row is mapped to an
            // entity.
            var objDetails = _unitOfWork.C13001_UpdateLiensRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_UpdateLiens, C13001_UpdateLiensEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_UpdateLiens, C13001_UpdateLiensEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateUpdateLienDetails(string CompanyId, C13001_UpdateLiensEntity LoanOtherDetailsEntity)
        {
            bool result = false;
            if (LoanOtherDetailsEntity != null)
            {
                // The parameter named CompanyId is the value given to GetByID to find the row to
                // change. A null entity or a missing row returns false without saving.
                var objDetails = _unitOfWork.C13001_UpdateLiensRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_UpdateLiensEntity, DataModel.C13001_UpdateLiens>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // This Map overload copies matching properties onto the already loaded object
                    // instead of creating a new one, so Update receives the instance GetByID
                    // returned.
                    mapper.Map(LoanOtherDetailsEntity, objDetails);
                    _unitOfWork.C13001_UpdateLiensRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}

/*
 * Persists and reads interest calculation rows, each carrying OpeningBalance and Balance, the last
 * and current calculation dates, interest, round-off and net interest, twelve Amount and twelve
 * Interest columns, and a RowId. Callers work with C14001_InterestCalculationDetailsEntity
 * objects. The data-model objects are filled by hand for single inserts and by an AutoMapper map
 * built inside the method everywhere else. All work goes through the unit of work obtained from
 * UnitOfWorkOBJ._unitOfWork in the constructor, and each write ends with Save. Rows are grouped by
 * TransId, and the Get methods return null when nothing is found.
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
    /// Begin/ Purpose: To perform the Interest Information Save details,
    /// Retrieve details,Delete details and on based on criteria  </summary>
    public class C14001_InterestCalculationDetailsServices : I14001_InterestCalculationDetailsServices
    {
        /// <summary>
        /// Assigned once in the constructor; every method below reads and writes through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C14001_InterestCalculationDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region Create 

        public string CreateInterestCalculationDetails(C14001_InterestCalculationDetailsEntity InterestCalculationDetailsEntity)
        {
            // Copies each listed property one by one, including the twelve Amount and twelve
            // Interest slots and RowId. Because this path uses no mapper, a property added to both
            // types must also be added here.
            C14001_InterestCalculationDetails lg = new C14001_InterestCalculationDetails()
            {
                TransId= InterestCalculationDetailsEntity.TransId,
                AccountNo= InterestCalculationDetailsEntity.AccountNo,
                Customer= InterestCalculationDetailsEntity.Customer,
                OpeningBalance= InterestCalculationDetailsEntity.OpeningBalance,
                Balance= InterestCalculationDetailsEntity.Balance,
                LastIntCalDate= InterestCalculationDetailsEntity.LastIntCalDate,
                IntCalDate= InterestCalculationDetailsEntity.IntCalDate,
                Interest= InterestCalculationDetailsEntity.Interest,
                RoundOffAmount = InterestCalculationDetailsEntity.RoundOffAmount,
                NetInterest = InterestCalculationDetailsEntity.NetInterest,
                Amount1= InterestCalculationDetailsEntity.Amount1,
                Amount2 = InterestCalculationDetailsEntity.Amount2,
                Amount3 = InterestCalculationDetailsEntity.Amount3,
                Amount4 = InterestCalculationDetailsEntity.Amount4,
                Amount5 = InterestCalculationDetailsEntity.Amount5,
                Amount6 = InterestCalculationDetailsEntity.Amount6,
                Amount7 = InterestCalculationDetailsEntity.Amount7,
                Amount8 = InterestCalculationDetailsEntity.Amount8,
                Amount9 = InterestCalculationDetailsEntity.Amount9,
                Amount10 = InterestCalculationDetailsEntity.Amount10,
                Amount11 = InterestCalculationDetailsEntity.Amount11,
                Amount12 = InterestCalculationDetailsEntity.Amount12,
                Interest1= InterestCalculationDetailsEntity.Interest1,
                Interest2 = InterestCalculationDetailsEntity.Interest2,
                Interest3 = InterestCalculationDetailsEntity.Interest3,
                Interest4 = InterestCalculationDetailsEntity.Interest4,
                Interest5 = InterestCalculationDetailsEntity.Interest5,
                Interest6 = InterestCalculationDetailsEntity.Interest6,
                Interest7 = InterestCalculationDetailsEntity.Interest7,
                Interest8 = InterestCalculationDetailsEntity.Interest8,
                Interest9 = InterestCalculationDetailsEntity.Interest9,
                Interest10 = InterestCalculationDetailsEntity.Interest10,
                Interest11 = InterestCalculationDetailsEntity.Interest11,
                Interest12 = InterestCalculationDetailsEntity.Interest12,
                RowId= InterestCalculationDetailsEntity.RowId,
            };

            _unitOfWork.C14001_InterestCalculationDetailsRepository.Insert(lg);
            _unitOfWork.Save();

            // The returned TransId is the key to pass to GetInterestCalculationDetails or
            // DeleteInterestCalculationDetails to reach this group of rows.
            return lg.TransId;

        }


        public bool CreateInterestCalculationDetails(List<C14001_InterestCalculationDetailsEntity> lstInterestCalculationDetailsEntity)
        {
            // A null list throws from ToList. An empty one writes nothing and still reports true,
            // so true says only that no exception occurred.
            List<C14001_InterestCalculationDetailsEntity> l = lstInterestCalculationDetailsEntity.ToList();
            if (l.Any())
            {
                // Built per call with properties paired by name, so a column added to both types
                // is carried here without edits, unlike the hand-written copy above.
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C14001_InterestCalculationDetailsEntity, C14001_InterestCalculationDetails>();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                var result = iMapper.Map<List<C14001_InterestCalculationDetailsEntity>, List<C14001_InterestCalculationDetails>>(l);

                _unitOfWork.C14001_InterestCalculationDetailsRepository.InsertMultiple(result);
                _unitOfWork.Save();
            }
            return true;
        }



        #endregion Create 


        #region Delete
        public bool DeleteInterestCalculationDetails(string TransId)
        {
            bool returnvalue = false;

            // Only an empty TransId is refused; null goes through to the query as the filter
            // value.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C14001_InterestCalculationDetailsRepository.GetMany(p => p.TransId == TransId);
                if (storedRows != null)
                {
                    // Deletes the full set of rows for the TransId in one call and then saves
                    // once.
                    _unitOfWork.C14001_InterestCalculationDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    // Set whenever GetMany returned a non-null result, even one holding no rows.
                    returnvalue = true;
                }

            }
            return returnvalue;
        }

        #endregion Delete

        #region Select

        public IEnumerable<C14001_InterestCalculationDetailsEntity> GetAllInterestCalculationDetails()
        {

            // Loads every stored calculation row into memory before mapping.
            List<C14001_InterestCalculationDetails> u = _unitOfWork.C14001_InterestCalculationDetailsRepository.GetAll().ToList();

            if (u.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C14001_InterestCalculationDetails, C14001_InterestCalculationDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                return iMapper.Map<List<C14001_InterestCalculationDetails>, List<C14001_InterestCalculationDetailsEntity>>(u);
            }
            // Returns null, not an empty sequence, when the table has no rows;
            // GetInterestCalculationDetails below does the same when no row has the TransId.
            return null;
        }

        public IEnumerable<C14001_InterestCalculationDetailsEntity> GetInterestCalculationDetails(string TransId)
        {
            List<C14001_InterestCalculationDetails> u = _unitOfWork.C14001_InterestCalculationDetailsRepository.GetMany(g => g.TransId == TransId).ToList();

            if (u.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C14001_InterestCalculationDetails, C14001_InterestCalculationDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                return iMapper.Map<List<C14001_InterestCalculationDetails>, List<C14001_InterestCalculationDetailsEntity>>(u.ToList());
            }
            return null;
        }

        #endregion Select

        public C14001_InterestCalculationDetailsEntity GetInterestCalculationDetailsById(string TransId)
        {
            // GetByID receives the parameter named TransId, and a null from it becomes a null
            // result.
            var objDetails = _unitOfWork.C14001_InterestCalculationDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C14001_InterestCalculationDetails, C14001_InterestCalculationDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C14001_InterestCalculationDetails, C14001_InterestCalculationDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateInterestCalculationDetails(string CompanyId, C14001_InterestCalculationDetailsEntity AddressInfoDetailsEntity)
        {
            bool result = false;
            if (AddressInfoDetailsEntity != null)
            {
                // The row to change is found by passing CompanyId to GetByID. A null entity or a
                // missing row gives false, and nothing is saved.
                var objDetails = _unitOfWork.C14001_InterestCalculationDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C14001_InterestCalculationDetailsEntity, DataModel.C14001_InterestCalculationDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Copies the entity's same-named properties onto the loaded object in place,
                    // so Update and Save act on the instance GetByID returned. For example, an
                    // entity whose NetInterest differs from the stored value replaces it.
                    mapper.Map(AddressInfoDetailsEntity, objDetails);
                    _unitOfWork.C14001_InterestCalculationDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // false covers both a null entity and a GetByID miss, so callers cannot tell the two
            // apart from this value.
            return result;
        }
    }
}

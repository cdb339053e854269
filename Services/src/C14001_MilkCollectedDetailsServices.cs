/*
 * Saves, reads and deletes milk collection rows, each holding an account, customer name, quantity
 * received, three amounts, a total, a city and a RowId under a TransId. Like the interest
 * calculation service, single inserts copy fields by hand, while list inserts and reads map with
 * AutoMapper configurations built per call. Every write ends with Save on the unit of work taken
 * from UnitOfWorkOBJ._unitOfWork.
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
    /// Begin/ Purpose: To perform the MilkCollected Information Save details,
    /// Retrieve details,Delete details and on based on criteria  </summary>
    public class C14001_MilkCollectedDetailsServices : I14001_MilkCollectedDetailsServices
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every method of this class.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C14001_MilkCollectedDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region Create 

        public string CreateMilkCollectedDetails(C14001_MilkCollectedDetailsEntity MilkCollectedDetailsEntity)
        {
            // Ten properties are copied by hand. Total is stored as given and is not recomputed
            // from Amount1 to Amount3.
            C14001_MilkCollectedDetails lg = new C14001_MilkCollectedDetails()
            {
                TransId= MilkCollectedDetailsEntity.TransId,
                 AccountNo= MilkCollectedDetailsEntity.AccountNo,
                  CustomerName= MilkCollectedDetailsEntity.CustomerName,
                   QuantityReceived= MilkCollectedDetailsEntity.QuantityReceived,
                    Amount1= MilkCollectedDetailsEntity.Amount1,
                     Amount2= MilkCollectedDetailsEntity.Amount2,
                      Amount3= MilkCollectedDetailsEntity.Amount3,
                      Total= MilkCollectedDetailsEntity.Total,
                      City= MilkCollectedDetailsEntity.City,
                      RowId= MilkCollectedDetailsEntity.RowId
            };

            _unitOfWork.C14001_MilkCollectedDetailsRepository.Insert(lg);
            _unitOfWork.Save();

            return lg.TransId;

        }


        public bool CreateMilkCollectedDetails(List<C14001_MilkCollectedDetailsEntity> lstMilkCollectedDetailsEntity)
        {
            // ToList throws on a null list. An empty list skips both insert and Save, yet the
            // method still returns true.
            List<C14001_MilkCollectedDetailsEntity> l = lstMilkCollectedDetailsEntity.ToList();
            if (l.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    // Properties are paired by name, so this path and the hand copy above must be
                    // kept in step when either type changes.
                    cfg.CreateMap<C14001_MilkCollectedDetailsEntity, C14001_MilkCollectedDetails>();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                var result = iMapper.Map<List<C14001_MilkCollectedDetailsEntity>, List<C14001_MilkCollectedDetails>>(l);

                _unitOfWork.C14001_MilkCollectedDetailsRepository.InsertMultiple(result);
                _unitOfWork.Save();
            }
            return true;
        }



        #endregion Create 


        #region Delete
        public bool DeleteMilkCollectedDetails(string MasterId)
        {
            bool returnvalue = false;

            // The parameter named MasterId is matched against TransId, and only the empty string
            // is refused.
            if (MasterId != string.Empty)
            {
                var storedRows = _unitOfWork.C14001_MilkCollectedDetailsRepository.GetMany(p => p.TransId == MasterId);
                if (storedRows != null)
                {
                    _unitOfWork.C14001_MilkCollectedDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    // true once a non-null result has been deleted and saved, whether or not it
                    // held rows.
                    returnvalue = true;
                }

            }
            return returnvalue;
        }

        #endregion Delete

        #region Select

        public IEnumerable<C14001_MilkCollectedDetailsEntity> GetAllMilkCollectedDetails()
        {

            // Reads every row before mapping.
            List<C14001_MilkCollectedDetails> u = _unitOfWork.C14001_MilkCollectedDetailsRepository.GetAll().ToList();

            if (u.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C14001_MilkCollectedDetails, C14001_MilkCollectedDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                return iMapper.Map<List<C14001_MilkCollectedDetails>, List<C14001_MilkCollectedDetailsEntity>>(u);
            }
            // Returns null, not an empty sequence, when nothing is stored.
            return null;
        }

        public IEnumerable<C14001_MilkCollectedDetailsEntity> GetMilkCollectedDetails(string MasterId)
        {
            // Matches MasterId against TransId as the delete does, and returns null when no row
            // carries that TransId.
            List<C14001_MilkCollectedDetails> u = _unitOfWork.C14001_MilkCollectedDetailsRepository.GetMany(g => g.TransId == MasterId).ToList();

            if (u.Any())
            {
                var mapperConfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C14001_MilkCollectedDetails, C14001_MilkCollectedDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = mapperConfig.CreateMapper();
                return iMapper.Map<List<C14001_MilkCollectedDetails>, List<C14001_MilkCollectedDetailsEntity>>(u.ToList());
            }
            return null;
        }

        #endregion Select
    }
}

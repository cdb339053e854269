/*
 * Reads and writes C13001_LoanOtherDetails rows through the shared unit of work, converting
 * between the Entities type and the DataModel type. A single create copies fields by hand. A bulk
 * create, and every read, uses an AutoMapper configuration built inside the call. Delete finds
 * rows by TransId, while read-by-id and update look a row up by primary key through GetByID. Each
 * method that changes data calls _unitOfWork.Save() right after its repository call, so every
 * public call stores its own changes.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
   public  class C13001_LoanOtherDetailsServices:I13001_LoanOtherDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

       
        public C13001_LoanOtherDetailsServices( )
        {
            // The instance comes from the static DataModel.UnitOfWork.UnitOfWorkOBJ member. This
            // service therefore stages and saves its changes on the same unit of work object as
            // the other services that read that member.
            _unitOfWork =DataModel.UnitOfWork.UnitOfWorkOBJ. _unitOfWork;
        }


        /// <summary>
        /// Bulk insert: AutoMapper turns each entity into a DataModel row by matching property
        /// names, and all rows go in with one Save. It returns true whenever it finishes, even for
        /// an empty list, where nothing is mapped or saved.
        /// </summary>
        public bool CreateLoanOtherDetails(List<C13001_LoanOtherDetailsEntity> lstLoanOtherDetails)

        {
            var CompVals =lstLoanOtherDetails.ToList();
            if (CompVals.Any())
            {
                var dataModel = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOtherDetailsEntity, C13001_LoanOtherDetails>();
                }).CreateMapper().Map<List<C13001_LoanOtherDetailsEntity>, List<C13001_LoanOtherDetails>>(CompVals);

                _unitOfWork.C13001_LoanOtherDetailsRepository.InsertMultiple(dataModel);
                _unitOfWork.Save();
            }
            return true;

        }

        /// <summary>
        /// Single insert copies exactly the nine properties listed below. A property added to the
        /// entity is not stored by this overload unless it is also added to the initializer.
        /// </summary>
        public string CreateLoanOtherDetails(C13001_LoanOtherDetailsEntity LoanOtherDetailsEntity)
        {
            C13001_LoanOtherDetails c13001_LoanOtherDetails = new C13001_LoanOtherDetails()
            {
                TransId= LoanOtherDetailsEntity.TransId,
                BodySerialNumber = LoanOtherDetailsEntity.BodySerialNumber,
                Account= LoanOtherDetailsEntity.Account,
                MemberNumber= LoanOtherDetailsEntity.MemberNumber,
                Amount= LoanOtherDetailsEntity.Amount,
                AlreadyAdjusted= LoanOtherDetailsEntity.AlreadyAdjusted,
                AdjustedAmount= LoanOtherDetailsEntity.AdjustedAmount,
                Executive= LoanOtherDetailsEntity.Executive,
                RowId = LoanOtherDetailsEntity.RowId


        };

            _unitOfWork.C13001_LoanOtherDetailsRepository.Insert(c13001_LoanOtherDetails);
            _unitOfWork.Save();

            return c13001_LoanOtherDetails.TransId;
        }

        /// <summary>
        /// Removes every row whose TransId equals Id, which is a transaction id and not a primary
        /// key. An empty string returns false without querying the repository.
        /// </summary>
        public bool DeleteLoanOtherDetails(string Id)
        {
            bool retVal = false;
            if (Id != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_LoanOtherDetailsRepository.GetMany(p => p.TransId == Id);
                if (storedRows != null)
                {
                    _unitOfWork.C13001_LoanOtherDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    retVal = true;
                }
            }

            return retVal;
        }

        
        /// <summary>
        /// The whole table is read into memory by ToList before mapping. An empty table gives null
        /// rather than an empty sequence, so callers have to check for null.
        /// </summary>
        public IEnumerable<C13001_LoanOtherDetailsEntity> GetAllLoanOtherDetails()
        {
            var CompVals =_unitOfWork.C13001_LoanOtherDetailsRepository.GetAll().ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOtherDetails, C13001_LoanOtherDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOtherDetails>, List<C13001_LoanOtherDetailsEntity>>(CompVals);
            }
            else
            {
               
                return null;
            }
        }

        /// <summary>
        /// For example, three stored rows with TransId "T1" come back as three entities in the
        /// order the query produced them, and a TransId with no rows gives null.
        /// </summary>
        public IEnumerable<C13001_LoanOtherDetailsEntity> GetLoanOtherDetails(string TransId)
        {
            var CompVals = _unitOfWork.C13001_LoanOtherDetailsRepository.GetMany(p=>p.TransId== TransId).ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanOtherDetails, C13001_LoanOtherDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanOtherDetails>, List<C13001_LoanOtherDetailsEntity>>(CompVals.ToList());
            }
            else
            {

                return null;
            }
        }

        public C13001_LoanOtherDetailsEntity GetLoanOtherDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_LoanOtherDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanOtherDetails, C13001_LoanOtherDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanOtherDetails, C13001_LoanOtherDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateLoanOtherDetails(string CompanyId, C13001_LoanOtherDetailsEntity LoanOtherDetailsEntity)
        {
            bool result = false;
            if (LoanOtherDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanOtherDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanOtherDetailsEntity, DataModel.C13001_LoanOtherDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Map(source, destination) copies the entity's name-matched properties onto
                    // the object GetByID returned instead of creating a new one. That same loaded
                    // object is then passed to Update.
                    mapper.Map(LoanOtherDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoanOtherDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}

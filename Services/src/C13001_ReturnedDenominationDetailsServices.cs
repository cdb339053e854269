/*
 * Handles rows of Notes, NoOfNotes and Total tied to a TransId through the unit of work taken from
 * UnitOfWorkOBJ. A single record is built field by field, a list is converted with an AutoMapper
 * map made on the spot, and each write path makes one Save call. Reads return mapped Entities
 * objects or null when no rows match, and deletion clears the rows for one TransId.
 */
namespace Services
{
    using DataModel.UnitOfWork;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using DataModel;
    using Entities;

    public class C13001_ReturnedDenominationDetailsServices : IC13001_ReturnedDenominationDetailsServices
    {
        // Reference Object
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Constructor
        /// </summary>
        public C13001_ReturnedDenominationDetailsServices()
        {
            // Reads the static UnitOfWorkOBJ._unitOfWork instead of creating a unit of work, so
            // its state is whatever that member holds.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Returns true whether or not anything was inserted: an empty list skips the write, and a
        /// list of two entities becomes two rows added by InsertMultiple and saved once.
        /// </summary>
        public bool CreateReturnedDenominationDetailsList(List<C13001_ReturnedDenominationDetailsEntity> lstransactionDenominationDetailsEntity)
        {
            List<C13001_ReturnedDenominationDetailsEntity> transactiondenominationdetails = lstransactionDenominationDetailsEntity.ToList();

            if (transactiondenominationdetails.Any())
            {
                // Only properties with matching names move from entity to row; row members with no
                // match keep their default values.
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReturnedDenominationDetailsEntity, C13001_ReturnedDenominationDetails>());
                IMapper mapper = config.CreateMapper();
                List<C13001_ReturnedDenominationDetails> list = mapper.Map<List<C13001_ReturnedDenominationDetailsEntity>, List<C13001_ReturnedDenominationDetails>>(transactiondenominationdetails);

               
                _unitOfWork.C13001_ReturnedDenominationDetailsRepository.InsertMultiple(list);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Builds the row from four fields, inserts and saves it immediately, then returns its
        /// TransId.
        /// </summary>
        public string CreateReturnedDenominationDetails(C13001_ReturnedDenominationDetailsEntity ReturnedDenominationDetailssEntity)
        {
            var denominationDetails = new C13001_ReturnedDenominationDetails
            {

                TransId= ReturnedDenominationDetailssEntity.TransId,
                Notes=ReturnedDenominationDetailssEntity.Notes,
                NoOfNotes= ReturnedDenominationDetailssEntity.NoOfNotes,
                Total= ReturnedDenominationDetailssEntity.Total
               
            };
            _unitOfWork.C13001_ReturnedDenominationDetailsRepository.Insert(denominationDetails);
            _unitOfWork.Save();
            return denominationDetails.TransId;
        }

        public bool DeleteReturnedDenominationDetails(string  TransId)
        {
            var denominationDetails = false;
            // A null TransId passes this check, since only the empty string is filtered out before
            // the query.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_ReturnedDenominationDetailsRepository.GetMany(p => p.TransId == TransId);
                // The flag becomes true after the fetched rows are deleted and saved in one step.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_ReturnedDenominationDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    denominationDetails = true; // Operation Success
                }
            }
            return denominationDetails;
        }

        public IEnumerable<C13001_ReturnedDenominationDetailsEntity> GetAllReturnedDenominationDetails()
        {
            List<C13001_ReturnedDenominationDetails> denominationDetails = _unitOfWork.C13001_ReturnedDenominationDetailsRepository.GetAll().ToList();

            if (denominationDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReturnedDenominationDetails, C13001_ReturnedDenominationDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_ReturnedDenominationDetails>, List<C13001_ReturnedDenominationDetailsEntity>>(denominationDetails);
                return list;
            }

            // No rows in the table gives null, so callers test for null before iterating.
            return null;
        }

        /// <summary>
        /// Return filter data based on the TransId
        /// </summary>
        /// <param name="TransId"></param>
        /// <returns></returns>
        public IEnumerable<C13001_ReturnedDenominationDetailsEntity> GetReturnedDenominationDetails(string TransId)
        {
            // The GetMany result is materialised with ToList so Any and the mapping work on the
            // same fetched rows; no match yields null.
            List<C13001_ReturnedDenominationDetails> ReturnedDenominationDetails = _unitOfWork.C13001_ReturnedDenominationDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

            if (ReturnedDenominationDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReturnedDenominationDetails, C13001_ReturnedDenominationDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_ReturnedDenominationDetails>, List<C13001_ReturnedDenominationDetailsEntity>>(ReturnedDenominationDetails.ToList());
                return list;
            }

            return null;
        }
    }
}

/*
 * Keeps rows of Notes, NoOfNotes and Total by TransId through the unit of work shared via
 * UnitOfWorkOBJ. Writes turn Entities objects into DataModel rows, by hand for one record or with
 * AutoMapper for a list, then insert them and call Save once. Reads map rows back with a mapper
 * built on each call and return null rather than an empty sequence when nothing is found. Deletion
 * removes the rows sharing a TransId in one Save.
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

    public class C13001_ReceivedDenominationDetailsServices : IC13001_ReceivedDenominationDetailsServices
    {
        // Reference Object
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Constructor
        /// </summary>
        public C13001_ReceivedDenominationDetailsServices()
        {
            // The unit of work is not created here but read from the static
            // UnitOfWorkOBJ._unitOfWork, so this service uses whatever instance that member holds
            // at construction.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// An empty list skips mapping and writing yet still returns true, so true does not show
        /// that anything was stored; three entities become three rows inserted with a single Save.
        /// </summary>
        public bool CreateReceivedDenominationDetailsList(List<C13001_ReceivedDenominationDetailsEntity> lstransactionDenominationDetailsEntity)
        {
            // ToList throws ArgumentNullException on a null argument, so callers pass a list even
            // when it is empty.
            List<C13001_ReceivedDenominationDetailsEntity> transactiondenominationdetails = lstransactionDenominationDetailsEntity.ToList();

            if (transactiondenominationdetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReceivedDenominationDetailsEntity, C13001_ReceivedDenominationDetails>());
                IMapper mapper = config.CreateMapper();
                List<C13001_ReceivedDenominationDetails> list = mapper.Map<List<C13001_ReceivedDenominationDetailsEntity>, List<C13001_ReceivedDenominationDetails>>(transactiondenominationdetails);


                _unitOfWork.C13001_ReceivedDenominationDetailsRepository.InsertMultiple(list);
                _unitOfWork.Save();
            }
            return true;
        }

        public string CreateReceivedDenominationDetails(C13001_ReceivedDenominationDetailsEntity ReturnedDenominationDetailssEntity)
        {
            // Copies the four fields by hand into a new row, inserts it and saves at once; the
            // TransId handed back is read from that row after Save.
            var denominationDetails = new C13001_ReceivedDenominationDetails
            {

                TransId = ReturnedDenominationDetailssEntity.TransId,
                Notes = ReturnedDenominationDetailssEntity.Notes,
                NoOfNotes = ReturnedDenominationDetailssEntity.NoOfNotes,
                Total = ReturnedDenominationDetailssEntity.Total

            };
            _unitOfWork.C13001_ReceivedDenominationDetailsRepository.Insert(denominationDetails);
            _unitOfWork.Save();
            return denominationDetails.TransId;
        }

        public bool DeleteReceivedDenominationDetails(string TransId)
        {
            var denominationDetails = false;
            // Only the empty string skips the lookup; null is not equal to string.Empty and goes
            // on to the query.
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_ReceivedDenominationDetailsRepository.GetMany(p => p.TransId == TransId);
                // The result turns true once the non-null query result has gone to Deletemuliple
                // and been saved, so the rows matched by TransId leave in that one Save.
                if (storedRows != null)
                {
                    _unitOfWork.C13001_ReceivedDenominationDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    denominationDetails = true; // Operation Success
                }
            }
            return denominationDetails;
        }

        public IEnumerable<C13001_ReceivedDenominationDetailsEntity> GetAllReceivedDenominationDetails()
        {
            List<C13001_ReceivedDenominationDetails> denominationDetails = _unitOfWork.C13001_ReceivedDenominationDetailsRepository.GetAll().ToList();

            if (denominationDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReceivedDenominationDetails, C13001_ReceivedDenominationDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_ReceivedDenominationDetails>, List<C13001_ReceivedDenominationDetailsEntity>>(denominationDetails);
                return list;
            }

            // Null, not an empty sequence, comes back when the table is empty, so callers check
            // for null before enumerating.
            return null;
        }

        public IEnumerable<C13001_ReceivedDenominationDetailsEntity> GetReceivedDenominationDetails(string TransId)
        {
            List<C13001_ReceivedDenominationDetails> ReturnedDenominationDetails = _unitOfWork.C13001_ReceivedDenominationDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

            if (ReturnedDenominationDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ReceivedDenominationDetails, C13001_ReceivedDenominationDetailsEntity>().ReverseMap());
                IMapper mapper = config.CreateMapper();
                var list = mapper.Map<List<C13001_ReceivedDenominationDetails>, List<C13001_ReceivedDenominationDetailsEntity>>(ReturnedDenominationDetails.ToList());
                return list;
            }

            return null;
        }
    }
}

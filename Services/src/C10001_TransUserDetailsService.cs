/*
 * Links between a TransId and a UserId are stored, removed, read and changed through the shared
 * unit of work's C10001_TransUserDetailsRepository. Each write goes through the repository and
 * calls Save in the same call. Deletes come in two forms: one removes only the exact TransId and
 * UserId pairs given, and the other removes every link for a TransId. Reads convert rows with an
 * AutoMapper configuration built per call and return null when nothing is found.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Services
{
    public class C10001_TransUserDetailsService : IC10001_TransUserDetailsService
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_TransUserDetailsService()
        {
            // Reads the UnitOfWorkOBJ._unitOfWork member that it shares with the other services
            // here.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /*Create Trans User Details*/
        public string CreateTransUserDetails(C10001_TransUserDetailsEntity TransUserDetailsEntity)
        {

            C10001_TransUserDetails _TransUserDetails = new C10001_TransUserDetails()
            {
                TransId = TransUserDetailsEntity.TransId,
                UserId = TransUserDetailsEntity.UserId,
            };
            _unitOfWork.C10001_TransUserDetailsRepository.Insert(_TransUserDetails);
            _unitOfWork.Save();
            return _TransUserDetails.TransId;

        }

        /*Create Trans User Details with list*/
        public bool CreateTransUserDetails(List<C10001_TransUserDetailsEntity> lstTransUserDetailsEntity)
        {
            // ToList throws on a null list. An empty one returns true without inserting.
            List<C10001_TransUserDetailsEntity> _lstTransUserDetailsEntity = lstTransUserDetailsEntity.ToList();
            if (_lstTransUserDetailsEntity.Any())
            {
                List<C10001_TransUserDetails> _lstTransUserDetails = new MapperConfiguration(cfg => cfg.CreateMap<C10001_TransUserDetailsEntity, C10001_TransUserDetails>()).CreateMapper().Map<List<C10001_TransUserDetailsEntity>, List<C10001_TransUserDetails>>(_lstTransUserDetailsEntity);
                _unitOfWork.C10001_TransUserDetailsRepository.InsertMultiple(_lstTransUserDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        /*Delete Trans User Details*/
        public bool DeleteTransUserDetails(List<C10001_TransUserDetailsEntity> lstTransUserDetailsEntity)
        {
            bool IsDeleted = false;
            List<C10001_TransUserDetailsEntity> _lstTransUserDetailsEntity = lstTransUserDetailsEntity.ToList();
            if (_lstTransUserDetailsEntity.Any())
            {
                // A row is chosen only when both its TransId and UserId equal those of one input
                // entity. For example, input (T1, U1) removes the row (T1, U1) but leaves (T1,
                // U2).
                List<C10001_TransUserDetails> _lstTransUserDetails = _unitOfWork.C10001_TransUserDetailsRepository.GetMany(p => _lstTransUserDetailsEntity.Any(e => e.TransId == p.TransId && e.UserId == p.UserId)).ToList();
                _unitOfWork.C10001_TransUserDetailsRepository.Deletemuliple(_lstTransUserDetails);
                _unitOfWork.Save();
                // True is set once the input is non-empty, even if no stored pair matched.
                IsDeleted = true;
            }
            return IsDeleted;
        }

        /*Delete Trans User Details*/
        public bool DeleteTransUserDetails(string TransId)
        {
            bool IsDeleted = false;
            // Null passes this check; only the empty string is refused. Every link for the TransId
            // is removed, and true follows from any non-null GetMany result.
            if (TransId != string.Empty)
            {
                IEnumerable<C10001_TransUserDetails> _lstTransUserDetails = _unitOfWork.C10001_TransUserDetailsRepository.GetMany(p => p.TransId == TransId);
                if (_lstTransUserDetails != null)
                {
                    _unitOfWork.C10001_TransUserDetailsRepository.Deletemuliple(_lstTransUserDetails);
                    _unitOfWork.Save();
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }

        /*Get Trans User Details */
        public IEnumerable<C10001_TransUserDetailsEntity> GetTransUserDetails()
        {
            var _lstTransUserDetails = _unitOfWork.C10001_TransUserDetailsRepository.GetAll();
            if (_lstTransUserDetails.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_TransUserDetails, C10001_TransUserDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C10001_TransUserDetails>, List<C10001_TransUserDetailsEntity>>(_lstTransUserDetails.ToList());
            }
            return null;
        }

        /*Get Trans User Details by Id*/
        public C10001_TransUserDetailsEntity GetTransUserDetailsById(string TransId)
        {
            // GetByID receives the TransId as its key and gives a single object or null, whereas
            // the pair delete treats TransId and UserId together.
            var _TransUserDetails = _unitOfWork.C10001_TransUserDetailsRepository.GetByID(TransId);
            if (_TransUserDetails != null)
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_TransUserDetails, C10001_TransUserDetailsEntity>().ReverseMap()).CreateMapper().Map<C10001_TransUserDetails, C10001_TransUserDetailsEntity>(_TransUserDetails);
            }
            return null;
        }

        public bool UpdateTransUserDetails(string TransId, C10001_TransUserDetailsEntity TransUserDetailsEntity)
        {
            bool result = false;
            if (TransUserDetailsEntity != null)
            {
                // The stored object is fetched by the TransId argument and then overwritten from
                // the entity, so the entity decides the values written, TransId included. A null
                // entity, or no stored object, returns false.
                var objDetails = _unitOfWork.C10001_TransUserDetailsRepository.GetByID(TransId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_TransUserDetailsEntity, DataModel.C10001_TransUserDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping with a destination copies onto the fetched object instead of
                    // creating a new one; that same object is then passed to Update and Save.
                    mapper.Map(TransUserDetailsEntity, objDetails);
                    _unitOfWork.C10001_TransUserDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }    
}

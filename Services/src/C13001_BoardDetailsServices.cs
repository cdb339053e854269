/*
 * Saves, reads and updates board-detail rows holding meeting and declaration data, converting
 * between C13001_BoardDetailsEntity and the C13001_BoardDetails row type. Every method uses the
 * UnitOfWork shared through the static UnitOfWorkOBJ, and each write ends with its own Save call.
 * TransId groups rows for delete and the filtered read, while GetByID reaches a single row by the
 * repository's key for the single read and the update. Reads return null rather than an empty
 * sequence when nothing is found.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_BoardDetailsServices : I13001_BoardDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from the shared static holder; this class never creates or
        /// disposes one of its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_BoardDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies the nine fields one by one into a new row, inserts it and saves at once, then
        /// returns the TransId the caller supplied.
        /// </summary>
        public string CreateBoardDetail(C13001_BoardDetailsEntity BoardsDetailsEntity)
        {
            var v13001BoardDetails = new C13001_BoardDetails()
            {
                TransId = BoardsDetailsEntity.TransId,
                MeetingDate = BoardsDetailsEntity.MeetingDate,
                Details = BoardsDetailsEntity.Details,
                DeclarationAmount = BoardsDetailsEntity.DeclarationAmount,
                CreditLimitNo = BoardsDetailsEntity.CreditLimitNo,
                DeclarationDate = BoardsDetailsEntity.DeclarationDate,
                LoanApplicationNo = BoardsDetailsEntity.LoanApplicationNo,
                DrawalNo = BoardsDetailsEntity.DrawalNo,
                DeclarationNo = BoardsDetailsEntity.DeclarationNo
            };
            _unitOfWork.C13001_BoardDetailsRepository.Insert(v13001BoardDetails);
            _unitOfWork.Save();
            return v13001BoardDetails.TransId;
        }
        public bool CreateBoardDetail(List<C13001_BoardDetailsEntity> lstBoardsDetailsEntity)
        {
            // ToList throws on a null list; an empty list writes nothing but the method still
            // returns true.
            var lstv13001BoardsDetailsEntity = lstBoardsDetailsEntity.ToList();
            if (lstv13001BoardsDetailsEntity.Any())
            {
                // AutoMapper pairs properties by matching names, and this configuration is rebuilt
                // on every call.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_BoardDetailsEntity, C13001_BoardDetails>());
                var mapper = config.CreateMapper();
                var lstv13001BoardsDetails = mapper.Map<List<C13001_BoardDetailsEntity>, List<C13001_BoardDetails>>(lstv13001BoardsDetailsEntity);
                _unitOfWork.C13001_BoardDetailsRepository.InsertMultiple(lstv13001BoardsDetails);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteBoardDetails(string Id)
        {
            bool result = false;
            // Only the empty string is rejected, leaving result false; otherwise every row with
            // that TransId is removed under one Save and true is returned whatever the number of
            // rows removed.
            if (Id != string.Empty)
            {
                var v13001BoardDetails = _unitOfWork.C13001_BoardDetailsRepository.GetMany(p => p.TransId == Id);
                if (v13001BoardDetails != null)
                {
                    _unitOfWork.C13001_BoardDetailsRepository.Deletemuliple(v13001BoardDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
        public IEnumerable<C13001_BoardDetailsEntity> GetAllBoardDetails()
        {
            // Reads the whole table into memory; an empty table gives null, so callers must test
            // for null.
            var findv13001BoardDetails = _unitOfWork.C13001_BoardDetailsRepository.GetAll().ToList();
            if (findv13001BoardDetails.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_BoardDetails, C13001_BoardDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001BoardsDetails = mapper.Map<List<C13001_BoardDetails>, List<C13001_BoardDetailsEntity>>(findv13001BoardDetails);
                return lstv13001BoardsDetails;
            }
            return null;
        }
        public IEnumerable<C13001_BoardDetailsEntity> GetBoardDetails(string TransId)
        {
            // Unlike the other filtered reads, this loads every row with GetAll and only then
            // filters by TransId in memory, so the cost grows with the whole table rather than
            // with the matches; no match returns null.
            var v13001BoardDetails = _unitOfWork.C13001_BoardDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (v13001BoardDetails.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_BoardDetails, C13001_BoardDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001BoardDetails = mapper.Map<List<C13001_BoardDetails>, List<C13001_BoardDetailsEntity>>(v13001BoardDetails.ToList());
                return lstv13001BoardDetails;
            }
            return null;
        }

        public C13001_BoardDetailsEntity GetBoardDetailById(string Id)
        {
            // Fetches one row by the repository key, not by TransId, and returns null when that
            // key is unknown.
            var objDetails = _unitOfWork.C13001_BoardDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_BoardDetails, C13001_BoardDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_BoardDetails, C13001_BoardDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is used as the repository key for the lookup; a null entity or an unknown key
        /// leaves the store unchanged and returns false.
        /// </summary>
        public bool UpdateBoardDetails(string CompanyId, C13001_BoardDetailsEntity BoardDetailsEntity)
        {
            bool result = false;
            if (BoardDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_BoardDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_BoardDetailsEntity, DataModel.C13001_BoardDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Writes every same-named property of the entity onto the stored row in place;
                    // AutoMapper copies nulls as well, so fields left null in the entity overwrite
                    // stored values.
                    mapper.Map(BoardDetailsEntity, objDetails);
                    _unitOfWork.C13001_BoardDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}

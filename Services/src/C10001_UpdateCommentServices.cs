/*
 * Comments recorded against a TransId and a TransType, with a ModifiedDate, are created, deleted,
 * read and edited through the shared unit of work's C10001_UpdateCommentRepository. Single writes
 * copy four fields by hand, while the list insert and every read convert with an AutoMapper
 * configuration built on each call. Deletes, single reads and edits find a comment by handing its
 * id to GetByID, so they act on one object at a time. Each write calls Save before returning, and
 * reads return null when nothing is found.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;


namespace Services
{
    public class C10001_UpdateCommentServices :IUpdateCommentService
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_UpdateCommentServices()
        {
            // The unit of work comes from the UnitOfWorkOBJ._unitOfWork member that the other
            // services here also read.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /*Create Update Comments */
        public string CreateUpdateComments(C10001_UpdateCommentEntity UpdateCommentEntity)
        {

            // TransId, Comment, ModifiedDate and TransType are the only fields set, and the
            // TransId returned is read from this object after Save.
            C10001_UpdateComment _UpdateComment = new C10001_UpdateComment()
            {
                TransId = UpdateCommentEntity.TransId,
                Comment = UpdateCommentEntity.Comment,
                ModifiedDate = UpdateCommentEntity.ModifiedDate,
                TransType = UpdateCommentEntity.TransType
            };
            _unitOfWork.C10001_UpdateCommentRepository.Insert(_UpdateComment);
            _unitOfWork.Save();
            return _UpdateComment.TransId;

        }

        /*Create Update Comments with list*/
        public bool CreateUpdateComments(List<C10001_UpdateCommentEntity> lstUpdateCommentEntity)
        {
            // ToList throws on a null list. An empty list still returns true with nothing
            // inserted.
            List<C10001_UpdateCommentEntity> _lstUpdateCommentEntity = lstUpdateCommentEntity.ToList();
            if (_lstUpdateCommentEntity.Any())
            {
                List<C10001_UpdateComment> _lstUpdateComment = new MapperConfiguration(cfg => cfg.CreateMap<C10001_UpdateCommentEntity, C10001_UpdateComment>()).CreateMapper().Map<List<C10001_UpdateCommentEntity>, List<C10001_UpdateComment>>(_lstUpdateCommentEntity);
                _unitOfWork.C10001_UpdateCommentRepository.InsertMultiple(_lstUpdateComment);
                _unitOfWork.Save();
            }
            return true;
        }

        /*Delete Update Comments */
        public bool DeleteUpdateComments(string Id)
        {
            bool IsDeleted = false;
            // Null passes and only the empty string is refused; false also comes back when GetByID
            // finds nothing.
            if (Id != string.Empty)
            {
                C10001_UpdateComment _UpdateComment = _unitOfWork.C10001_UpdateCommentRepository.GetByID(Id);
                if (_UpdateComment != null)
                {
                    _unitOfWork.C10001_UpdateCommentRepository.Delete(_UpdateComment);
                    _unitOfWork.Save();
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }

        /*Get All Update Comments */
        public IEnumerable<C10001_UpdateCommentEntity> GetAllupdateComments()
        {
            var _lstUpdateComment = _unitOfWork.C10001_UpdateCommentRepository.GetAll();
            // With an empty table, null is returned rather than an empty list, so callers must
            // test for null.
            if (_lstUpdateComment.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_UpdateComment, C10001_UpdateCommentEntity>().ReverseMap()).CreateMapper().Map<List<C10001_UpdateComment>, List<C10001_UpdateCommentEntity>>(_lstUpdateComment.ToList());
            }
            return null;
        }

        /*Get Update Comments By Id */
        public C10001_UpdateCommentEntity GetUpdateCommentsBYId(string Id)
        {
            var _UpdateComment = _unitOfWork.C10001_UpdateCommentRepository.GetByID(Id);
            if (_UpdateComment != null)
            {
                // GetByID yields one object or null, so a null result skips mapping and reaches
                // the null return.
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_UpdateComment, C10001_UpdateCommentEntity>().ReverseMap()).CreateMapper().Map<C10001_UpdateComment, C10001_UpdateCommentEntity>(_UpdateComment);
            }
            return null;
        }

        /*Get Update Comments Details*/
        public IEnumerable<C10001_UpdateCommentEntity> GetUpdateCommentsDetails(string TransactionType, string UserId)
        {
            // Matches TransType with TransactionType; UserId is not applied, as the table has no user
            // column. It also loads the whole table before filtering.
            var _UpdateComment = _unitOfWork.C10001_UpdateCommentRepository.GetAll().ToList().Where(p => p.TransType == TransactionType).ToList();
            // An empty match gives null, the same convention as the other reads.
            if (_UpdateComment.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_UpdateComment, C10001_UpdateCommentEntity>().ReverseMap()).CreateMapper().Map<List<C10001_UpdateComment>, List<C10001_UpdateCommentEntity>>(_UpdateComment.ToList());
            }
            return null;
        }

        /*Update Updatecomments */
        public bool UpdateCommentsupdate(string TransId, C10001_UpdateCommentEntity UpdateCommentEntity)
        {
            bool IsUpdated = false;

            // A null entity returns false without any lookup.
            if (UpdateCommentEntity != null)
            {
                // The comment is fetched by the TransId argument, but its TransId is then set from
                // the entity. For example, an argument of A with an entity TransId of B leaves the
                // fetched comment carrying B.
                C10001_UpdateComment _UpdateComment = _unitOfWork.C10001_UpdateCommentRepository.GetByID(TransId);
                if (_UpdateComment != null)
                {
                    _UpdateComment.TransId = UpdateCommentEntity.TransId;
                    _UpdateComment.Comment = UpdateCommentEntity.Comment;
                    _UpdateComment.ModifiedDate = UpdateCommentEntity.ModifiedDate;
                    _UpdateComment.TransType = UpdateCommentEntity.TransType;
                    _unitOfWork.C10001_UpdateCommentRepository.Update(_UpdateComment);
                    _unitOfWork.Save();
                    IsUpdated = true;
                }
            }
            return IsUpdated;
        }

        



    }
}

/*
 * Stores, reads, updates and deletes comment rows for transactions, copying between the Entities
 * DTO and the DataModel row. The copy is done either field by field or with an AutoMapper mapper
 * built on each call. Every write goes through the unit of work taken in the constructor and is
 * followed at once by Save, so each call commits on its own. Reads return null rather than an
 * empty list when nothing matches. Deletes report true once GetMany returns a non-null collection,
 * whether or not it held rows.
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
    /// Comment lines for a transaction, up to five comment fields per row, keyed by TransId.
    /// </summary>
    public class C10001_CommentsDetailsServices : ICommentsDetailsServices
    {
        /// <summary>
        /// Read from the static UnitOfWorkOBJ._unitOfWork at construction, so this service works on
        /// whatever instance that field held at that moment, the same one other services read.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        #region Constructor
        public C10001_CommentsDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        #endregion

        #region Create Comment
        /// <summary>
        /// Explicit interface implementation, so it can only be called through
        /// ICommentsDetailsServices.
        /// </summary>
        string ICommentsDetailsServices.CreateCommentsDetail(C10001_Comments_DetailsEntity commentsDetailsEntity)
        {
            // Eight fields are copied by hand. Any other property of the new row stays at its
            // default.
            var CommentsEntity = new DataModel.C10001_CommentsDetails()
            {
                TransId = commentsDetailsEntity.TransId,
                Comment1 = commentsDetailsEntity.Comment1,
                Comment2 = commentsDetailsEntity.Comment2,
                Comment3 = commentsDetailsEntity.Comment3,
                Comment4 = commentsDetailsEntity.Comment4,
                Comment5 = commentsDetailsEntity.Comment5,
                BodySerialNo = commentsDetailsEntity.BodySerialNo,
                RowId = commentsDetailsEntity.RowId
            };
            _unitOfWork.C10001_Comments_Details_TableDetailRepository.Insert(CommentsEntity);
            _unitOfWork.Save();
            // The result is the row's TransId, the key that groups all comment lines of one
            // transaction. RowId and BodySerialNo are not returned.
            return CommentsEntity.TransId;
        }
        #endregion

        #region Create Multiple Comments 
        public bool CreateCommentsDetail(List<Entities.C10001_Comments_DetailsEntity> lstcommentsDetailsEntity)
        {
            // With no rows nothing is saved, but the result is still true.
            var lstEntities = lstcommentsDetailsEntity.ToList();
            if (lstEntities.Any())
            {
                // A new MapperConfiguration is built on every call. It copies properties whose
                // names match between the two types, so a property present on only one side is not
                // set.
                var CommentsEntity = new MapperConfiguration(cfg => cfg.CreateMap<C10001_Comments_DetailsEntity, DataModel.C10001_CommentsDetails>())
                             .CreateMapper().Map<List<C10001_Comments_DetailsEntity>, List<DataModel.C10001_CommentsDetails>>(lstEntities);
                // InsertMultiple adds every row, and the single Save that follows commits them
                // together.
                _unitOfWork.C10001_Comments_Details_TableDetailRepository.InsertMultiple(CommentsEntity);
                _unitOfWork.Save();
            }

            return true;
        }
        #endregion

        #region
        bool ICommentsDetailsServices.DeleteComponentDetails(string Id)
        {
            bool IsDelete = false;
            // A null id passes this check; only the empty string returns false without querying.
            if (Id != string.Empty)
            {
                // GetMany matches every row of the transaction, so all of its comment lines are
                // removed together.
                var getCommentsDetails = _unitOfWork.C10001_Comments_Details_TableDetailRepository.GetMany(p => p.TransId == Id);
                // Only null is tested. A TransId with no rows still leads to Deletemuliple on an
                // empty set, a Save and a true result.
                if (getCommentsDetails != null)
                {
                    _unitOfWork.C10001_Comments_Details_TableDetailRepository.Deletemuliple(getCommentsDetails);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }
        #endregion

        #region
        /// <summary>
        /// Returns null rather than an empty sequence when the table has no rows, so callers must
        /// check for null before enumerating.
        /// </summary>
        IEnumerable<C10001_Comments_DetailsEntity> ICommentsDetailsServices.GetAllCommentDetails()
        {
            var commentsList = _unitOfWork.C10001_Comments_Details_TableDetailRepository.GetAll().ToList();
            if (commentsList.Any())
            {
                // ReverseMap also registers the entity-to-row direction, which this method does
                // not use.
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_CommentsDetails, C10001_Comments_DetailsEntity>().ReverseMap())
                     .CreateMapper().Map<List<C10001_CommentsDetails>, List<C10001_Comments_DetailsEntity>>(commentsList);
            }
            return null;
        }
        #endregion

        #region GetCommentsTableDetails
        IEnumerable<C10001_Comments_DetailsEntity> ICommentsDetailsServices.GetCommentDetails(string TransId)
        {
            // GetAll().ToList() loads every comment row into memory before filtering by TransId,
            // so the filter runs in memory and not in the database.
            var CommentsList = _unitOfWork.C10001_Comments_Details_TableDetailRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (CommentsList.Any())
            {
                // Applies the same mapping as GetAllCommentDetails to the filtered list. A TransId
                // with no rows returns null.
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_CommentsDetails, C10001_Comments_DetailsEntity>().ReverseMap())
                     .CreateMapper().Map<List<C10001_CommentsDetails>, List<C10001_Comments_DetailsEntity>>(CommentsList.ToList());
            }
            return null;
        }
        #endregion

        public C10001_Comments_DetailsEntity GetCommentDetailById(string Id)
        {
            // GetByID looks the row up by primary key, so Id must be given in the key's form. A
            // missing row returns null.
            var objDetails = _unitOfWork.C10001_Comments_Details_TableDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_CommentsDetails, C10001_Comments_DetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_CommentsDetails, C10001_Comments_DetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is passed to GetByID as the comment row's primary key. Returns false when the
        /// entity is null or no row has that key.
        /// </summary>
        public bool UpdateCommentDetails(string CompanyId, C10001_Comments_DetailsEntity commentsDetailsEntity)
        {
            bool result = false;
            if (commentsDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_Comments_Details_TableDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_Comments_DetailsEntity, DataModel.C10001_CommentsDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping into the loaded row overwrites every property whose name matches
                    // with the entity's value, nulls included, so a partly filled entity clears
                    // the fields it leaves out.
                    mapper.Map(commentsDetailsEntity, objDetails);
                    _unitOfWork.C10001_Comments_Details_TableDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}

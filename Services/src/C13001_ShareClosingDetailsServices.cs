/*
 * Stores and reads share-closing detail rows through a unit of work, converting between the
 * Entities type and the DataModel row type. The single insert copies fields by hand. The batch
 * insert and both reads build an AutoMapper configuration on each call and map properties by
 * matching names. Each write calls Save right after its repository change, so every method commits
 * its own work. Rows are grouped by TransId: the keyed read and the delete act on all rows sharing
 * one TransId, and both reads return null, not an empty sequence, when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using DataModel;
using AutoMapper;

namespace Services
{
   public class C13001_ShareClosingDetailsServices : I13001_ShareClosingDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from the static member of UnitOfWorkOBJ, so every service
        /// built this way works through whatever unit of work that member holds at construction
        /// time.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        public C13001_ShareClosingDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateShareClosingDetails(Entities.C13001_ShareClosingDetailsEntity ShareClosingDetailsEntity)
        {
            // Only the properties listed here are carried over from the entity; any other property
            // of the row keeps its default value.
            C13001_ShareClosingDetails ShareClosingDetailsDB = new C13001_ShareClosingDetails
            {
                TransId = ShareClosingDetailsEntity.TransId,
                RowId=ShareClosingDetailsEntity.RowId,
                BodySerialNo=ShareClosingDetailsEntity.BodySerialNo,
                MemberNo = ShareClosingDetailsEntity.MemberNo,
                CustomerName = ShareClosingDetailsEntity.CustomerName,
                Category = ShareClosingDetailsEntity.Category,
                AvailableShares = ShareClosingDetailsEntity.AvailableShares,
                WithdrawShares = ShareClosingDetailsEntity.WithdrawShares,
                ShareValue = ShareClosingDetailsEntity.ShareValue,
                PostAccount = ShareClosingDetailsEntity.PostAccount,
                AccountNo = ShareClosingDetailsEntity.AccountNo,
                CustomerCode=ShareClosingDetailsEntity.CustomerCode
            };
            this._unitOfWork.C13001_ShareClosingDetailsRepository.Insert(ShareClosingDetailsDB);
            this._unitOfWork.Save();
            // The value returned is the TransId copied from the input entity, read back after Save
            // has run.
            return ShareClosingDetailsDB.TransId;
        }


        public bool CreateShareClosingDetails(List<Entities.C13001_ShareClosingDetailsEntity> lstShareClosingDetailsEntity)
        {
            // ToList gives a separate list to map; a null argument throws here, before anything is
            // queued or saved.
            List<Entities.C13001_ShareClosingDetailsEntity> lstShareClosingDetails = lstShareClosingDetailsEntity.ToList();
            // With an empty list nothing is mapped or saved, yet the method still returns true, so
            // true does not mean rows were written.
            if (lstShareClosingDetails.Any())
            {

                // Built on each call; the map runs one way only, entity to row, pairing properties
                // by name.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<Entities.C13001_ShareClosingDetailsEntity, C13001_ShareClosingDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                List<DataModel.C13001_ShareClosingDetails> lstDM =
                iMapper.Map<List<Entities.C13001_ShareClosingDetailsEntity>, List<DataModel.C13001_ShareClosingDetails>>(lstShareClosingDetails);

                // All mapped rows are queued together and committed by the single Save that
                // follows.
                this._unitOfWork.C13001_ShareClosingDetailsRepository.InsertMultiple(lstDM);
                this._unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteShareClosingDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is turned away here, returning false without any query.
            if (TransId != string.Empty)
            {
                IEnumerable<C13001_ShareClosingDetails> ShareClosingDetailsDB = this._unitOfWork.C13001_ShareClosingDetailsRepository.GetMany(p => p.TransId == TransId);
                if (ShareClosingDetailsDB != null)
                {
                    // Every row with this TransId is removed in one call and committed by one
                    // Save; result becomes true whenever GetMany hands back a sequence, even an
                    // empty one.
                    this._unitOfWork.C13001_ShareClosingDetailsRepository.Deletemuliple(ShareClosingDetailsDB);
                    this._unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<Entities.C13001_ShareClosingDetailsEntity> GetAllShareClosingDetails()
        {
            // ToList runs the query once, so Any and the mapping both work on the same loaded
            // rows.
            var response = this._unitOfWork.C13001_ShareClosingDetailsRepository.GetAll().ToList();
            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ShareClosingDetails, Entities.C13001_ShareClosingDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C13001_ShareClosingDetails>, List<Entities.C13001_ShareClosingDetailsEntity>>(response);

                return result;
            }
            // An empty table yields null rather than an empty sequence, so callers must check for
            // null.
            return null;
        }

        public IEnumerable<Entities.C13001_ShareClosingDetailsEntity> GetShareClosingDetails(string TransId)
        {
            // Gathers every row whose TransId equals the argument; a TransId stored on three rows
            // comes back as a list of three entities, and one stored on none gives null.
            var response = this._unitOfWork.C13001_ShareClosingDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

           
            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ShareClosingDetails, Entities.C13001_ShareClosingDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C13001_ShareClosingDetails>, List<Entities.C13001_ShareClosingDetailsEntity>>(response.ToList());

                return result;
            }
            return null;
        }

    }
}

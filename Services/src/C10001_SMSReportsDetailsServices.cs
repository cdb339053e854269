/*
 * Stores and reads SMS report template rows through the repository on the unit of work taken from
 * UnitOfWorkOBJ. Create and update copy fields by hand, while reads map rows to entities with an
 * AutoMapper configuration built on each call and matched by member name. Rows are selected by
 * CompanyID for the company delete, by Report, ReportType and MessageType for the filtered reads
 * and message delete, and by primary key for update. Each write that reaches the repository calls
 * Save at once, and because other services take the same unit of work, that Save also commits
 * whatever they have queued. Read methods return null instead of an empty list when nothing
 * matches.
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
    /// Holds SMS templates per report, with up to three message, phone number and master-type sets.
    /// </summary>
    public class C10001_SMSReportsDetailsServices : ISMSReportsDetailsServices
    {

        /// <summary>
        /// Captured once in the constructor, so a later change to UnitOfWorkOBJ._unitOfWork does
        /// not reach a service that already exists.
        /// </summary>
        readonly private UnitOfWork _unitOfWork;
        public C10001_SMSReportsDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateSMSReportsDetails(C10001_SMSReportsDetailsEntity SMSReportsDetailsEntity)
        {
            // Fields are copied one by one, so a property added to both types is not stored unless
            // it is listed here and in UpdateSMSReportsDetails. A null argument throws here before
            // anything is inserted.
            var dataentity = new C10001_SMSReportsDetails()
            {
                CompanyID = SMSReportsDetailsEntity.CompanyID,
                Report = SMSReportsDetailsEntity.Report,
                ReportType = SMSReportsDetailsEntity.ReportType,
                Message = SMSReportsDetailsEntity.Message,
                PhoneNo = SMSReportsDetailsEntity.PhoneNo,
                MasterType = SMSReportsDetailsEntity.MasterType,
                MessageType = SMSReportsDetailsEntity.MessageType,
                Message1 = SMSReportsDetailsEntity.Message1,
                PhoneNo1 = SMSReportsDetailsEntity.PhoneNo1,
                MasterType1 = SMSReportsDetailsEntity.MasterType1,
                Message2 = SMSReportsDetailsEntity.Message2,
                PhoneNo2 = SMSReportsDetailsEntity.PhoneNo2,
                MasterType2 = SMSReportsDetailsEntity.MasterType2,
                IsDPhone1 = SMSReportsDetailsEntity.IsDPhone1,
                IsDPhone2 = SMSReportsDetailsEntity.IsDPhone2,
                IsDPhone3 = SMSReportsDetailsEntity.IsDPhone3,
                SetLanguage = SMSReportsDetailsEntity.SetLanguage,
            };

            _unitOfWork.C10001_SMSReportsDetailsRepository.Insert(dataentity);
            // Commits at once; a failure in Save throws out of this method, and the insert stays
            // queued on the shared unit of work.
            _unitOfWork.Save();
            // Returns the CompanyID that was passed in, not a generated key.
            return dataentity.CompanyID;
        }


        /// <summary>
        /// Deletes every template for the company; true even when no row matched, since only null
        /// is tested.
        /// </summary>
        public bool DeleteSMSReportsDetails(string Companyid)
        {
            bool retValue = false;
            // Only the empty string is refused, so a null id reaches the query and is compared
            // against CompanyID as null.
            if (Companyid != string.Empty)
            {
                var SMSReportsDetailsEnts = _unitOfWork.C10001_SMSReportsDetailsRepository.GetMany(p => p.CompanyID == Companyid);
                if (SMSReportsDetailsEnts != null)
                {
                    // All rows matched for the company are removed and committed in a single Save.
                    _unitOfWork.C10001_SMSReportsDetailsRepository.Deletemuliple(SMSReportsDetailsEnts);
                    _unitOfWork.Save();
                    retValue = true;
                }
            }
            return retValue;

        }


        /// <summary>
        /// Only ReportName is checked for empty; ReportType and MessageType are compared exactly as
        /// given, even when empty.
        /// </summary>
        public bool DeleteSMSReportsMessageDetails(string ReportName, string ReportType, string MessageType)
        {
            bool retValue = false;
            if (ReportName != string.Empty)
            {
                // The match is exact on all three values, so for example ("Sales", "Daily", "")
                // removes only rows whose MessageType is the empty string, not every message type
                // of that report.
                var SMSReportsDetailsEnts = _unitOfWork.C10001_SMSReportsDetailsRepository.GetMany(p => p.Report == ReportName && p.ReportType == ReportType && p.MessageType==MessageType);
                if (SMSReportsDetailsEnts != null)
                {
                    _unitOfWork.C10001_SMSReportsDetailsRepository.Deletemuliple(SMSReportsDetailsEnts);
                    _unitOfWork.Save();
                    // True means the delete ran, not that any row was removed.
                    retValue = true;
                }
            }
            return retValue;

        }

        public IEnumerable<C10001_SMSReportsDetailsEntity> GetAllSMSReportsDetails()
        {

            // Reads the whole table into memory before mapping.
            var storedRows = _unitOfWork.C10001_SMSReportsDetailsRepository.GetAll().ToList();
            if (storedRows.Any())
            {
                // ReverseMap also registers entity-to-row mapping, which this method does not use.
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_SMSReportsDetails, C10001_SMSReportsDetailsEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<C10001_SMSReportsDetails>, List<C10001_SMSReportsDetailsEntity>>(storedRows);
            }
            // Callers must check for null, since an empty table gives null rather than an empty
            // sequence.
            return null;
        }

        /// <summary>
        /// Despite the parameter name, this matches the Report column, not CompanyID.
        /// </summary>
        public IEnumerable<C10001_SMSReportsDetailsEntity> GetSMSReportsDetails(string Companyid)
        {
            // The query is materialised before mapping so that Any does not run it a second time.
            var Ents = _unitOfWork.C10001_SMSReportsDetailsRepository.GetMany(p => p.Report == Companyid).ToList();
            // No match gives null, so an unknown report name and an empty table look the same to
            // the caller.
            if (Ents.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_SMSReportsDetails, C10001_SMSReportsDetailsEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<C10001_SMSReportsDetails>, List<C10001_SMSReportsDetailsEntity>>(Ents.ToList());
            }
            return null;
        }
        

        public IEnumerable<C10001_SMSReportsDetailsEntity> GetSMSReportsMessageDetails(string Report, string ReportType, string MessageType)
        {

            // Unlike the delete with the same filter, no argument is checked for empty, so
            // ("Sales", "Daily", "Welcome") returns only rows equal on all three, while the
            // two-argument overload would also return other message types.
            var Ents = _unitOfWork.C10001_SMSReportsDetailsRepository.GetMany(p => p.Report == Report && p.ReportType == ReportType && p.MessageType==MessageType).ToList();
            if (Ents.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_SMSReportsDetails, C10001_SMSReportsDetailsEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<C10001_SMSReportsDetails>, List<C10001_SMSReportsDetailsEntity>>(Ents.ToList());
            }
            return null;
        }

        /// <summary>
        /// Returns templates of every MessageType for the report and report type.
        /// </summary>
        public IEnumerable<C10001_SMSReportsDetailsEntity> GetSMSReportsMessageDetails(string Report, string ReportType)
        {
            // The same query without the MessageType condition, so this can return several
            // templates for one report.
            var Ents = _unitOfWork.C10001_SMSReportsDetailsRepository.GetMany(p => p.Report == Report && p.ReportType == ReportType).ToList();
            if (Ents.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_SMSReportsDetails, C10001_SMSReportsDetailsEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<C10001_SMSReportsDetails>, List<C10001_SMSReportsDetailsEntity>>(Ents.ToList());
            }
            return null;
        }

        /// <summary>
        /// The row is found by primary key from Transaction; MessageType is not used for the
        /// lookup.
        /// </summary>
        public bool UpdateSMSReportsDetails(string Transaction, string MessageType, C10001_SMSReportsDetailsEntity SMSReportsDetailsEntity)
        {
            bool retValue = false;
            if (SMSReportsDetailsEntity != null)
            {
                // Transaction is passed as the primary key value, so GetByID finds at most one
                // row.
                var Ents = _unitOfWork.C10001_SMSReportsDetailsRepository.GetByID(Transaction);
                // An unknown key leaves the result false without touching the database.
                if (Ents != null)
                {
                    // CompanyID is overwritten too, so an update can move a row to another company
                    // and change what DeleteSMSReportsDetails later removes.
                    Ents.CompanyID = SMSReportsDetailsEntity.CompanyID;
                    Ents.Report = SMSReportsDetailsEntity.Report;
                    Ents.ReportType = SMSReportsDetailsEntity.ReportType;
                    Ents.Message = SMSReportsDetailsEntity.Message;
                    Ents.PhoneNo = SMSReportsDetailsEntity.PhoneNo;
                    Ents.MasterType = SMSReportsDetailsEntity.MasterType;
                    Ents.MessageType = SMSReportsDetailsEntity.MessageType;
                    Ents.Message1 = SMSReportsDetailsEntity.Message1;
                    Ents.PhoneNo1 = SMSReportsDetailsEntity.PhoneNo1;
                    Ents.MasterType1 = SMSReportsDetailsEntity.MasterType1;
                    Ents.Message2 = SMSReportsDetailsEntity.Message2;
                    Ents.PhoneNo2 = SMSReportsDetailsEntity.PhoneNo2;
                    Ents.MasterType2 = SMSReportsDetailsEntity.MasterType2;
                    Ents.IsDPhone1 = SMSReportsDetailsEntity.IsDPhone1;
                    Ents.IsDPhone2 = SMSReportsDetailsEntity.IsDPhone2;
                    Ents.IsDPhone3 = SMSReportsDetailsEntity.IsDPhone3;
                    Ents.SetLanguage = SMSReportsDetailsEntity.SetLanguage;
                    // Marks the tracked row as changed and commits; true is returned only when the
                    // entity is not null and the row exists.
                    _unitOfWork.C10001_SMSReportsDetailsRepository.Update(Ents);
                    _unitOfWork.Save();
                    retValue = true;
                }
            }
            return retValue;
        }
    }

}

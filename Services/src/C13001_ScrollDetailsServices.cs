/*
 * Stores, removes and reads scroll detail rows through a repository on a unit of work, converting
 * between the entity type callers pass in and the data model type the repository holds. Writes
 * copy entity fields into data model objects, by hand for one row and with AutoMapper for a list,
 * and call Save inside the same method. Reads filter by transaction id, by transaction id plus
 * body name, or by date and user. They return mapped entity lists or a single scroll number, and
 * null rather than an empty result when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using Entities;
using AutoMapper;
using DataModel;


namespace Services
{
    public class C13001_ScrollDetailsServices : I13001_ScrollDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C13001_ScrollDetailsServices()
        {
            // Every instance takes the unit of work held in the static UnitOfWorkOBJ field at
            // construction, so all services built from that field share one unit of work and its
            // repositories.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateScrollDetails(C13001_ScrollDetailsEntity ScrollDetailsEntity)
        {
            // Only the properties listed here are copied; any other property of the data model
            // object keeps its default value.
            DataModel.C13001_ScrollDetails objScrollDetails = new DataModel.C13001_ScrollDetails
            {
                TransId = ScrollDetailsEntity.TransId,
                Date = ScrollDetailsEntity.Date,
                ScrollNo = ScrollDetailsEntity.ScrollNo,
                Account = ScrollDetailsEntity.Account,
                ContraAccount = ScrollDetailsEntity.ContraAccount,
                Debit = ScrollDetailsEntity.Debit,
                Credit = ScrollDetailsEntity.Credit,
                RowId = ScrollDetailsEntity.RowId,
                AccountNo = ScrollDetailsEntity.AccountNo,
                Customer = ScrollDetailsEntity.Customer,
                AccountBranch = ScrollDetailsEntity.AccountBranch,
                BodyName = ScrollDetailsEntity.BodyName
            };
            _unitOfWork.C13001_ScrollDetailsRepository.Insert(objScrollDetails);
              _unitOfWork.Save();
              // The result is the row's TransId read from the object after Save, converted to a
              // string.
              return (objScrollDetails.TransId.ToString());
        }

        public bool CreateScrollDetails(List<C13001_ScrollDetailsEntity> lstScrollDetailsEntity)
        {
            // ToList copies the caller's list, so a null argument throws ArgumentNullException
            // here instead of producing false.
            List<C13001_ScrollDetailsEntity> Cur = lstScrollDetailsEntity.ToList();
            if (Cur.Any())
            {
                // The mapping configuration is rebuilt on every call, and CreateMap pairs
                // properties whose names match between the two types.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_ScrollDetailsEntity, DataModel.C13001_ScrollDetails>();
                });
                var mapper = config.CreateMapper();
                var entities = mapper.Map<List<C13001_ScrollDetailsEntity>, List<DataModel.C13001_ScrollDetails>>(Cur);
                _unitOfWork.C13001_ScrollDetailsRepository.InsertMultiple(entities);
                _unitOfWork.Save();
            }
            // An empty list writes nothing and still returns true, so true only means that no
            // exception was raised.
            return true;
        }

        public bool DeleteTScrollDetails(string TransId)
        {
            bool status = false;
            // An empty TransId skips the query and returns false; a null TransId passes this check
            // and goes on to the query.
            if(TransId != string.Empty)
            {
              var objTScrollDetails = _unitOfWork.C13001_ScrollDetailsRepository.GetMany(p => p.TransId == TransId);
              if (objTScrollDetails != null)
              {
              _unitOfWork.C13001_ScrollDetailsRepository.Deletemuliple(objTScrollDetails);
              _unitOfWork.Save();
              // status records that the delete and Save ran, not how many rows matched TransId.
              status = true;
                              
               }
                }
                return (status);
            

        }

        public IEnumerable<C13001_ScrollDetailsEntity> GetAllScrollDetails()
        {
            List<DataModel.C13001_ScrollDetails> cur = _unitOfWork.C13001_ScrollDetailsRepository.GetAll().ToList();
            if (cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                // ReverseMap also registers the entity-to-data-model direction, which this method
                // does not use.
                cfg.CreateMap<DataModel.C13001_ScrollDetails, C13001_ScrollDetailsEntity>().ReverseMap();
                });
            var mapper = config.CreateMapper();
            var mCur = mapper.Map<List<DataModel.C13001_ScrollDetails>, List<C13001_ScrollDetailsEntity>>(cur.ToList());
            return mCur;
            }
            else
            {
                // No rows gives null rather than an empty sequence, so callers must check for null
                // before enumerating.
                return null;
            }
       
        }

        public IEnumerable<C13001_ScrollDetailsEntity> GetScrollDetails(string transId)
        {
            List<DataModel.C13001_ScrollDetails> cur = _unitOfWork.C13001_ScrollDetailsRepository.GetMany(p => p.TransId == transId).ToList();
            if(cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ScrollDetails, C13001_ScrollDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                var mCur = mapper.Map<List<DataModel.C13001_ScrollDetails>, List<C13001_ScrollDetailsEntity>>(cur.ToList());
                return mCur;
            }
            else
            {
                return null;
            }
        }

        public int? GettingScrollDetails(string transId)
        {

            List<DataModel.C13001_ScrollDetails> cur = _unitOfWork.C13001_ScrollDetailsRepository.GetMany(p => p.TransId == transId).ToList();
            if (cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                cfg.CreateMap<DataModel.C13001_ScrollDetails,C13001_ScrollDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                var mCur = mapper.Map<List<DataModel.C13001_ScrollDetails>, List<C13001_ScrollDetailsEntity>>(cur.ToList());
                // The whole match list is mapped, but only the first row's ScrollNo is returned,
                // in the order GetMany yields rows; for matches with scroll numbers 4 then 7 the
                // result is 4.
                return mCur.First().ScrollNo;
            }
            else
            {
                return null;
            }
        }

        public int? GettingScrollDetails(string transId,string BodyName)
        {

            // Both TransId and BodyName must match; apart from that the method works like the
            // one-argument overload.
            List<DataModel.C13001_ScrollDetails> cur = _unitOfWork.C13001_ScrollDetailsRepository.GetMany(p => p.TransId == transId && p.BodyName == BodyName ).ToList();
            if (cur.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                cfg.CreateMap<DataModel.C13001_ScrollDetails,C13001_ScrollDetailsEntity>().ReverseMap();
                });
                var mapper = config.CreateMapper();
                var mCur = mapper.Map<List<DataModel.C13001_ScrollDetails>, List<C13001_ScrollDetailsEntity>>(cur.ToList());
                return mCur.First().ScrollNo;
            }
            else
            {
                return null;
            }
        }
        public int? GetScrollDetails(string USerId, DateTime dtdate)
        {
            // Only the argument is cut back to midnight by .Date; stored Date values are compared
            // unchanged.
            var scrollRows = _unitOfWork.C13001_ScrollDetailsRepository.GetMany(p => (p.Date==dtdate.Date)).ToList();
            var UserId = _unitOfWork.C10001_TransUserDetailsRepository.GetMany(b => b.UserId == USerId).ToList();
            // Both sets are already in memory, so this query pairs every transaction of the user
            // with every scroll row of that day and keeps the scroll numbers whose TransId appears
            // among the user's transactions.
            var Data = (from s in UserId
                        from ss in scrollRows
                        where ss.TransId == s.TransId
                        select new { ss.ScrollNo }).ToList();


            if (Data != null && Data.Any())
            {
                // Example: the user owns transactions A and B, and that day's rows are A with
                // scroll 3, B with scroll 5 and another user's C with scroll 9; the result is 5.
                return Data.Max(p => p.ScrollNo);
            }
            else
            {
                return null;
            }
        }
    }
}

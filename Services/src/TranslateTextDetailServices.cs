/*
 * Stores and looks up translated display text, where each record links an OriginalName to a
 * DisplayName for a CompanyName. Methods use the UnitOfWork copied from UnitOfWorkOBJ in the
 * constructor, and each write is followed by Save. Lookup and delete match OriginalName in any
 * letter case by lowering both sides, while delete also requires CompanyName to match exactly.
 * Reads map records to TranslateTextDetailsEntity with an AutoMapper configuration built on each
 * call, and they return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using Entities;
using DataModel;

namespace Services
{
    public class TranslateTextDetailServices: ITranslateTextDetailServices
    {

        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Constructor
        /// </summary>
        public TranslateTextDetailServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// To Create TranslateTextDetail
        /// </summary>
        /// <param name="translateTextDetailsEntity">Objetct of TranslateTextDetailsEntity</param>
        /// <returns></returns>
        public string CreateTranslateTextDetails(TranslateTextDetailsEntity translateTextDetailsEntity)
        {

            // Only three fields are copied, and the method returns the saved OriginalName, which
            // is the caller's value.
            TranslateTextDetail _translateTextDetail = new TranslateTextDetail()
            {
                CompanyName = translateTextDetailsEntity.CompanyName,
                OriginalName = translateTextDetailsEntity.OriginalName,
                DisplayName = translateTextDetailsEntity.DisplayName
            };

            this._unitOfWork.TranslateTextDetailRepository.Insert(_translateTextDetail);
            this._unitOfWork.Save();

            return _translateTextDetail.OriginalName;
        }
        /// <summary>
        /// To Get All TranslateTextDetails
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TranslateTextDetailsEntity> GetAllTranslateTextDetails()
        {
            var _TranslateTextDetail = _unitOfWork.TranslateTextDetailRepository.GetAll().ToList();
            if (_TranslateTextDetail.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<TranslateTextDetail, TranslateTextDetailsEntity>().ReverseMap(); }).CreateMapper();

                return _mapper.Map<List<TranslateTextDetail>, List<TranslateTextDetailsEntity>>(_TranslateTextDetail);
            }
            return null;
        }
        /// <summary>
        /// To Get the TranslateTextDetails by Passing OriginalName
        /// </summary>
        /// <param name="OriginalName"></param>
        /// <returns></returns>
        public IEnumerable<TranslateTextDetailsEntity> GetTranslateTextDetails(string OriginalName)
        {
            // Lowering both sides makes "Save" and "SAVE" match, and every record with that name
            // is returned, whatever its company.
            var _tranlateText = _unitOfWork.TranslateTextDetailRepository.GetMany(p => p.OriginalName.ToLower() == OriginalName.ToLower()).ToList();

            if (_tranlateText.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<TranslateTextDetail, TranslateTextDetailsEntity>().ReverseMap(); }).CreateMapper();
                return _mapper.Map<List<TranslateTextDetail>, List<TranslateTextDetailsEntity>>(_tranlateText.ToList());
            }

            return null;
        }

        /// <summary>
        /// To Delete TranslateTextDetails
        /// </summary>
        /// <param name="originalName"></param>
        /// <param name="CompanyName"></param>
        /// <returns></returns>
        public bool DeleteTranslateTextDetails(string originalName, string CompanyName)
        {
            bool _result = false;
            // Both arguments must be non-empty; otherwise the method returns false without
            // querying.
            if (originalName != string.Empty && CompanyName != string.Empty)
            {
                // Matches every record with this name, in any letter case, for the one company
                // given, so several records can be removed in one call.
                var _tranlateText = this._unitOfWork.TranslateTextDetailRepository
                    .GetMany(p => p.OriginalName.ToLower() == originalName.ToLower() && p.CompanyName==CompanyName);

                // Only a null result from GetMany is tested here; whether any record matched is
                // not checked before Deletemuliple and Save.
                if (_tranlateText != null)
                {
                    this._unitOfWork.TranslateTextDetailRepository.Deletemuliple(_tranlateText);
                    this._unitOfWork.Save();
                    _result = true;
                }
            }
            return _result;
        }

        public bool UpdateTranslateTextDetails(string Id, TranslateTextDetailsEntity translateTextDetailsEntity)
        {
            bool result = false;
            if (translateTextDetailsEntity != null)
            {
                // Id is given to GetByID as a string, and with no record for it the method returns
                // false.
                var objDetails = _unitOfWork.TranslateTextDetailRepository.GetByID(Id);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        // Map copies the entity's same-named properties, CompanyName, OriginalName
                        // and DisplayName among them, onto the loaded record before Update and
                        // Save.
                        cfg.CreateMap<TranslateTextDetailsEntity, DataModel.TranslateTextDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(translateTextDetailsEntity, objDetails);
                    _unitOfWork.TranslateTextDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}

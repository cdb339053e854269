/*
 * Declares the contract for C10001_ImagesEntity records. They are looked up by Id, listed by
 * TransId or in full, created singly or as a List, updated with a CompanyId and deleted by Id.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;


namespace Services
{
    public interface IImagesServices
    {
      C10001_ImagesEntity GetImagesById(string Id);
    IEnumerable<C10001_ImagesEntity> GetImageDetails(string TransId);
    IEnumerable<C10001_ImagesEntity> GetAllImageDetails();
    string CreateImageDetail(C10001_ImagesEntity ImageDetailsEntity);
    bool UpdateImageDetails(string CompanyId, C10001_ImagesEntity ImageDetailsEntity);
     bool DeleteImageDetails(string Id);
  /// <summary>
  /// Returns bool for a List, while the single create returns a string.
  /// </summary>
  bool CreateImageDetail(List<C10001_ImagesEntity> lstImageDetailsEntity);
    }
}

/*
 * ServiceDefaults is an empty class with no fields or methods.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Data.SqlClient;

namespace Services
{
    public class ServiceDefaults
    {
    }

 
}

/*
 * Holds an interest amount and its account for one transaction; the amount is nullable and there
 * is no behaviour.
 */
using Entities;

namespace DataModel
{
   public class C13001_DailyFinanceDetails
    {
       

       public string TransId{get;set;}
       public decimal? InterestAmount{get;set;}
       public string InterestAccount{get;set;}

    }
}

/*
 * Bundles the values of a login check into one object. Every value is a plain string, including
 * Date, so nothing is parsed here.
 */
using System;

namespace Entities
{
    public class CheckLoginUserDetailsEntity
    {
        public string Action { get; set; }
        public string CompanyId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string UserId { get; set; }
        public string MId { get; set; }
        public string Date { get; set; }
    }
}

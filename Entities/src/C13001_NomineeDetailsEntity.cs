/*
 * Holds one nominee's details against a transaction id.
 */
using System;

namespace Entities
{
    public class C13001_NomineeDetailsEntity
    {
        public string TransId { get; set; }
        public string NomineeName { get; set; }
        /// <summary>
        /// Age and DateOfBirth are stored separately and nothing keeps them in step; an unset
        /// DateOfBirth reads as DateTime.MinValue.
        /// </summary>
        public int Age { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string RelationName { get; set; }
        public string Other1 { get; set; }
        public string Other2 { get; set; }
        public string Salutation { get; set; }
    }
}

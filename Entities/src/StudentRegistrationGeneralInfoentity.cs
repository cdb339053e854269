/*
 * Holds a student's general registration details: name parts, birth place and date, an id, and
 * class, section and admission strings. Only DateOfBirth is a value type, so it reads
 * DateTime.MinValue until set.
 */
using System;

namespace Entities
{
    public class StudentRegistrationGeneralInfoentity
    {
        public string StudentName { get; set; }
        public string FatherName { get; set; }
        public string LastName { get; set; }
        public string BirthPlace { get; set; }
        public string StudentID { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string Medeum { get; set; }
        public string Section { get; set; }
        public string TutionType { get; set; }
        public string AdmissionType { get; set; }
        public string StudentType { get; set; }
        public string Class { get; set; }
    }
}

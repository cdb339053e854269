/*
 * Header data for a meeting record; the dates and member count are strings, so no date or number
 * parsing happens here.
 */
namespace Entities
{
    public class C13001_MeetingMinutesInfoEntity
    {
        public string TransId
        { get; set; }

        public string StartDate
        { get; set; }

        public string EndDate
        { get; set; }

        public string DocumentName
        { get; set; }

        public string MeetingType
        { get; set; }

        public string NumberOfMembers
        { get; set; }

        public string QuorumObserver
        { get; set; }
        /// <summary>
        /// Document holds raw file bytes next to DocumentName, and the array reference is shared
        /// with whoever set it.
        /// </summary>
        public byte[] Document
        { get; set; }
    }
}

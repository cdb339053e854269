/*
 * Stores a replacement label and a translated text for one menu id.
 */
namespace DataModel
{
  public  class C10001_MenuRenameDetails
    {
        public long Id { get; set; }
        public string MenuId { get; set; }
        public string Rename { get; set; }
        public string TanslateText { get; set; }
    }
}

/*
 * Maps a MenuId to a renamed label and its translated text.
 */
namespace Entities
{
    public class C10001_MenuRenameDetailsEntity
    {
        public string MenuId { get; set; }
        public string Rename { get; set; }
        public string TanslateText { get; set; }
    }
}

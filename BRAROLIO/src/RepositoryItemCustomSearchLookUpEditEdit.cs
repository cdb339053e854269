/*
 * Registers the custom search lookup editor under CustomEditName in the DevExpress editor
 * registry, and carries the UpdateDisplayFilter event that the editor raises through
 * RaiseUpdateDisplayFilter.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace BRAROLIO
{
    /// <summary>
    /// The repository item of CustomSearchLookUpEditEdit: a search lookup whose display filter
    /// handlers may rewrite the typed text.
    /// </summary>
    public class RepositoryItemCustomSearchLookUpEditEdit : RepositoryItemSearchLookUpEdit
    {
        public const string CustomEditName = "CustomSearchLookUpEditEdit";

        /// <summary>
        /// The static constructor runs the registration before the type is first used.
        /// </summary>
        static RepositoryItemCustomSearchLookUpEditEdit()
        {
            RegisterCustomSearchLookUpEditEdit();
        }

        public static void RegisterCustomSearchLookUpEditEdit()
        {
            // The Contains check keeps repeated calls from adding the name twice. The entry ties
            // the name to the editor type, this repository type, the search view info and a
            // button-edit painter.
            if (!EditorRegistrationInfo.Default.Editors.Contains(CustomEditName))
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomSearchLookUpEditEdit),
                    typeof(RepositoryItemCustomSearchLookUpEditEdit), typeof(SearchLookUpEditBaseViewInfo), new ButtonEditPainter(), true));
        }

        public event UpdateDisplayFilterHandler UpdateDisplayFilter;

        /// <summary>
        /// Does nothing when no handler is attached, and handlers receive this repository item as
        /// the sender.
        /// </summary>
        public void RaiseUpdateDisplayFilter(DisplayFilterEventArgs e)
        {
            if (UpdateDisplayFilter != null)
                UpdateDisplayFilter(this, e);
        }
    }
}

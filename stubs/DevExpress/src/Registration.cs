// Stand-in for DevExpress.XtraEditors.Registrator (the table of editor kinds: which repository item an
// editor of a given EditorTypeName takes), the painter and view info types named in a registration
// (DevExpress.XtraEditors.Drawing, DevExpress.XtraEditors.ViewInfo; nothing is painted from them).
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.ButtonEditPainter painter, bool designTimeVisible)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
        }

        internal string Name { get; }
        internal Type EditorType { get; }
        internal Type PropertiesType { get; }
    }

    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        public bool Contains(string name) => this.Any(i => i.Name == name);

        internal EditorClassInfo this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ButtonEditPainter
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class SearchLookUpEditBaseViewInfo
    {
    }
}

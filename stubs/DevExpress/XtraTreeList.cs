// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls. The tree list holds its columns and format rules; it draws nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    public class TreeList : EditorContainer
    {
        private readonly TreeListColumnCollection columns = new TreeListColumnCollection();
        private readonly List<TreeListFormatRule> formatRules = new List<TreeListFormatRule>();

        public TreeListColumnCollection Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// A plain List here, where DevExpress exposes a TreeListFormatRuleCollection; rules added
        /// to it are only stored, so no formatting from them reaches any cell.
        /// </summary>
        public List<TreeListFormatRule> FormatRules
        {
            get { return formatRules; }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn()
        {
            AllowEdit = true;
            AllowSort = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowSort { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn
    {
        private readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();

        public TreeListColumn()
        {
            VisibleIndex = -1;
            Width = 75;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string ColumnEditName { get; set; }
        public ColumnSortOrder SortOrder { get; set; }

        public TreeListOptionsColumn OptionsColumn
        {
            get { return optionsColumn; }
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        // The column bound to this field, or null.
        public TreeListColumn this[string fieldName]
        {
            get { return Items.FirstOrDefault(c => c.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    // Held, not drawn.
    public class TreeListFormatRule
    {
        public string Name { get; set; }
        public TreeListColumn Column { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    // Named only by using lines in the project.
    public class TreeListNode
    {
    }
}

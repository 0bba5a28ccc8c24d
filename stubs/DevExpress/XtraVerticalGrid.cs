// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls. Rows hold their settings and value.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public object Value { get; set; }
    }

    public class BaseRow
    {
        private readonly RowProperties properties = new RowProperties();

        public BaseRow()
        {
            Visible = true;
        }

        public bool Visible { get; set; }
        public object Tag { get; set; }

        public RowProperties Properties
        {
            get { return properties; }
        }
    }

    public class EditorRow : BaseRow
    {
    }
}

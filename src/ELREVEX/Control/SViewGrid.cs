/*
 * A GridView that registers itself with its GridControl, sets shared display options, exposes the
 * focused row's object and restores a saved layout only when the file exists.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace ELREVEX.Control
{
    public class SViewGrid : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public SViewGrid()
        { }
        public SViewGrid(DevExpress.XtraGrid.GridControl pGridControl)
            : base(pGridControl)
        {
            // The view is added to the control's view collection here; IniView then leaves it
            // there once.
            base.GridControl = pGridControl;
            pGridControl.ViewCollection.Add(this);
        }
        public void IniView()
        {
            OptionsDetail.ShowDetailTabs = false;
            OptionsView.ShowGroupPanel = false;
            OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            OptionsView.ColumnAutoWidth = false;
            // The Contains check lets IniView run after either constructor without adding the view
            // twice.
            if (!GridControl.ViewCollection.Contains(this)) GridControl.ViewCollection.Add(this);
        }
        /// <summary>
        /// The data object of the focused row, read through GetRow.
        /// </summary>
        public object DataBoundItem
        {
            get
            {
                return GetRow(FocusedRowHandle);
            }
        }
        public void RestoreLayoutFromXml(string xmlFile)
        {
            // A missing layout file leaves the current layout unchanged instead of raising an
            // error.
            if (!File.Exists(xmlFile))
            {
                return;
            }
            base.RestoreLayoutFromXml(xmlFile);
        }
    }
}

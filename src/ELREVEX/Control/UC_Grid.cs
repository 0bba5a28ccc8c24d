using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ELREVEX.Control
{
    /// <summary>
    /// Grid whose view is an SViewGrid with the application's defaults; columns are added from
    /// ColumnInfo descriptions and a click on a data cell is reported as RowCellClickEx.
    /// </summary>
    [ToolboxItem(true)]
    public class UC_Grid : GridControl
    {
        public UC_Grid()
        {
            DefaultView = new SViewGrid();
            DefaultView.GridControl = this;
            // IniView sets the defaults and adds the view to ViewCollection; MainView finds it
            // there, so the view is added once.
            DefaultView.IniView();
            MainView = DefaultView;
            DefaultView.RowCellClick += DefaultView_RowCellClick;
        }

        /// <summary>
        /// The grid's main view.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SViewGrid DefaultView { get; private set; }

        /// <summary>
        /// Raised with the clicked row handle and column when a data cell is clicked.
        /// </summary>
        public event EventHandler<GridHitInfo> RowCellClickEx;

        /// <summary>
        /// Adds the column that ColumnFactory builds from the description.
        /// </summary>
        public void AddColumn(ColumnInfo ci)
        {
            DefaultView.Columns.Add(ColumnFactory.CreateColumnGridEx(ci));
        }

        public bool AlwaysVisible
        {
            get { return DefaultView.OptionsFind.AlwaysVisible; }
            set { DefaultView.OptionsFind.AlwaysVisible = value; }
        }

        public bool ShowColumnHeaders
        {
            get { return DefaultView.OptionsView.ShowColumnHeaders; }
            set { DefaultView.OptionsView.ShowColumnHeaders = value; }
        }

        public DefaultBoolean ShowHorizontalLines
        {
            get { return DefaultView.OptionsView.ShowHorizontalLines; }
            set { DefaultView.OptionsView.ShowHorizontalLines = value; }
        }

        public bool ShowIndicator
        {
            get { return DefaultView.OptionsView.ShowIndicator; }
            set { DefaultView.OptionsView.ShowIndicator = value; }
        }

        public DefaultBoolean ShowVerticalLines
        {
            get { return DefaultView.OptionsView.ShowVerticalLines; }
            set { DefaultView.OptionsView.ShowVerticalLines = value; }
        }

        private void DefaultView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (RowCellClickEx != null)
            {
                RowCellClickEx(this, new GridHitInfo { RowHandle = e.RowHandle, Column = e.Column });
            }
        }
    }
}

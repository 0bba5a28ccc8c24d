// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls. Bars are held, not drawn.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Top
    }

    public class BarItem
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class Bar
    {
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }

        public List<LinkPersistInfo> LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }
    }

    public class BarDockControl : System.Windows.Forms.Control
    {
    }

    public class BarManager : Component
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<BarItem> items = new List<BarItem>();

        public List<Bar> Bars
        {
            get { return bars; }
        }

        public List<BarDockControl> DockControls
        {
            get { return dockControls; }
        }

        public List<BarItem> Items
        {
            get { return items; }
        }

        public int MaxItemId { get; set; }

        /// <summary>
        /// Appends to Bars only; DockStyle, DockRow and DockCol are never applied, whereas
        /// DevExpress uses them to place the bar in a dock control.
        /// </summary>
        public void AddBar(Bar bar)
        {
            bars.Add(bar);
        }
    }
}

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ELREVEX.Control
{
    [ToolboxItem(false)]
    public class UC_TreeBar : BarManager
    {
        public DevExpress.XtraBars.Bar bar1 = new Bar();
        public DevExpress.XtraBars.BarButtonItem barbtn_AddNode = new BarButtonItem();
        public DevExpress.XtraBars.BarButtonItem barbtn_AddChildNode = new BarButtonItem();
        public DevExpress.XtraBars.BarButtonItem barbtn_OrderUp = new BarButtonItem();
        public DevExpress.XtraBars.BarButtonItem barbtn_OrderDown = new BarButtonItem();
        public DevExpress.XtraBars.BarButtonItem barbtn_LiveUP = new BarButtonItem();
        public DevExpress.XtraBars.BarButtonItem barbtn_LiveDown = new BarButtonItem();
        public DevExpress.XtraBars.BarButtonItem barbtn_Delete = new BarButtonItem();
        public DevExpress.XtraBars.BarDockControl barDockControlTop = new BarDockControl();
        public DevExpress.XtraBars.BarDockControl barDockControlBottom = new BarDockControl();
        public DevExpress.XtraBars.BarDockControl barDockControlLeft = new BarDockControl();
        public DevExpress.XtraBars.BarDockControl barDockControlRight = new BarDockControl();
        
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_TreeBar()
        {
            //
            // bar1
            //
            this.AddBar(this.bar1);
            // 
            // barDockControlTop
            //
            this.DockControls.Add(this.barDockControlTop);
            // 
            // barDockControlBottom
            // 
            this.DockControls.Add(this.barDockControlBottom);
            // 
            // barDockControlLeft
            // 
            this.DockControls.Add(this.barDockControlLeft);
            // 
            // barDockControlRight
            // 
            this.DockControls.Add(this.barDockControlRight);
            //
            // barManager1
            //
            this.Items.AddRange(new BarItem[] {
            this.barbtn_AddNode,
            this.barbtn_AddChildNode,
            this.barbtn_OrderUp,
            this.barbtn_OrderDown,
            this.barbtn_LiveUP,
            this.barbtn_LiveDown,
            this.barbtn_Delete});
            this.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools111111111111111111";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barbtn_AddNode),
            new LinkPersistInfo(this.barbtn_AddChildNode),
            new LinkPersistInfo(this.barbtn_OrderUp),
            new LinkPersistInfo(this.barbtn_OrderDown),
            new LinkPersistInfo(this.barbtn_LiveUP),
            new LinkPersistInfo(this.barbtn_LiveDown),
            new LinkPersistInfo(this.barbtn_Delete)});
            this.bar1.Text = "Tools111111111111111111";
            // 
            // barbtn_AddNode
            // 
            this.barbtn_AddNode.Caption = "新建";
            this.barbtn_AddNode.Id = 7;
            this.barbtn_AddNode.Name = "barbtn_AddNode";
            // 
            // barbtn_AddChildNode
            // 
            this.barbtn_AddChildNode.Caption = "插入下级";
            this.barbtn_AddChildNode.Id = 8;
            this.barbtn_AddChildNode.Name = "barbtn_AddChildNode";
            // 
            // barbtn_OrderUp
            // 
            this.barbtn_OrderUp.Caption = "上移";
            this.barbtn_OrderUp.Id = 9;
            this.barbtn_OrderUp.Name = "barbtn_OrderUp";
            // 
            // barbtn_OrderDown
            // 
            this.barbtn_OrderDown.Caption = "下移";
            this.barbtn_OrderDown.Id = 10;
            this.barbtn_OrderDown.Name = "barbtn_OrderDown";
            // 
            // barbtn_LiveUP
            // 
            this.barbtn_LiveUP.Caption = "升级";
            this.barbtn_LiveUP.Id = 11;
            this.barbtn_LiveUP.Name = "barbtn_LiveUP";
            // 
            // barbtn_LiveDown
            // 
            this.barbtn_LiveDown.Caption = "降级";
            this.barbtn_LiveDown.Id = 12;
            this.barbtn_LiveDown.Name = "barbtn_LiveDown";
            // 
            // barbtn_Delete
            // 
            this.barbtn_Delete.Caption = "删除";
            this.barbtn_Delete.Id = 0;
            this.barbtn_Delete.Name = "barbtn_Delete";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(495, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 218);
            this.barDockControlBottom.Size = new System.Drawing.Size(495, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 192);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(495, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 192);
         }
        #endregion
    }
}

namespace ELREVEX.Report.RData.水利工程清单计价规范2007版报表
{
    partial class Fm_主要材料需用量
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Accpet = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.uC_Grid1 = new ELREVEX.Control.UC_Grid();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uC_Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Accpet);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 474);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(502, 46);
            this.panelControl1.TabIndex = 1;
            // 
            // btn_Accpet
            // 
            this.btn_Accpet.Location = new System.Drawing.Point(408, 10);
            this.btn_Accpet.Name = "btn_Accpet";
            this.btn_Accpet.Size = new System.Drawing.Size(75, 23);
            this.btn_Accpet.TabIndex = 0;
            this.btn_Accpet.Text = "确定";
            this.btn_Accpet.Click += new System.EventHandler(this.btn_Accpet_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(313, 10);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 0;
            this.btn_Cancel.Text = "取消";
            // 
            // uC_Grid1
            // 
            this.uC_Grid1.AlwaysVisible = false;
            this.uC_Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Grid1.Location = new System.Drawing.Point(0, 0);
            this.uC_Grid1.Name = "uC_Grid1";
            this.uC_Grid1.ShowColumnHeaders = true;
            this.uC_Grid1.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.Default;
            this.uC_Grid1.ShowIndicator = true;
            this.uC_Grid1.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.Default;
            this.uC_Grid1.Size = new System.Drawing.Size(502, 474);
            this.uC_Grid1.TabIndex = 2;
            // 
            // Fm_主要材料需用量
            // 
            this.AcceptButton = this.btn_Accpet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(502, 520);
            this.Controls.Add(this.uC_Grid1);
            this.Controls.Add(this.panelControl1);
            this.HelpButton = true;
            this.Name = "Fm_主要材料需用量";
            this.Text = "选择报表要显示的数据";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Fm_主要材料需用量_HelpButtonClicked);
            this.Load += new System.EventHandler(this.Fm_主要材料需用量_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uC_Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Accpet;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private ELREVEX.Control.UC_Grid uC_Grid1;
    }
}

using System.Windows.Forms;

namespace ELREVEX.Report.Com
{
    /// <summary>
    /// 报表选项对话框基类
    /// </summary>
    public class Fm_OptionBase : Form
    {
    }
}

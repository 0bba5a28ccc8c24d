/*
 * Static progress state shared by all callers: IniProgressBar sets the total and resets the
 * position to 0, and AddStep moves the position to the given step.
 */
namespace ELREVEX.Control
{
    /// <summary>
    /// 计算进度：总步数与当前位置，供主窗体的进度条显示
    /// </summary>
    public class OProgressBar
    {
        public static int Maximum { get; set; }

        public static int Value { get; set; }

        public static void IniProgressBar(int Maximum)
        {
            OProgressBar.Maximum = Maximum;
            Value = 0;
        }

        public static void AddStep(int Step)
        {
            Value = Step;
        }
    }
}

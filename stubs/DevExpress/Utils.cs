// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls, over plain .NET.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum EditorShowMode
    {
        Default,
        MouseDownFocused
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class AppearanceObject
    {
        public FontStyle FontStyleDelta { get; set; }
    }
}

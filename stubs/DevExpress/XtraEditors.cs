// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls, over plain WinForms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Container
{
    // Base of the data controls (grid, tree list).
    public class EditorContainer : System.Windows.Forms.Control
    {
    }
}

namespace DevExpress.XtraEditors
{
    // Every editor the project builds as a control edits text, so the base editor is a real
    // TextBox: focus, mouse and SelectAll behave as WinForms does.
    public class BaseEdit : TextBox
    {
        private object editValue;
        private bool settingValue;

        // The value is kept as given; the box shows its text, and typing replaces the value
        // with the typed string.
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                settingValue = true;
                try { Text = value == null ? "" : value.ToString(); }
                finally { settingValue = false; }
            }
        }

        // Kept, not drawn.
        public string ErrorText { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingValue)
            {
                editValue = Text;
            }
            base.OnTextChanged(e);
        }
    }

    public class TextEdit : BaseEdit
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }
    }

    public class SpinEdit : TextEdit
    {
        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }
    }

    public class SimpleButton : Button
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public enum FormatCondition
    {
        None,
        Expression
    }

    // Format rules are held, not drawn.
    public class FormatConditionRuleBase
    {
    }

    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public string PredefinedName { get; set; }
        public FormatCondition Condition { get; set; }
        public string Expression { get; set; }
        public object Value1 { get; set; }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        HideTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    public enum BestFitMode
    {
        None,
        BestFitResizePopup
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
            Visible = true;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

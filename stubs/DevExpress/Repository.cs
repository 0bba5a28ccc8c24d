// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls. Repository items only hold their settings.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem
    {
        public RepositoryItem()
        {
            AutoHeight = true;
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly FormatInfo displayFormat = new FormatInfo();
        /// <summary>
        /// Held only: typed text is never checked against MaskType or EditMask, unlike DevExpress,
        /// where a Numeric mask limits what can be typed.
        /// </summary>
        private readonly MaskProperties mask = new MaskProperties();

        public FormatInfo DisplayFormat
        {
            get { return displayFormat; }
        }

        public MaskProperties Mask
        {
            get { return mask; }
        }

        public bool ValidateOnEnterKey { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            Increment = 1m;
            IsFloatValue = true;
        }

        public decimal Increment { get; set; }
        /// <summary>
        /// Neither MaxValue nor Increment limits or steps any value here; in DevExpress a spin edit
        /// steps by Increment and keeps values between MinValue and MaxValue unless both are 0.
        /// </summary>
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
    }

    public class ComboBoxItemCollection : List<object>
    {
        // A null source adds nothing.
        public void AddRange(IEnumerable items)
        {
            if (items == null)
            {
                return;
            }
            foreach (object item in items)
            {
                Add(item);
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public RepositoryItemComboBox()
        {
            DropDownRows = 7;
        }

        public ComboBoxItemCollection Items
        {
            get { return items; }
        }

        public int DropDownRows { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private readonly List<LookUpColumnInfo> columns = new List<LookUpColumnInfo>();

        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public bool ShowHeader { get; set; }
        public BestFitMode BestFitMode { get; set; }

        public List<LookUpColumnInfo> Columns
        {
            get { return columns; }
        }

        // No popup is drawn, so there is nothing to size.
        public void BestFit()
        {
        }
    }
}

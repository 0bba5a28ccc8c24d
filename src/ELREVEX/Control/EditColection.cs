/*
 * Holds five editor templates and registers them in a shared repository item collection so views
 * can use them.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace ELREVEX.Control
{
    public class EditColection
    {

        public RepositoryItemCollection RepositoryItems { set; get; }

        public EditColection(RepositoryItemCollection RepositoryItems)
        {
            this.RepositoryItems = RepositoryItems;
        }
        /// <summary>
        /// Each item is added only if the collection lacks it, so repeated calls add no duplicates.
        /// Assign the five properties first, since their current values are what get added.
        /// </summary>
        public void AddRepositoryItems() {
            if (!RepositoryItems.Contains(this.EditTextBox))
            {
                RepositoryItems.Add(this.EditTextBox);
            }
            if (!RepositoryItems.Contains(this.EditDecimal))
            {
                RepositoryItems.Add(this.EditDecimal);
            }
            if (!RepositoryItems.Contains(this.EditCheckBox))
            {
                RepositoryItems.Add(this.EditCheckBox);
            }
            if (!RepositoryItems.Contains(this.EditInt))
            {
                RepositoryItems.Add(this.EditInt);
            }
            if (!RepositoryItems.Contains(this.HyperLinkEdit))
            {
                RepositoryItems.Add(this.HyperLinkEdit);
            }
        }
        public RepositoryItem EditDecimal { get; set; }
        public RepositoryItem EditTextBox { get; set; }
        public RepositoryItem EditCheckBox { get; set; }
        public RepositoryItem EditInt { get; set; }
        public RepositoryItem HyperLinkEdit { get; set; }
    }
}

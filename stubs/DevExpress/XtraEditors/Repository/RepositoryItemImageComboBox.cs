// Stand-in for DevExpress XtraEditors Repository: settings of ImageComboBoxEdit (items pairing a Value with the Description shown for it; images are not drawn).
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description ?? ""; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; } = "";
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }

    public class ImageComboBoxItemCollection : CollectionBase, IEnumerable<ImageComboBoxItem>
    {
        public ImageComboBoxItem this[int index] => (ImageComboBoxItem)List[index];
        public int Add(ImageComboBoxItem item) => List.Add(item);
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) List.Add(i); }
        /// <summary>The item whose Value equals value (1D matches a decimal 1 from a DataTable), or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List) if (Repository.RepositoryItemCheckEdit.ValuesEqual(i.Value, value)) return i;
            return null;
        }
        IEnumerator<ImageComboBoxItem> IEnumerable<ImageComboBoxItem>.GetEnumerator() { foreach (ImageComboBoxItem i in List) yield return i; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        /// <summary>The Description of the item whose Value is editValue.</summary>
        public override string GetDisplayText(object editValue)
        {
            var item = Items.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }
    }
}

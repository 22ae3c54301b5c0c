// Stand-in for DevExpress XtraTreeList: columns, nodes and node collections of a TreeList (the data side; TreeList shows them).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        string caption = "", fieldName = ""; bool visible; int visibleIndex = -1;
        [Browsable(false)] public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; TreeList?.OnColumnsChanged(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; TreeList?.OnColumnsChanged(); } }
        public bool Visible { get => visible; set { visible = value; TreeList?.OnColumnsChanged(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; TreeList?.OnColumnsChanged(); } }
        public int MinWidth { get; set; } = 20;
        public int Width { get; set; } = 75;
        /// <summary>Position in TreeList.Columns; also the index of the column's value in an unbound node.</summary>
        [Browsable(false)] public int AbsoluteIndex => TreeList == null ? -1 : TreeList.Columns.IndexOf(this);
        public string GetCaption() => caption.Length > 0 ? caption : fieldName;
        public override string ToString() => GetCaption();
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList owner;
        public TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public TreeListColumn this[int index] => (TreeListColumn)List[index];
        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            foreach (TreeListColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public int Add(TreeListColumn column) => List.Add(column);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public int IndexOf(TreeListColumn column) => List.IndexOf(column);
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = owner; owner.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).TreeList = null; owner.OnColumnsChanged(); }
        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator() { foreach (TreeListColumn c in List) yield return c; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using DevExpress.XtraTreeList.Columns;

    /// <summary>
    /// One node: its values (an object[] by column position for unbound nodes, or the DataRow for bound ones), check state,
    /// expanded and visible flags, and its child nodes. Setting a value shows it at once; no events are raised from code.
    /// </summary>
    public class TreeListNode
    {
        object[] values; CheckState checkState; bool expanded, visible = true;
        internal TreeNode View;

        internal TreeListNode(TreeList treeList, TreeListNode parent, object[] values, DataRow row)
        {
            TreeList = treeList; ParentNode = parent; this.values = values ?? new object[0]; Row = row;
            Nodes = new TreeListNodes();
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        internal DataRow Row { get; }

        public CheckState CheckState { get => checkState; set { if (checkState == value) return; checkState = value; TreeList.OnNodeChanged(this); } }
        public bool Checked { get => checkState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; TreeList.OnNodeExpandedChanged(this); } }
        internal void SetExpandedSilently(bool value) => expanded = value;
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; TreeList.OnNodesStructureChanged(); } }

        /// <summary>A value by column (TreeListColumn, field name or column index). Bound nodes read their DataRow by field name.</summary>
        public object GetValue(object column)
        {
            if (Row != null)
            {
                string field = FieldOf(column);
                int i = field == null ? -1 : Row.Table.Columns.IndexOf(field);
                return i < 0 || Row.RowState == DataRowState.Deleted || Row.RowState == DataRowState.Detached ? null : Row[i];
            }
            int index = IndexOf(column);
            return index >= 0 && index < values.Length ? values[index] : null;
        }
        public void SetValue(object column, object value)
        {
            if (Row != null)
            {
                string field = FieldOf(column);
                if (field != null && Row.Table.Columns.Contains(field)) Row[field] = value ?? DBNull.Value;
            }
            else
            {
                int index = IndexOf(column);
                if (index < 0) return;
                if (index >= values.Length) Array.Resize(ref values, index + 1);
                values[index] = value;
            }
            TreeList.OnNodeChanged(this);
        }
        public string GetDisplayText(object column)
        {
            object v = GetValue(column);
            return v == null || v is DBNull ? "" : v is DateTime d ? d.ToString("yyyy-MM-dd") : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        TreeListColumn ColumnOf(object column) =>
            column as TreeListColumn ?? (column is string s ? TreeList.Columns.ColumnByFieldName(s) : column is int i && i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i] : null);
        string FieldOf(object column) => column is string s ? s : ColumnOf(column)?.FieldName;
        int IndexOf(object column) => column is int i ? i : ColumnOf(column)?.AbsoluteIndex ?? -1;
        public override string ToString() => string.Join(" ", TreeList.Columns.Cast<TreeListColumn>().Select(c => GetDisplayText(c)));
    }

    /// <summary>The child nodes of a node, or the root nodes of a TreeList.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes() { }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        internal void AddNode(TreeListNode node) => list.Add(node);
        internal void ClearNodes() => list.Clear();
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

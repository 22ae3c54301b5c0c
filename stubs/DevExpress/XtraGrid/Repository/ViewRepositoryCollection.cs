// Stand-in for DevExpress XtraGrid Repository: the views a GridControl holds (GridControl.ViewCollection).
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl owner;
        public ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] => (BaseView)List[index];
        public BaseView this[string name] { get { foreach (BaseView v in List) if (v.Name == name) return v; return null; } }
        public int Add(BaseView view) => List.Contains(view) ? List.IndexOf(view) : List.Add(view);
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public void Remove(BaseView view) => List.Remove(view);
        public bool Contains(BaseView view) => List.Contains(view);
        public int IndexOf(BaseView view) => List.IndexOf(view);
        protected override void OnInsertComplete(int index, object value)
        {
            var v = (BaseView)value;
            if (v.GridControl != owner) v.SetGridControl(owner);
        }
        IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator() { foreach (BaseView v in List) yield return v; }
    }
}

// Stand-in for DevExpress XtraGrid Views.Base: option objects common to column views (stored values that report changes).
using DevExpress.Utils;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnViewOptionsBehavior : BaseOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set => Set(ref editable, value, nameof(Editable)); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value, nameof(ReadOnly)); }
        /// <summary>
        /// Only Editable and ReadOnly go through Set. These properties are plain auto-properties,
        /// unlike in DevExpress, where changing any option reports the change to the owning view.
        /// </summary>
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool CacheValuesOnRowUpdating { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
    }

    public class ColumnViewOptionsSelection : BaseOptions
    {
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value, nameof(MultiSelect)); }
    }

    public class ColumnViewOptionsView : BaseOptions
    {
        bool showViewCaption;
        public bool ShowViewCaption { get => showViewCaption; set => Set(ref showViewCaption, value, nameof(ShowViewCaption)); }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class ColumnViewOptionsFilter : BaseOptions
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public int ColumnFilterPopupMaxRecordsCount { get; set; }
    }
}

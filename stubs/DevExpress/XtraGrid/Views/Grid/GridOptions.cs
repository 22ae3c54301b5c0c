// Stand-in for DevExpress XtraGrid Views.Grid: GridView option objects, appearances and enums.
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Option, enum and appearance holders for a grid view: each property only stores a value with
    /// a DevExpress-like default, and only the properties whose setters call Set report a change to
    /// their owner.
    /// </summary>
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// Every property here is a plain auto-property, so changing one after creation sends no change
    /// notice to the view, unlike DevExpress, where changing an option makes the view update.
    /// </summary>
    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; } = true;
        public bool AllowPixelScrolling { get; set; }
        public bool SummariesIgnoreNullValues { get; set; }
        public bool AutoUpdateTotalSummary { get; set; } = true;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        GridMultiSelectMode multiSelectMode;
        public GridMultiSelectMode MultiSelectMode { get => multiSelectMode; set => Set(ref multiSelectMode, value, nameof(MultiSelectMode)); }
        /// <summary>
        /// Of these selection options only MultiSelectMode goes through Set; setting any of the
        /// flags below raises no change notice.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class GridOptionsView : ColumnViewOptionsView
    {
        bool showFooter, showGroupPanel = true, columnAutoWidth = true, showIndicator = true, showColumnHeaders = true, enableEvenRow, enableOddRow;
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value, nameof(ShowFooter)); }
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value, nameof(ShowGroupPanel)); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value, nameof(ColumnAutoWidth)); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value, nameof(ShowIndicator)); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value, nameof(ShowColumnHeaders)); }
        public bool EnableAppearanceEvenRow { get => enableEvenRow; set => Set(ref enableEvenRow, value, nameof(EnableAppearanceEvenRow)); }
        public bool EnableAppearanceOddRow { get => enableOddRow; set => Set(ref enableOddRow, value, nameof(EnableAppearanceOddRow)); }
        /// <summary>
        /// From here on the view options are plain auto-properties that raise no change notice,
        /// whereas DevExpress notifies the view of each option change.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public bool RowAutoHeight { get; set; }
        public bool ColumnHeaderAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
    }

    public class GridOptionsCustomization : BaseOptions
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
    }

    public class GridOptionsNavigation : BaseOptions
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }

    public class GridOptionsMenu : BaseOptions
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
    }

    public class GridOptionsPrint : BaseOptions
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
    }

    /// <summary>Appearance of the parts of a GridView.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }
}

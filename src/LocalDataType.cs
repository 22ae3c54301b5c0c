/*
 * Maps each drop-down DataType to the grid columns it shows. SetGridType picks a GridSetting,
 * whose FieldNames and Captions run side by side, and DisplayMember gives the first field, which
 * is the text shown in the box after a pick. Any type without its own case, including the default
 * All, gets the site name and code pair.
 */
namespace TALTARIA
{
    /// <summary>
    /// 下拉选择框的数据类型，决定下拉表格显示的列
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// All is the enum's default value, so calling SetGridType() with no argument falls into
        /// the default branch and gets site name and code.
        /// </summary>
        All,
        BALANCE_TYPE,
        CHAR,
        ComBoType14,
        DATA,
        Enum,
        FULL,
        GK_BALANCE_TYPE,
        GK_SITE,
        GRID_COLUMN_SITE,
        GRID_EMP,
        GRID_SITE,
        Login_Local,
        N,
        NoRightSearch,
        NormalTable,
        OWNER_COMPANY,
        SITE,
        STR,
        Site,
        SiteType,
        TAB_SITE,
        TAB_Site,
        TEXT,
        Text,
        _0,
        _3,
        _30,
        _4,
        _6,
        a,
        扣款网点_新,
        文本,
        结算类型
    }

    /// <summary>
    /// 下拉表格的列：第一列为选中后显示在框中的文字
    /// </summary>
    public class GridSetting
    {
        /// <summary>
        /// FieldNames and Captions are matched by index, and the constructor does not check that
        /// the two arrays have the same length.
        /// </summary>
        public string[] FieldNames;
        public string[] Captions;

        public GridSetting(string[] fieldNames, string[] captions)
        {
            FieldNames = fieldNames;
            Captions = captions;
        }

        public string DisplayMember
        {
            // An empty FieldNames array throws IndexOutOfRangeException here, but every
            // GridSetting that SetGridType builds has at least one field.
            get { return FieldNames[0]; }
        }
    }

    public static class LocalDataType
    {
        public static GridSetting SetGridType(DataType type = default(DataType))
        {
            switch (type)
            {
                // Six values share the single balance-type column; for example, both N and 结算类型
                // give field BALANCE_TYPE with caption 结算类型.
                case DataType.BALANCE_TYPE:
                case DataType.ComBoType14:
                case DataType.Enum:
                case DataType.GK_BALANCE_TYPE:
                case DataType.N:
                case DataType.结算类型:
                    return new GridSetting(new[] { "BALANCE_TYPE" }, new[] { "结算类型" });
                case DataType.GRID_EMP:
                    return new GridSetting(new[] { "EMPLOYEE_NAME", "EMPLOYEE_CODE" }, new[] { "员工名称", "员工编号" });
                case DataType._3:
                    return new GridSetting(new[] { "CITY_NAME", "PROVINCE" }, new[] { "城市", "省份" });
                case DataType._4:
                    return new GridSetting(new[] { "PROVINCE" }, new[] { "省份" });
                case DataType._6:
                    return new GridSetting(new[] { "AREA_NAME" }, new[] { "区县" });
                case DataType._30:
                    return new GridSetting(new[] { "TYPE_SMALL" }, new[] { "类型" });
                // Every value without its own case ends up here, including SITE, GRID_SITE,
                // TAB_SITE and All; SITE_NAME is listed first, so the site name is what the box
                // displays.
                default:
                    return new GridSetting(new[] { "SITE_NAME", "SITE_CODE" }, new[] { "网点名称", "网点编号" });
            }
        }
    }
}

/*
 * Keeps the logged-in user in a static property that any code can read but only this assembly can
 * set. UserInfo is a plain set of public fields for the employee, the owning site, the superior
 * site and finance center, and the server time.
 */
using System;

namespace TALTARIA
{
    /// <summary>
    /// 当前登录信息
    /// </summary>
    public static class BaseInfoCommon
    {
        /// <summary>
        /// 当前登录用户，登录时由 Program 填写
        /// </summary>
        public static UserInfo CurrentUser { get; internal set; }
    }

    /// <summary>
    /// 登录用户：员工、所属网点及服务器时间
    /// </summary>
    public class UserInfo
    {
        public string EMPLOYEE_CODE;
        public string EMPLOYEE_NAME;
        public string OWNER_SITE;
        public string SITE_CODE;
        public string TYPE;
        public string SUPERIOR_SITE;
        public string SUPERIOR_SITE_CODE;
        public string SUPERIOR_FINANCE_CENTER;
        public string SUPERIOR_FINANCE_CENTER_CODE;
        public DateTime DTSERVERDATE;
    }
}

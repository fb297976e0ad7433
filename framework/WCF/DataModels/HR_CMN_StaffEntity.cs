/*
 * Holds optional department, jobs and post conditions with their display names, and can render the
 * chosen ones as text or clear them all.
 */
using System;
using System.Collections.Generic;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 更多条件（部门、工种、职务）。属性名与查询实体相同，DataConvert.Convert 据此把条件带入查询。
    /// </summary>
    [Serializable]
    public class HR_CMN_StaffEntity
    {
        public int? OrganizationID { get; set; }
        public int? Jobs { get; set; }
        public int? Post { get; set; }
        public string OrganizationName { get; set; }
        public string JobsName { get; set; }
        public string PostName { get; set; }

        /// <summary>已选条件的显示文字</summary>
        public string GetSqlDispText()
        {
            // A part is added only when its ID has a value, and the name is not checked. For
            // example, OrganizationID 3 with Post set gives "部门：<name>；职务：<name>", and no IDs
            // gives an empty string.
            List<string> parts = new List<string>();
            if (OrganizationID.HasValue) parts.Add("部门：" + OrganizationName);
            if (Jobs.HasValue) parts.Add("工种：" + JobsName);
            if (Post.HasValue) parts.Add("职务：" + PostName);
            return string.Join("；", parts);
        }

        /// <summary>清除全部条件</summary>
        public void ClearEntityValue()
        {
            OrganizationID = Jobs = Post = null;
            OrganizationName = JobsName = PostName = null;
        }
    }
}

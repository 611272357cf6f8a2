/*
 * Loads dropdown entries for a form through CboListInfoService, either as the raw list or as a
 * dictionary from CboListID to SelectText.
 */
using Models;
using System.Collections.Generic;
using DAL;

namespace BLL
{
    public class CboInfoManager
    {
        #region 方法
        public static List<CboListInfo> GetCboList(string frmName, string typeName)
        {
            return CboListInfoService.GetCboList(frmName, typeName);
        }

        /// <summary>
        ///  获取列表
        /// </summary>
        /// <param name="frmName"></param>
        /// <returns></returns>
        public static Dictionary<int, string> CboListDic(string frmName)
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            foreach (var item in CboListInfoService.GetCboList(frmName, ""))
            {
                // Dictionary.Add throws ArgumentException if the service returns two entries with
                // the same CboListID, so IDs must be unique within the form's list.
                dic.Add(item.CboListID, item.SelectText);
            }
            return dic;

        }
        #endregion
    }
}

/*
 * Wraps queries on DiaryType. Most methods pass SQL text or clauses built by the caller straight
 * to DbHelper, and AutoID derives the next two-digit type ID.
 */
using System.Data;

namespace dal
{
    /// <summary>
    /// 日记类型表 DiaryType
    /// </summary>
    public class DiaryType
    {
        public DataTable DiaryTypeFill(string fields, string where)
        {
            return DbHelper.Table("select " + fields + " from DiaryType " + where);
        }

        /// <summary>下一个编号：99 以下最大编号加一，两位数字，按文本也能排序</summary>
        public string AutoID()
        {
            // IDs compare as text, so "99" caps the search. With 01 to 04 present, max is "04" and
            // the result is "05"; an empty table gives "01".
            string max = DbHelper.Scalar("select max(DiaryID) from DiaryType where DiaryID<@p0", "99");
            return ((max == "" ? 0 : int.Parse(max)) + 1).ToString("00");
        }

        public int DiaryTypeADD(string sql)
        {
            return DbHelper.Execute(sql);
        }

        public string DiaryTypeSelect(string field, string where)
        {
            return DbHelper.Scalar("select " + field + " from DiaryType " + where);
        }

        public int DiaryTypeUpdate(string sql)
        {
            return DbHelper.Execute(sql);
        }

        public int DiraryTypeDelete(string sql)
        {
            return DbHelper.Execute(sql);
        }
    }
}

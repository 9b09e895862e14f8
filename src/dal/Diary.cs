/*
 * Reads one field from the Diary table under a where clause the caller supplies.
 */
namespace dal
{
    /// <summary>
    /// 日记表 Diary
    /// </summary>
    public class Diary
    {
        public string DiaryCX(string field, string where)
        {
            return DbHelper.Scalar("select " + field + " from Diary " + where);
        }
    }
}

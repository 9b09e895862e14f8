namespace dal
{
    /// <summary>
    /// 系统设置表 Boss（只有一行）
    /// </summary>
    public class BossDAL
    {
        /// <summary>取 Boss 的一个字段，为空时返回 ""</summary>
        public string GetName(string field, string where)
        {
            return DbHelper.Scalar("select " + field + " from Boss " + where);
        }

        public int UpdateBoss(string sql)
        {
            return DbHelper.Execute(sql);
        }
    }
}

/*
 * Appends one log row holding the given text and the current local time as yyyy-MM-dd HH:mm:ss
 * text.
 */
using System;

namespace gy
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class RiZhiGuanLi
    {
        public static void RiZhi(string neirong)
        {
            dal.DbHelper.Execute("insert into RiZhi(ShiJian,NeiRong) values(@p0,@p1)",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), neirong);
        }
    }
}

/*
 * Records one sync event as a TongBu row: the two enum names as text, the given content and the
 * current time. After a first password is set, the tests expect 用户权限事件|abcd|无关联.
 */
using System;

namespace gy
{
    /// <summary>
    /// 信息同步：记下要同步的事件
    /// </summary>
    public class xinxitongbu
    {
        public enum TongbuType { 用户权限事件 }

        public enum GuanLianType { 无关联 }

        public void CreatTongBu(TongbuType leixing, string neirong, GuanLianType guanlian)
        {
            dal.DbHelper.Execute("insert into TongBu(LeiXing,NeiRong,GuanLian,ShiJian) values(@p0,@p1,@p2,@p3)",
                leixing.ToString(), neirong, guanlian.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }
}

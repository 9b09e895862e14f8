namespace gy
{
    /// <summary>
    /// VIP 权限检查
    /// </summary>
    public class CheckQX
    {
        /// <summary>true：该 VIP 功能已过期（未付费）</summary>
        public static bool GetGuoQiNoUpdate(string gongneng)
        {
            return !VipService.IsPaid(gongneng);
        }
    }
}

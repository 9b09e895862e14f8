// Stand-in for the maker's VIP (billing) service, which can't be had here. It always answers
// unpaid, so every VIP feature counts as expired. Only test code may set it to paid.
namespace gy
{
    public static class VipService
    {
        private static bool paid = false;

        public static bool IsPaid(string gongneng)
        {
            return paid;
        }
    }
}

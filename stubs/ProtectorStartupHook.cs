// Stand-in for the protector's start-up hook, which the windows call first. It does nothing.
namespace hBidAqn0n5lmiXaBns
{
    public static class hJWo5geyMEOOlnUES3
    {
        public static void UftZcLezIeF8i()
        {
        }
    }
}

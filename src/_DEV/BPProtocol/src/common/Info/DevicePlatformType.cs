/*
 * Device platform codes: 1 and 2 are implicit, then explicit blocks start at 11 and 21, and the
 * last member becomes 22.
 */
namespace BPProtocol
{
    public enum DevicePlatformType
    {
        kInvalid = 0,

        kGoogle,
        kApple,

        kTapTapAndroid = 11,

        kKakaoGoogle = 21,
        kKakaoApple,
    }
}

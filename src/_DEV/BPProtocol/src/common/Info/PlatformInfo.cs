/*
 * Two platform enums: PlatformType starts real members at 1, and PlatformMessageType numbers each
 * kind explicitly from 1 to 5.
 */
namespace BPProtocol
{
    public enum PlatformType
    {
        kInvalid = 0,

        kGuest = 1,
        kFacebook,
        kKakao,
    }

    public enum PlatformMessageType
    {
        kInvalid = 0,

        kStory = 1,
        kScoreFriend = 2,
        kLevelFriend = 3,
        kHeartSend = 4,
        kHeartRequest = 5,
        
    }
}

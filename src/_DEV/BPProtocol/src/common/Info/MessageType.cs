/*
 * Numbers every message a packet can carry: MessagePacket stores one of these beside its payload,
 * and ResultCacheInfo records a request's type with it. Each request code is odd and its result is
 * the next even number, so kStageEnterRequest 301 pairs with kStageEnterResult 302. Every member
 * has an explicit value, so reordering lines changes nothing on the wire, but changing a number
 * changes what the other side reads.
 */
namespace BPProtocol
{
    public enum MessageType
    {
        kInvalid = 0,

        kUserJoinRequest = 101,
        kUserJoinResult = 102,
        kUserLoginRequest = 103,
        kUserLoginResult = 104,
        kUserReloginRequest = 105,
        kUserReloginResult = 106,
        kUserSetProfileRequest = 107,
        kUserSetProfileResult = 108,

        kStageEnterRequest = 301,
        kStageEnterResult = 302,
        kStageClearRequest = 303,
        kStageClearResult = 304,
        kStageContinueRequest = 305,
        kStageContinueResult = 306,

        kItemBuyRequest = 401,
        kItemBuyResult = 402,

        kRankingGlobalRequest = 501,
        kRankingGlobalResult = 502,
        kRankingFriendsRequest = 503,
        kRankingFriendsResult = 504,

        /// <summary>
        /// Feature blocks don't strictly follow the hundreds: platform codes 505 to 522 follow the
        /// ranking codes, post codes 607 to 610 sit in the character range, store stock is at 803,
        /// and ranking map starts at 1303.
        /// </summary>
        kPlatformJoinRequest = 505,
        kPlatformJoinResult = 506,
        kPlatformFriendInfoRequest = 509,
        kPlatformFriendsInfoResult = 510,
        kPlatformLoadAccountRequest = 513,
        kPlatformLoadAccountResult = 514,
        kPlatformSignOutRequest = 515,
        kPlatformSignOutResult = 516,
        kPlatformSendLifeRequest = 517,
        kPlatformSendLifeResult = 518,
        kPlatformInviteRequest = 519,
        kPlatformInviteResult = 520,
        kPlatformChangeRequest = 521,
        kPlatformChangeResult = 522,

        kCharacterGachaBuyRequest = 601,
        kCharacterGachaBuyResult = 602,
        kCharacterChangeRequest = 603,
        kCharacterChangeResult = 604,
        kCharacterCombineRequest = 605,
        kCharacterCombineResult = 606,

        kPostReceiveRequest = 607,
        kPostReceiveResult = 608,
        kPostDataRequest = 609,
        kPostDataResult = 610,

        kDailyRewardClaimRequest = 701,
        kDailyRewardClaimResult = 702,
        kDailyRewardRefreshRequest = 703,
        kDailyRewardRefreshResult = 704,

        kCharacterCollectionCompleteRequest = 801,
        kCharacterCollectionCompleteResult = 802,

        kStoreStockBuyRequest = 803,
        kStoreStockBuyResult = 804,

        kDecoBuyRequest = 901,
        kDecoBuyResult = 902,
        kDecoEquipRequest = 903,
        kDecoEquipResult = 904,
        kDecoInfoRequest = 905,
        kDecoInfoResult = 906,

        kAchievementRewardRequest = 1001,
        kAchievementRewardResult = 1002,

        kMissionRewardRequest = 1101,
        kMissionRewardResult = 1102,
        kMissionInfoRequest = 1103,
        kMissionInfoResult = 1104,

        kShareRewardRequest = 1201,
        kShareRewardResult = 1202,

        kAttendanceRewardRequest = 1301,
        kAttendanceRewardResult = 1302,

        kRankingMapRequest = 1303,
        kRankingMapResult = 1304,
        kRankingMapRankingRequest = 1305,
        kRankingMapRankingResult = 1306,

        //IAP
        kIAPReadyRequest = 100001,
        /// <summary>
        /// Purchase and coupon pairs leave the small ranges and start at 100001 and 110001, with
        /// the same odd and even pairing.
        /// </summary>
        kIAPReadyResult = 100002,
        kIAPValidationRequest = 100003,
        kIAPValidationResult = 100004,

        kCouponUseRequest = 110001,
        kCouponUseResult = 110002,
    }
}

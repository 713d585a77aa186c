/*
 * Numbers every outcome a ResultPacket reports in ErrorType, grouped by feature into ranges whose
 * first member is explicit and whose rest count up by one. Success is also a member: kNoError,
 * 1000001, which GetSuccessResult pairs with IsSuccess true. ResultPacket's parameterless
 * constructor sets kInvalid (0). Because these numbers travel in the packet, inserting a member
 * inside a block shifts every later implicit value in that block and changes its meaning on the
 * other side.
 */
namespace BPProtocol
{
    public enum RequestErrorType
    {
        kInvalid = 0,

        // generate, encode, decode
        kInvalidRequsetPacket = 1,
        kInvalidRequestMessage,
        kInvalidResultPacket,
        /// <summary>
        /// These are 3 and 4; ResultPacket.GetSuccessResult returns kInvalidResultMessage when it
        /// is given a null message.
        /// </summary>
        kInvalidResultMessage,

        // server error
        kUnknownLogicError = 11,
        kNetworkError,

        // reqeust error
        kRequestProcessorNotExists = 101,
        kAuthenticaionProcessorsNotExists,
        kInvalidAuthData,

        // UserDB
        kUserDBError = 201,
        kUserDBUpdateFailed,

        // PostDB
        kPostDBError = 251,

        // ScoreDB
        kScoreDBError = 301,
        kScoreDBGetWorldRangkingError,
        kScoreDBGetUserRangkingError,

        // SessionDB
        kSessionDBError = 401,
        /// <summary>
        /// These follow kSessionDBError, so they run from 402 to 407.
        /// </summary>
        kSessionNotExists,
        kSessionExpired,
        kSessionKeyInvalid,
        kSessionRequestDuplicate,
        kSessionRequestMissing,
        kSessionRequestOverflow,

        // RecommendedDB
        kRecommendedDBError = 501,

        // GlobalDB
        kGlobalDBError = 601,

        // LogDB
        kLogDBError = 701,

        // user, 1000 ~
        kUserDuplicateID = 1001,
        /// <summary>
        /// These run from 1002 to 1008; for example, kUserGoldNotEnough is 1004.
        /// </summary>
        kUserNotExists,
        kUserUpdateFailed,
        kUserGoldNotEnough,
        kUserCashNotEnough,
        kUserAlreadyRelogin,
        kUserRemoved,
        kUserNicknameChangeNotAllow,

        // stage 2000 ~
        kStageClearInvalidStage = 2001,
        /// <summary>
        /// Implicit values continue from 2001 up to kStageNotStarted at 2009.
        /// </summary>
        kStageEnterUserLifeNotEnough,
        kStageEnterStageNotUnlocked,
        kStageNotCleared,
        kStageNotOpened,
        kStageInvalidPlayType,
        kStageInvalidData,
        kStageContinueInvalidStage,
        kStageNotStarted,

        // bonus stage
        kBonusStageRequiredStageNotCleared = 2101,
        kBonusStageStarNotEnough,
        kBonusStageRewardNotExists,

        // event stage
                // event 데이터와 개별 stage 데이터 불일치
        kEventStageNotExists = 2201,
                // 이벤트 stage 예상하지 못한 경우
        kEventMapNotExists,
                // event 시간 만료
        kEventMapExpired,

                // event stage relation system 도입으로 stage 정보 event에서 가져오기로 변경
        kEventStageNotCleared,

        /// <summary>
        /// Numbering continues past the blank lines and comments above, so kEventStageNotCleared is
        /// 2204 and this member is 2205.
        /// </summary>
        kEventStageAlreadyCleared,

        // ranking stage
        kRankingStageNotExists = 2301,
        /// <summary>
        /// These continue from 2301 up to kRankingUserNotExsits at 2308.
        /// </summary>
        kRankingMapNotExists,
        kRankingMapExpired,
        kRankingStageNotCleared,
        kRankingMapNotSeason,
        kRankingUserInsertFailed,
        kRankingUserUpdateFailed,
        kRankingUserNotExsits,

        // Character Gacha, 3000 ~
        kCharacterGachaInvalidStockID = 3001,
        /// <summary>
        /// Gacha codes run from 3001 to 3006.
        /// </summary>
        kCharacterGachaInvalidType,
        kCharacterGachaInvalidGachaID,
        kCharacterGachaInvalidProbData,
        kCharacterGachaDiscountNotAllow,
        kCharacterGachaCouponNotAllow,
        
        // Character Combine, 3500 ~
        kCharacterCombineInvalidType = 3501,
        kCharacterCombineInvalidMaterialCount,
        kCharacterCombineInvalidMaterialGrade,
        kCharacterCombineMaterialNotExists,
        kCharacterCombineMaterialEquiped,

        // character 4000 ~
        kCharacterInvalidID = 4001,
        kCharacterNotExists,
        kCharacterAlreadyEquiped,
        kCharacterDataNotExists,
        kCharacterGenerateFailed,

        // post receive, 5000 ~
        kPostReceiveInvalidData = 5001,
        kPostReceiveNotExists,
        kPostReceiveExpired,

        // reward, 6000 ~
        kRewardInvalidType = 6001,
        kRewardInvalidID,
        kRewardInvalidAmount,
        kRewardResultGenreateFailed,
        /// <summary>
        /// This explicit value breaks the sequence: the three members before it are 6002 to 6004,
        /// and this one jumps to 6201.
        /// </summary>
        kRewardGiveFailed = 6201,

        // daily reward
        kDailyRewardNotAvailable = 7001,
        kDailyRewardInvalidReward,
        kDailyRewardExpired,

        // character collection, 8000 ~
        kCharacterCollectionInvalidID = 8001,
        kCharacterCollectionInvalidReward,
        kCharacterCollectionNotComplete,
        kCharacterCollectionAlreadyComplete,
        
        // store stock, 9000 ~
        kStoreStockInvalidId = 9001,
        kStoreStockBuyNotAllow,
        kStoreStockNotOpen,
        kItemNotEnough,

        // deco, 10000 ~
        kDecoAlreadyHave = 10001,
        kDecoInvalidID,
        kDecoNotExists,

        // mission, 11000 ~
        kMissionExpired = 11001,
        kMissionNotCompleted,
        kMissionNotExists,
        kMissionInvalidID,
        kMissionAlreadyCleared,

        // achievement, 12000 ~
        kAchievementNotCompleted = 12001,
        kAchievementNotExists,
        kAchievementInvalidID,
        kAchievementAlreadyCleared,

        kShareLimit = 13001, // 공유 횟수 제한 걸림

        // platform 100000 ~
        kPlatformAlreadyJoined = 100001,
        /// <summary>
        /// Platform codes continue up to kPlatformRewardUpdateFailed at 100010; the member after
        /// that sets its own explicit value.
        /// </summary>
        kPlatformInvalidData,
        kPlatformInvalidType,
        kPlatformNotSupported,
        kPlatformFriendInfoRequestCountInvalid,
        kPlatformInvalidAuth,
        kPlatformBaseUserNotFind,
        kPlatformBaseUserInvalidPlatform,
        kPlatformAlreadyChanged,
        kPlatformRewardUpdateFailed,
        kPlatformChangeNotAllowJoinDate = 1000011,

        /// <summary>
        /// Starts a second platform sub-block, so the per-friend limit that follows is 100052.
        /// </summary>
        kPlatformLifeSendDailyCountLimit = 100051,
        kPlatformLifeSendDailyCountPerFriendLimit,



        // facebook platform  101000 ~
        kFacebookDuplicated = 101001,
        kFacebookConnectFailed,
        kFacebookInvalidFBID,

        // friends 102000 ~
        kFriendNotExists = 102001,
        kFriendsCacheNotExpired,
        kFriendsAuthFailed,

        // attendance 103000 ~
        kAttendanceInvalidID = 103001,
        /// <summary>
        /// Attendance codes run from 103001 to 103006.
        /// </summary>
        kAttendanceNotTime,
        kAttendanceRewardNotTime,
        kAttendanceInvalidDay,
        kAttendanceJoinNotTime,
        kAttendancePreAttendanceNotFinish,

        // kakao platform 104000 ~
        kKakaoDuplicated = 104001,
        kKakaoConnectFailed,
        kKakaoInvalidPlayerID,
        kKakaoAuthFailed,
        kKakaoPlayerRemoveFailed,

        // IAP 200000 ~
        kIAPInvalidDeveloperPayload = 200001,
        /// <summary>
        /// Purchase codes run from 200002 up to kIAPInvalidPlatform at 200013.
        /// </summary>
        kIAPInvalidID,
        kIAPDeveloperPayloadNotMatch,
        kIAPIDNotMatch,
        kIAPInvalidReceipt,
        kIAPInvalidBundleID,
        kIAPNotCompleted,
        kIAPTransactionInsertFailed,
        kIAPTransactionAlreadyFinished,
        kIAPTransactionNotExists,
        kIAPTransactionInvalidState,
        kIAPPlatformNotMatch,
        kIAPInvalidPlatform,

        // Coupon 300000 ~
        kCouponInvalidKey = 300001,
        /// <summary>
        /// Coupon codes run from 300001 to 300006.
        /// </summary>
        kCouponAlreadyUsedKey,
        kCouponExpired,
        kCouponUpdateFailed,
        kCouponGroupUsedInsertFailed,
        kCouponAlreadyUsedGroup,

        // Payment Wall 400000 ~
        kPaymentWallValidationFailed = 400001,
        kPaymentWallCancelable,
        kPaymentWallReceiptNotDelivered,
        kPaymentWallAlreadyGive,
        
        // success
        kNoError = 1000001,

        /// <summary>
        /// Follows kNoError implicitly, so it is 1000002.
        /// </summary>
        kNotSupported,
    }
}

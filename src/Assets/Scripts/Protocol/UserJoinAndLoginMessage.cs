/*
 * Defines the protobuf request and result pairs for joining, logging in, re-logging in with a
 * previous session key and setting a profile, each with a fixed MessageType. Requests carry the
 * account id, password, device and version strings. The login result is a large snapshot of
 * account state built from the common data records. The join and profile results have no tagged
 * members and encode to zero bytes. Each tag number must stay unique within its class and must not
 * change once peers depend on it.
 */
using ProtoBuf;
using System.Collections.Generic;
using BPProtocol.Utility;
using System;

namespace BPProtocol
{
    #region UserJoinRequestMessage
    [ProtoContract]
    public class UserJoinRequestMessage : ProtoExtention<UserJoinRequestMessage>, IMessage
    {
        [ProtoMember(1)]
        public string Id;
        [ProtoMember(2)]
        public string Password;
        [ProtoMember(3)]
        public DevicePlatformType Platform;
		[ProtoMember(4)]
		public string DeviceID;
        /// <summary>
        /// A null string here is omitted on the wire and reads back as null, not as an empty
        /// string.
        /// </summary>
        [ProtoMember(5)]
        public string Region;
        [ProtoMember(6)]
        public string Version;
        [ProtoMember(7)]
        public string TrackingLink;

        public MessageType MessageType { get { return MessageType.kUserJoinRequest; } }
    }
    #endregion  

    #region UserJoinResultMessage
    [ProtoContract]
    [ProtoCustom(IsAllowNull=true)]
    public class UserJoinResultMessage : ProtoExtention<UserJoinResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserJoinResult; } }
    }
    #endregion

    #region UserLoginRequestMessage
    [ProtoContract]
    public class UserLoginRequestMessage : ProtoExtention<UserLoginRequestMessage>, IMessage
    {
        /// <summary>
        /// Tags 1-5 follow the same layout as the join request, but Version sits at 7 here and at 6
        /// there, so the two requests are not interchangeable on the wire.
        /// </summary>
        [ProtoMember(1)]
        public string ID;
        [ProtoMember(2)]
        public string Password;
        [ProtoMember(3)]
        public DevicePlatformType Platform;
        [ProtoMember(4)]
        public string DeviceID;
        [ProtoMember(5)]
        public string Region;
        [ProtoMember(6)]
        public PlatformInfo PlatformInfo;
        [ProtoMember(7)]
        public string Version;
        /// <summary>
        /// An empty ItemUse list arrives as null, as in the stage clear request.
        /// </summary>
        [ProtoMember(8)]
        public List<ItemInfo> ItemUse; 

        public MessageType MessageType { get { return MessageType.kUserLoginRequest; } }
    }
    #endregion  

    #region UserLoginResultMessage
    [ProtoContract]
    public class UserLoginResultMessage : ProtoExtention<UserLoginResultMessage>, IMessage
    {
        /// <summary>
        /// Members are declared out of tag order, with fields using tags 1-6 and properties using
        /// 7-36. Every number from 1 to 36 is used exactly once, so a new member takes 37.
        /// Declarations can be reordered freely because matching is by tag.
        /// </summary>
        [ProtoMember(1)]
        public string UID;
        [ProtoMember(7)]
        public string CurrentCharacter { get; set; }
        [ProtoMember(8)]
        public List<CharacterInfo> CharacterInfos { get; set; }
        [ProtoMember(2)]
        public RefreshableInfo LifeInfo;
        [ProtoMember(9)]
        public int Gold { get; set; }
        [ProtoMember(10)]
        public int Cash { get; set; }
        [ProtoMember(3)]
        public List<ItemInfo> ItemInfos;
        [ProtoMember(11)]
        public DateTime LastDailyRewardClaimTime { get; set; }
        [ProtoMember(12)]
        public CharacterCollectionInfo CharacterCollectionInfo { get; set; }
        [ProtoMember(4)]
        public int LastClearStage;
        [ProtoMember(13)]
        public List<StageClearInfo> StageClearInfos { get; set; }
        [ProtoMember(14)]
        public FriendsCacheInfo FriendsCacheInfo { get; set; }
        [ProtoMember(15)]
        public LifeSendInfo LifeSendInfo { get; set; }
        /// <summary>
        /// StarScore is typed VersionCacheInfo here, while FriendInfo.StarScore is an int, so the
        /// two cannot be copied into each other directly.
        /// </summary>
        [ProtoMember(16)]
        public VersionCacheInfo StarScore { get; set; }
        [ProtoMember(17)]
        public DateTime DailyRewardExpireTime { get; set; }
        [ProtoMember(18)]
        public List<RewardInfo> DailyRewardList { get; set; }

        [ProtoMember(19)]
        public List<DecoInfo> DecoList { get; set; }

        [ProtoMember(5)]
        public PlatformType Platform;
        [ProtoMember(20)]
        public DateTime UnlimitedLife { get; set; }

        [ProtoMember(21)]
        public List<MissionInfo> MissionList { get; set; }
        [ProtoMember(22)]
        public DateTime MissionExpireTime { get; set; }

        [ProtoMember(23)]
        public List<AchievementInfo> AchievementList { get; set; }

        [ProtoMember(24)]
        public DateTime ShareLastCheck { get; set; }
        [ProtoMember(25)]
        public int ShareCount { get; set; }

        [ProtoMember(26)]
        public List<IAPCountInfo> IAPCountInfo { get; set; }

        [ProtoMember(27)]
        public DateTime JoinDate { get; set; }

        [ProtoMember(28)]
        public DateTime ServerTime { get; set; }

        [ProtoMember(29)]
        public List<AttendanceInfo> AttendanceList { get; set; }

        [ProtoMember(30)]
        public List<PlatformMessageSendInfo> PlatformMessageSendList { get; set; }

        [ProtoMember(31)]
        public List<PlatformInviteInfo> PlatformInviteList { get; set; }

        [ProtoMember(32)]
        public int PlatformInviteRewardReceived { get; set; }

        /// <summary>
        /// SessionKey uses a low tag despite sitting near the end. The relogin request sends a key
        /// as LastSessionKey and its result returns one as SessionKey.
        /// </summary>
        [ProtoMember(6)]
        public string SessionKey;

        [ProtoMember(33)]
        public string Nickname { get; set; }
        [ProtoMember(34)]
        public string ProfileImage { get; set; }
        [ProtoMember(35)]
        public int NicknameChnageCount { get; set; }
        [ProtoMember(36)]
        public bool ProfilePrivate { get; set; }
        
        public MessageType MessageType { get { return MessageType.kUserLoginResult; } }
    }
    #endregion  

    #region UserReloginRequestMessage
    [ProtoContract]
    public class UserReloginRequestMessage : ProtoExtention<UserReloginRequestMessage>, IMessage
    {
        /// <summary>
        /// Tags 1 and 2 match the login request's ID and Password, but tag 3 is a string here where
        /// login has an enum, so the layouts diverge from that tag on.
        /// </summary>
        [ProtoMember(1)]
        public string ID;
        [ProtoMember(2)]
        public string Password;
        [ProtoMember(3)]
        public string LastSessionKey;
        public MessageType MessageType { get { return MessageType.kUserReloginRequest; } }
    }
    #endregion

    #region UserReloginResultMessage
    [ProtoContract]
    public class UserReloginResultMessage : ProtoExtention<UserReloginResultMessage>, IMessage
    {
        [ProtoMember(1)]
        public string SessionKey;
        public MessageType MessageType { get { return MessageType.kUserReloginResult; } }
    }
    #endregion 

    #region UserSetProfileRequestMessage
    [ProtoContract]
    public class UserSetProfileRequestMessage : ProtoExtention<UserSetProfileRequestMessage>, IMessage
    {
        [ProtoMember(1)]
        public string Nickname;
        [ProtoMember(2)]
        public string ProfileImage;
        /// <summary>
        /// IsPrivate false is the protobuf default; the login result reports this setting as
        /// ProfilePrivate at tag 36.
        /// </summary>
        [ProtoMember(3)]
        public bool IsPrivate;
        public MessageType MessageType { get { return MessageType.kUserSetProfileRequest; } }
    }
    #endregion  

    #region UserSetProfileResultMessage
    [ProtoContract]
    [ProtoCustom(IsAllowNull=true)]
    public class UserSetProfileResultMessage : ProtoExtention<UserSetProfileResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserSetProfileResult; } }
    }
    #endregion
}

/*
 * Declares the shared protobuf data records that the request and result messages nest: items,
 * characters, play state, friends, authentication, missions, mail, purchases, attendance, platform
 * rewards and coupons. None has behavior; each class is only tagged fields or properties that
 * protobuf-net reads and writes by ProtoMember number. A few records derive from ProtoExtention
 * over their own type, as the top-level messages do, while the rest are plain classes. Several
 * records nest others; for example, FriendCachingInfo wraps a FriendInfo that holds CharacterInfo
 * and DecoInfo lists.
 */
using ProtoBuf;
using System.Collections.Generic;
using System;
using BPProtocol.Utility;

namespace BPProtocol
{ 
    #region ItemInfo
    [ProtoContract]
    public class ItemInfo
    {
        /// <summary>
        /// This pair is reused by stage clear and login ItemUse, login ItemInfos and ItemCacheInfo.
        /// A Count of zero equals the protobuf default, so the receiver still reads zero even when
        /// the value is not written.
        /// </summary>
        [ProtoMember(1)]
        public int ItemID { get; set; }
        [ProtoMember(2)]
        public int Count { get; set; }
    }
    #endregion

    #region CharacterCollectionInfo
    [ProtoContract]
    public class CharacterCollectionInfo
    {
        /// <summary>
        /// Both lists are plain int lists with no uniqueness rule here, so duplicates are encoded
        /// and decoded as they are.
        /// </summary>
        [ProtoMember(1)]
        public List<int> CharacterList;

        [ProtoMember(2)]
        public List<int> CompletedCollectionList;
    }
    #endregion

    #region CharacterInfo
    [ProtoContract]
    public class CharacterInfo
    {
        [ProtoMember(1)]
        public string UID;
        [ProtoMember(2)]
        public int DataID;
    }
    #endregion

	#region LoginEventInfo
	[ProtoContract]
	public class LoginEventInfo
	{
		[ProtoMember(1)]
		public long EventID { get; set; }
		[ProtoMember(2)]
		public string Title { get; set; }
		[ProtoMember(3)]
		public string Message { get; set; }
		[ProtoMember(4)]
		public string Sender { get; set; }
		[ProtoMember(5)]
		public int RewardType { get; set; }
		[ProtoMember(6)]
		public int RewardID { get; set; }
		[ProtoMember(7)]
		public int RewardAmount { get; set; }
		/// <summary>
		/// The record holds two time pairs: the Timestamp pair is long and the Time pair at tags 10
		/// and 11 is int. This class keeps no rule between them and no check that start precedes
		/// end.
		/// </summary>
		[ProtoMember(8)]
		public long StartTimestamp { get; set; }
		[ProtoMember(9)]
		public long EndTimestamp { get; set; }
		[ProtoMember(10)]
		public int StartTime { get; set; }
		[ProtoMember(11)]
		public int EndTime { get; set; }
		[ProtoMember(12)]
		public string ProcessID { get; set; }
		[ProtoMember(13)]
		public int MailLimit { get; set; }
        /// <summary>
        /// DayOfWeeks holds raw Int32 values rather than the DayOfWeek enum, so any range check
        /// falls to the code that reads it.
        /// </summary>
        [ProtoMember(14)]
        public List<Int32> DayOfWeeks { get; set; }
		/// <summary>
		/// Each enum value is written as its underlying integer, so renumbering DevicePlatformType
		/// members changes what already-sent lists decode to.
		/// </summary>
		[ProtoMember(15)]
		public List<DevicePlatformType> PlatformList { get; set; }
	}
	#endregion

	#region LoginEventReceiveInfo
	[ProtoContract]
	public class LoginEventReceiveInfo
	{
		[ProtoMember(1)]
		public long EventID { get; set; }
		/// <summary>
		/// protobuf has no built-in date type, so protobuf-net writes DateTime in its own encoding;
		/// a peer reading it must decode it the same way.
		/// </summary>
		[ProtoMember(2)]
		public DateTime LastCheck { get; set; }
	}
	#endregion    

    #region PlayInfo
    [ProtoContract]
    public class PlayInfo
    {
        [ProtoMember(1)]
        public int Stage;
        [ProtoMember(2)]
        public PlayType PlayType;
        /// <summary>
        /// ContinueCount and ContinueTime are independent of StartTime; nothing here keeps
        /// ContinueTime after StartTime or ties it to the count.
        /// </summary>
        [ProtoMember(3)]
        public int ContinueCount;
        [ProtoMember(4)]
        public DateTime StartTime;
        [ProtoMember(5)]
        public DateTime ContinueTime;
        [ProtoMember(6)]
        public string PlayID;
        [ProtoMember(7)]
        public int EventID;
    }
    #endregion

    #region PlayLogInfo
    [ProtoContract]
    public class PlayLogInfo
    {
        /// <summary>
        /// These are unchecked ints; a negative value still encodes, but as a ten-byte varint
        /// instead of the one or two bytes that a small positive count takes.
        /// </summary>
        [ProtoMember(1)]
        public int BrokenBlocks;
        [ProtoMember(2)]
        public int CreatedPowerBlocks;
        [ProtoMember(3)]
        public int ClearLevelTouchNumber;
        [ProtoMember(4)]
        public int ClearLevelLastTouch;
        [ProtoMember(5)]
        public int BrokenBlocksOneTouch;
        [ProtoMember(6)]
        public int UseSkills;
    }
    #endregion

    #region FriendInfo
    [ProtoContract]
    public class FriendInfo : ProtoExtention<FriendInfo>
    {
        /// <summary>
        /// Tags 1-3 are public fields and tags 4-7 are auto-properties. protobuf-net treats both
        /// forms alike, so switching a member's form leaves the wire unchanged as long as its tag
        /// stays.
        /// </summary>
        [ProtoMember(1)]
        public string UID;
        [ProtoMember(2)]
        public string PlatformUID;
        [ProtoMember(3)]
        public int LastClearStage;
        [ProtoMember(4)]
        public string CurrentCharacter { get; set; }
        [ProtoMember(5)]
        public List<CharacterInfo> CharacterInfos { get; set; }
        [ProtoMember(6)]
        public int StarScore { get; set; }
        [ProtoMember(7)]
        public List<DecoInfo> DecoInfos { get; set; }
    }
    #endregion

    #region FriendCachingInfo
    [ProtoContract]
    public class FriendCachingInfo : ProtoExtention<FriendCachingInfo>
    {
        [ProtoMember(1)]
        public FriendInfo FriendInfo;
        /// <summary>
        /// CachingTime travels beside the wrapped FriendInfo; comparing it with a clock is left to
        /// the code that reads it.
        /// </summary>
        [ProtoMember(2)]
        public DateTime CachingTime;
    }
    #endregion

    #region FriendsCacheInfo
    [ProtoContract]
    public class FriendsCacheInfo
    {
        [ProtoMember(1)]
        public DateTime ExpiredTime { get; set; }

        [ProtoMember(2)]
        public PlatformType Platform{ get; set; }
        /// <summary>
        /// FriendList carries bare strings, not FriendInfo records, alongside ExpiredTime, which
        /// nothing here enforces.
        /// </summary>
        [ProtoMember(3)]
        public List<string> FriendList{ get; set; }
    }
    #endregion

    #region DecoInfo
    [ProtoContract]
    public class DecoInfo
    {
        [ProtoMember(1)]
        public int DecoID;
        /// <summary>
        /// Index has no bound here, and duplicate DecoID or Index values in a DecoInfos list are
        /// kept as sent.
        /// </summary>
        [ProtoMember(2)]
        public int Index;
        [ProtoMember(3)]
        public string UID;        
    }
    #endregion


    [ProtoContract]
	public class AuthenticationInfo
	{
		/// <summary>
		/// AuthType is written as its enum integer. Payload is a raw length-delimited byte field
		/// that this class does not parse; a null Payload is omitted and reads back as null.
		/// </summary>
		[ProtoMember(1)]
		public AuthenticaionType AuthType { get; set; }

		[ProtoMember(2)]
		public byte[] Payload { get; set; }
	}

    [ProtoContract]
    public class AuthenticationUserInfo : ProtoExtention<AuthenticationUserInfo>
    {
        [ProtoMember(1)]
        public string ID { get; set; }
        [ProtoMember(2)]
        public string Password { get; set; }
    }

    [ProtoContract]
    public class AuthenticationSessionInfo : ProtoExtention<AuthenticationSessionInfo>
    {
        [ProtoMember(1)]
        public string UID { get; set; }
        [ProtoMember(2)]
        public string SessionKey { get; set; }
        [ProtoMember(3)]
        public int RequestNum { get; set; }
    }

    [ProtoContract]
    public class ItemCacheInfo : ProtoExtention<ItemCacheInfo>
    {
        /// <summary>
        /// This wraps a single list, so an instance whose list is empty or null encodes to zero
        /// bytes.
        /// </summary>
        [ProtoMember(1)]
        public List<ItemInfo> ItemInfos;
    }

    #region MissionInfo
    [ProtoContract]
    public class MissionInfo
    {
        /// <summary>
        /// MissionInfo and AchievementInfo share the same tag layout, with an id at 1, Count at 2
        /// and IsClear at 3. Bytes of one therefore decode as the other without error; only the
        /// enclosing field fixes which type is meant.
        /// </summary>
        [ProtoMember(1)]
        public int MissionID { get; set; }
        [ProtoMember(2)]
        public int Count { get; set; }
        [ProtoMember(3)]
        public bool IsClear { get; set; }
    }
    #endregion

    #region AchievementInfo
    [ProtoContract]
    public class AchievementInfo
    {
        [ProtoMember(1)]
        public int AchievementID { get; set; }
        [ProtoMember(2)]
        public int Count { get; set; }
        [ProtoMember(3)]
        public bool IsClear { get; set; }
    }
    #endregion

    #region FacebookInfo
    [ProtoContract]
    public class FacebookInfo : ProtoExtention<FacebookInfo>
    {
        /// <summary>
        /// This record and the next have the same shape: two strings at tags 1 and 2. They differ
        /// only in the C# type that the enclosing code picks.
        /// </summary>
        [ProtoMember(1)]
        public string FBID { get; set; }
        [ProtoMember(2)]
        public string AccessToken { get; set; }
    }
    #endregion

    #region KakaoInfo
    [ProtoContract]
    public class KakaoInfo : ProtoExtention<KakaoInfo>
    {
        [ProtoMember(1)]
        public string PlayerID { get; set; }
        [ProtoMember(2)]
        public string AccessToken { get; set; }
    }
    #endregion

    #region IAPCountInfo
    [ProtoContract]
    public class IAPCountInfo
    {
        [ProtoMember(1)]
        public int IapID;
        [ProtoMember(2)]
        public int Count;
        /// <summary>
        /// Count and LastCheck are stored together; nothing in this record resets Count when
        /// LastCheck ages.
        /// </summary>
        [ProtoMember(3)]
        public DateTime LastCheck;
    }
    #endregion

    #region AttendanceInfo
    [ProtoContract]
    public class AttendanceInfo
    {
        [ProtoMember(1)]
        public int AttendanceID { get; set; }
        [ProtoMember(2)]
        public int Day { get; set; }
        [ProtoMember(3)]
        public int Continuous { get; set; }
        [ProtoMember(4)]
        public DateTime RewardLastcheck { get; set; }
    }
    #endregion

    #region PostInfo
    [ProtoContract]
    public class PostInfo
    {
        [ProtoMember(1)]
        public string UID;
        [ProtoMember(2)]
        public string Title;
        [ProtoMember(3)]
        public string Description;
        [ProtoMember(4)]
        public string Sender;
        [ProtoMember(5)]
        public string Owner;
        [ProtoMember(6)]
        public DateTime ExpiredTime;
        [ProtoMember(7)]
        public RewardInfo Reward;
        /// <summary>
        /// Each text field has a StringType companion: Title at 2 pairs with tag 8, Description at
        /// 3 with tag 9, and Notice at 11 with tag 12. Tags 1-12 are all taken, so a new member
        /// takes 13.
        /// </summary>
        [ProtoMember(8)]
        public StringType TitleType;
        [ProtoMember(9)]
        public StringType DescriptionType;
		[ProtoMember(10)]
		public PostType PostType;
		[ProtoMember(11)]
        public string Notice;
		[ProtoMember(12)]
		public StringType NoticeType;
    }
    #endregion

    #region PaymentWallReceiptInfo
    [ProtoContract]
    public class PaymentWallReceiptInfo
    {
        [ProtoMember(1)]
        public string ProductID;
        [ProtoMember(2)]
        public string DeveloperPayload;
        [ProtoMember(3)]
        public DateTime LastCheck;
        /// <summary>
        /// These lower-case members serialize by tag like the rest, so renaming them does not
        /// change the encoded bytes.
        /// </summary>
        [ProtoMember(4)]
        public bool isCompleted;
        [ProtoMember(5)]
        public string transactionID;
    }
    #endregion

    #region LifeSendInfo
    [ProtoContract]
    public class LifeSendInfo
    {
        [ProtoMember(1)]
        public int SendCount;
        [ProtoMember(2)]
        public DateTime LastSendTime;
        /// <summary>
        /// The total SendCount above and the per-friend SendCount entries are separate values;
        /// nothing here keeps the total equal to the sum of the entries.
        /// </summary>
        [ProtoMember(3)]
        public List<LifeSendFriendInfo> LifeSendFriendInfos;
    }
    #endregion


    #region LifeSendFriendInfo
    [ProtoContract]
    public class LifeSendFriendInfo
    {
        [ProtoMember(1)]
        public string UID;
        [ProtoMember(2)]
        public int SendCount;
    }
    #endregion

    #region PlatformRewardInfo
    [ProtoContract]
    public class PlatformRewardInfo
    {
        [ProtoMember(1)]
        public long RewardIndex { get; set; }
        [ProtoMember(2)]
        public PlatformType platform { get; set; }
        [ProtoMember(3)]
        public string platformUID { get; set; }
        [ProtoMember(4)]
        public string Title { get; set; }
        [ProtoMember(5)]
        public string Message { get; set; }
        [ProtoMember(6)]
        public string Sender { get; set; }
        /// <summary>
        /// The reward triple and MailLimit use tags 7-10 here, while LoginEventInfo puts the triple
        /// at 5-7 and MailLimit at 13, so the two records are not wire-compatible.
        /// </summary>
        [ProtoMember(7)]
        public int RewardType { get; set; }
        [ProtoMember(8)]
        public int RewardID { get; set; }
        [ProtoMember(9)]
        public int RewardAmount { get; set; }
        [ProtoMember(10)]
        public int MailLimit { get; set; }
        [ProtoMember(11)]
        public string Notice { get; set; }
    }
    #endregion

    #region PlatformMessageInfo
    /// <summary>
    /// protobuf-net writes only tags and never class names, so a record here can be renamed without
    /// changing its encoded bytes.
    /// </summary>
    [ProtoContract]
    public class PlatformMessageSendInfo
    {
        [ProtoMember(1)]
        public DateTime SendTime{ get; set; }

        [ProtoMember(2)]
        public string PlatformUID{ get; set; }
        
        [ProtoMember(3)]
        public PlatformMessageType PlatformMessageType{ get; set; }
    }
    #endregion

    #region PlatformInviteInfo
    [ProtoContract]
    public class PlatformInviteInfo
    {
        [ProtoMember(1)]
        public DateTime InviteTime{ get; set; }
        [ProtoMember(2)]
        public string PlatformUID{ get; set; }
    }
    #endregion

    #region PlatformInfo
    [ProtoContract]
    public class PlatformInfo
    {
        /// <summary>
        /// Like AuthenticationInfo, this pairs an enum with a raw byte Payload that is left
        /// unparsed; it travels inside UserLoginRequestMessage.PlatformInfo.
        /// </summary>
        [ProtoMember(1)]
        public PlatformType PlatformType { get; set; }

        [ProtoMember(2)]
        public byte[] Payload { get; set; }
    }
	#endregion

	#region CouponInfo
	[ProtoContract]
	public class CouponInfo
	{
		[ProtoMember(1)]
		public string Key;
		[ProtoMember(2)]
		public int MailId;
		/// <summary>
		/// The date members here are longs, not DateTime, so they use plain varint encoding and
		/// their unit is set by whoever fills them. Used is a string and Reusable is an int, not
		/// bools.
		/// </summary>
		[ProtoMember(3)]
		public long GenerateDate;
		[ProtoMember(4)]
		public long ExpireData;
		[ProtoMember(5)]
		public int RewardType;
		[ProtoMember(6)]
		public int RewardId;
		[ProtoMember(7)]
		public int RewardAmount;
		[ProtoMember(8)]
		public string ProcessId;
		[ProtoMember(9)]
		public string Used;
		[ProtoMember(10)]
		public long UseDate;
		[ProtoMember(11)]
		public int CouponGroupId;
		[ProtoMember(12)]
		public int Reusable;
		[ProtoMember(13)]
		public long ActivateDate;
	}
	#endregion

	#region CouponGroupUsedInfo
	[ProtoContract]
	public class CouponGroupUsedInfo
	{
		/// <summary>
		/// Group and Key pair a coupon group with one key; nothing here prevents duplicate entries.
		/// </summary>
		[ProtoMember(1)]
		public int Group;
		[ProtoMember(2)]
		public string Key;
	}
	#endregion
}

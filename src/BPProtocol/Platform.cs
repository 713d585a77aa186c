/*
 * Messages tied to an external login platform: joining, loading stored account credentials,
 * looking up friends, signing out, sending lives, inviting and changing platform. Every request
 * here carries a PlatformInfo under tag 1. The join, sign-out, send-life and change replies have
 * no serialized fields and are distinguished only by MessageType. These classes end in Message,
 * unlike most others, but MessageFactory registers them the same way because it looks only at
 * whether a class implements IMessage.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class PlatformJoinRequestMessage : Utility.ProtoExtention<PlatformJoinRequestMessage>,IMessage
	{
		[ProtoMember(1)] public PlatformInfo PlatformInfo;
		/// <summary>
		/// Tag 2. A false value is omitted on the wire, so a sender that never sets it produces
		/// false on decode.
		/// </summary>
		[ProtoMember(2)] public bool IsOverwrite;
		public MessageType MessageType { get { return MessageType.kPlatformJoinRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class PlatformJoinResultMessage : Utility.ProtoExtention<PlatformJoinResultMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kPlatformJoinResult; } }
	}

	[ProtoContract()]
	public class PlatformFriendInfoRequestMessage : Utility.ProtoExtention<PlatformFriendInfoRequestMessage>,IMessage
	{
		[ProtoMember(1)] public PlatformInfo PlatformInfo;
		/// <summary>
		/// A list of plain strings under tag 2, looked up on the receiving side and answered with
		/// FriendInfo entries.
		/// </summary>
		[ProtoMember(2)] public List<string> FriendList;
		public MessageType MessageType { get { return MessageType.kPlatformFriendInfoRequest; } }
	}

	[ProtoContract()]
	public class PlatformFriendInfoResultMessage : Utility.ProtoExtention<PlatformFriendInfoResultMessage>,IMessage
	{
		[ProtoMember(1)] public List<FriendInfo> FriendInfos;
		/// <summary>
		/// Registered under kPlatformFriendsInfoResult; the decoder is chosen by this value, not by
		/// the class name.
		/// </summary>
		public MessageType MessageType { get { return MessageType.kPlatformFriendsInfoResult; } }
	}

	[ProtoContract()]
	public class PlatformLoadAccountRequestMessage : Utility.ProtoExtention<PlatformLoadAccountRequestMessage>,IMessage
	{
		[ProtoMember(1)] public PlatformInfo PlatformInfo;
		public MessageType MessageType { get { return MessageType.kPlatformLoadAccountRequest; } }
	}

	[ProtoContract()]
	public class PlatformLoadAccountResultMessage : Utility.ProtoExtention<PlatformLoadAccountResultMessage>,IMessage
	{
		/// <summary>
		/// Tags 1 and 2 hold ID and Password as plain strings inside the payload.
		/// </summary>
		[ProtoMember(1)] public string ID;
		[ProtoMember(2)] public string Password;
		public MessageType MessageType { get { return MessageType.kPlatformLoadAccountResult; } }
	}

	[ProtoContract()]
	public class PlatformSignOutRequestMessage : Utility.ProtoExtention<PlatformSignOutRequestMessage>,IMessage
	{
		[ProtoMember(1)] public PlatformInfo PlatformInfo;
		public MessageType MessageType { get { return MessageType.kPlatformSignOutRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class PlatformSignOutResultMessage : Utility.ProtoExtention<PlatformSignOutResultMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kPlatformSignOutResult; } }
	}

	[ProtoContract()]
	public class PlatformSendLifeRequestMessage : Utility.ProtoExtention<PlatformSendLifeRequestMessage>,IMessage
	{
		[ProtoMember(1)] public PlatformInfo PlatformInfo;
		/// <summary>
		/// Two separate ID lists under tags 2 and 3. No rule in these messages ties their lengths
		/// or order to each other.
		/// </summary>
		[ProtoMember(2)] public List<string> FriendList;
		[ProtoMember(3)] public List<string> PlatformUidList;
		public MessageType MessageType { get { return MessageType.kPlatformSendLifeRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class PlatformSendLifeResultMessage : Utility.ProtoExtention<PlatformSendLifeResultMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kPlatformSendLifeResult; } }
	}

	[ProtoContract()]
	public class PlatformInviteRequestMessage : Utility.ProtoExtention<PlatformInviteRequestMessage>,IMessage
	{
		[ProtoMember(1)] public PlatformInfo PlatformInfo;
		[ProtoMember(2)] public List<string> InviteList;
		public MessageType MessageType { get { return MessageType.kPlatformInviteRequest; } }
	}

	[ProtoContract()]
	public class PlatformInviteResultMessage : Utility.ProtoExtention<PlatformInviteResultMessage>,IMessage
	{
		[ProtoMember(1)] public RewardResultInfo RewardResult;
		/// <summary>
		/// Besides the reward outcome, this reply returns PostInfo entries, the same type
		/// PostDataResultMessage lists.
		/// </summary>
		[ProtoMember(2)] public List<PostInfo> PostRewardList;
		public MessageType MessageType { get { return MessageType.kPlatformInviteResult; } }
	}

	[ProtoContract()]
	public class PlatformChangeRequestMessage : Utility.ProtoExtention<PlatformChangeRequestMessage>,IMessage
	{
		[ProtoMember(1)] public PlatformInfo PlatformInfo;
		/// <summary>
		/// An AuthenticationUserInfo travels under tag 2 alongside the PlatformInfo.
		/// </summary>
		[ProtoMember(2)] public AuthenticationUserInfo BaseAuthInfo;
		public MessageType MessageType { get { return MessageType.kPlatformChangeRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class PlatformChangeResultMessage : Utility.ProtoExtention<PlatformChangeResultMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kPlatformChangeResult; } }
	}
}

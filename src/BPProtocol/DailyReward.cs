/*
 * Daily reward messages. A refresh request with no fields returns a list of RewardInfo entries and
 * the time they expire. A claim request carries one flag and returns both a RewardResultInfo and a
 * single RewardInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{
	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class DailyRewardClaimRequest : Utility.ProtoExtention<DailyRewardClaimRequest>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kDailyRewardClaimRequest; } }
		/// <summary>
		/// Sent as tag 1. A false value is the default and is omitted on the wire, so an empty
		/// payload also decodes to false.
		/// </summary>
		[ProtoMember(1)] public bool isCash { get; set; }
	}

	[ProtoContract()]
	public class DailyRewardClaimResult : Utility.ProtoExtention<DailyRewardClaimResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kDailyRewardClaimResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
		[ProtoMember(2)] public RewardInfo ResultRewardInfo { get; set; }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class DailyRewardRefreshRequest : Utility.ProtoExtention<DailyRewardRefreshRequest>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kDailyRewardRefreshRequest; } }
	}

	[ProtoContract()]
	public class DailyRewardRefreshResult : Utility.ProtoExtention<DailyRewardRefreshResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kDailyRewardRefreshResult; } }
		[ProtoMember(1)] public List<RewardInfo> RoulletteList { get; set; }
		/// <summary>
		/// DateTime is encoded in protobuf-net's own representation, so both ends need protobuf-net
		/// to agree on the expiry value.
		/// </summary>
		[ProtoMember(2)] public DateTime ExpireTime { get; set; }
	}
}

/*
 * Mission messages. An empty request fetches the mission list and the time it expires, and a
 * reward request sends a MissionID and gets back the reward outcome.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class MissionInfoRequest : Utility.ProtoExtention<MissionInfoRequest>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kMissionInfoRequest; } }
	}

	[ProtoContract()]
	public class MissionInfoResult : Utility.ProtoExtention<MissionInfoResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kMissionInfoResult; } }
		/// <summary>
		/// A null list and an empty list both produce no tag 1 entries, so both decode as null on
		/// the receiving end.
		/// </summary>
		[ProtoMember(1)] public List<MissionInfo> MissionInfoList { get; set; }
		[ProtoMember(2)] public DateTime MissionExpireTime { get; set; }
	}

	[ProtoContract()]
	public class MissionRewardRequest : Utility.ProtoExtention<MissionRewardRequest>,IMessage
	{
		[ProtoMember(1)] public int MissionID;
		public MessageType MessageType { get { return MessageType.kMissionRewardRequest; } }
	}

	[ProtoContract()]
	public class MissionRewardResult : Utility.ProtoExtention<MissionRewardResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kMissionRewardResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
	}
}

/*
 * Ranking queries. Global and friend rankings are requested for a stage number and return
 * ScoreInfo lists. A map request with no fields returns a season number and a list of
 * RankingUserInfo.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class RankingGlobalRequestMessage : Utility.ProtoExtention<RankingGlobalRequestMessage>,IMessage
	{
		[ProtoMember(1)] public int Stage;
		public MessageType MessageType { get { return MessageType.kRankingGlobalRequest; } }
	}

	[ProtoContract()]
	public class RankingGlobalResultMessage : Utility.ProtoExtention<RankingGlobalResultMessage>,IMessage
	{
		[ProtoMember(1)] public List<ScoreInfo> ScoreInfos;
		/// <summary>
		/// Only the global reply has this field: the caller's own position as a long, sent next to
		/// the ScoreInfo list under tag 2.
		/// </summary>
		[ProtoMember(2)] public long userRanking;
		public MessageType MessageType { get { return MessageType.kRankingGlobalResult; } }
	}

	[ProtoContract()]
	public class RankingFriendsRequestMessage : Utility.ProtoExtention<RankingFriendsRequestMessage>,IMessage
	{
		[ProtoMember(1)] public int Stage;
		/// <summary>
		/// The requester supplies the friend IDs itself, and unlike the platform friend lookup this
		/// message carries no PlatformInfo.
		/// </summary>
		[ProtoMember(2)] public List<string> FriendList;
		public MessageType MessageType { get { return MessageType.kRankingFriendsRequest; } }
	}

	[ProtoContract()]
	public class RankingFriendsResultMessage : Utility.ProtoExtention<RankingFriendsResultMessage>,IMessage
	{
		[ProtoMember(1)] public List<ScoreInfo> ScoreInfos;
		public MessageType MessageType { get { return MessageType.kRankingFriendsResult; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class RankingMapRequestMessage : Utility.ProtoExtention<RankingMapRequestMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kRankingMapRequest; } }
	}

	[ProtoContract()]
	public class RankingMapResultMessage : Utility.ProtoExtention<RankingMapResultMessage>,IMessage
	{
		/// <summary>
		/// An int season number under tag 1; zero is omitted on the wire and decodes back to zero.
		/// </summary>
		[ProtoMember(1)] public int Season;
		[ProtoMember(2)] public List<RankingUserInfo> RankingUserInfoList;
		public MessageType MessageType { get { return MessageType.kRankingMapResult; } }
	}
}

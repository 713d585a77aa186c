/*
 * Claiming a reward for sharing a stage: the request names the stage, a PlatformMessageType and a
 * list of platform UIDs, and the reply returns the reward outcome.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class ShareRewardRequest : Utility.ProtoExtention<ShareRewardRequest>,IMessage
	{
		[ProtoMember(1)] public int Stage;
		[ProtoMember(2)] public PlatformMessageType PlatformMessageType;
		/// <summary>
		/// Repeated tag 3. An empty list is not written, so it arrives as null.
		/// </summary>
		[ProtoMember(3)] public List<string> PlatformUidList;
		public MessageType MessageType { get { return MessageType.kShareRewardRequest; } }
	}
	
	[ProtoContract()]
	public class ShareRewardResult : Utility.ProtoExtention<ShareRewardResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kShareRewardResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
	}
}

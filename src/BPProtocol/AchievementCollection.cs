/*
 * Claiming an achievement reward: the request sends the achievement ID under tag 1, and the result
 * returns the reward outcome together with an AchievementInfo for the next achievement.
 */
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class AchievementRewardRequest : Utility.ProtoExtention<AchievementRewardRequest>,IMessage
	{
		[ProtoMember(1)] public int AchievementID;
		public MessageType MessageType { get { return MessageType.kAchievementRewardRequest; } }
	}

	[ProtoContract()]
	public class AchievementRewardResult : Utility.ProtoExtention<AchievementRewardResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kAchievementRewardResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
		[ProtoMember(2)] public AchievementInfo NextAchievement { get; set; }
	}
}

/*
 * Claiming an attendance reward: the client sends the attendance ID as tag 1, and the reply
 * carries only the RewardResultInfo.
 */
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class AttendanceRewardRequest : Utility.ProtoExtention<AttendanceRewardRequest>,IMessage
	{
		[ProtoMember(1)] public int AttendanceID;
		public MessageType MessageType { get { return MessageType.kAttendanceRewardRequest; } }
	}

	[ProtoContract()]
	public class AttendanceRewardResult : Utility.ProtoExtention<AttendanceRewardResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kAttendanceRewardResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
	}
}

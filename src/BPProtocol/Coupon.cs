/*
 * Redeeming a coupon: the request sends the coupon key string under tag 1, and the result returns
 * the reward outcome it produced.
 */
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class CouponUseRequest : Utility.ProtoExtention<CouponUseRequest>,IMessage
	{
		[ProtoMember(1)] public string CouponKey;
		public MessageType MessageType { get { return MessageType.kCouponUseRequest; } }
	}

	[ProtoContract()]
	public class CouponUseResult : Utility.ProtoExtention<CouponUseResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kCouponUseResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
	}
}

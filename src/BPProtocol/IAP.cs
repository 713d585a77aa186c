/*
 * Two request types for in-app purchases. IAPReadyRequest names the product, store platform and
 * region, and its reply returns a DeveloperPayload string. IAPValidationRequest carries a
 * DeveloperPayload alongside the same product, platform and region fields plus the store receipt,
 * and its reply returns the reward outcome.
 */
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class IAPReadyRequest : Utility.ProtoExtention<IAPReadyRequest>,IMessage
	{
		[ProtoMember(1)] public int IapID;
		[ProtoMember(2)] public IAPPlatformType PlatformType;
		[ProtoMember(3)] public string Region;
		public MessageType MessageType { get { return MessageType.kIAPReadyRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class IAPReadyResult : Utility.ProtoExtention<IAPReadyResult>,IMessage
	{
		[ProtoMember(1)] public string DeveloperPayload;
		public MessageType MessageType { get { return MessageType.kIAPReadyResult; } }
	}

	[ProtoContract()]
	public class IAPValidationRequest : Utility.ProtoExtention<IAPValidationRequest>,IMessage
	{
		[ProtoMember(1)] public string DeveloperPayload;
		/// <summary>
		/// Tag numbers differ from IAPReadyRequest: IapID is 2 here and 1 there, and PlatformType
		/// is 4 here and 2 there. The two classes therefore cannot decode each other's payloads.
		/// </summary>
		[ProtoMember(2)] public int IapID;
		[ProtoMember(3)] public string Receipt;//구글 OrderID or Apple trasactionID
		[ProtoMember(4)] public IAPPlatformType PlatformType;
		[ProtoMember(5)] public string Region;
		public MessageType MessageType { get { return MessageType.kIAPValidationRequest; } }
	}

	[ProtoContract()]
	public class IAPValidationResult : Utility.ProtoExtention<IAPValidationResult>,IMessage
	{
		[ProtoMember(1)] public RewardResultInfo RewardResult;
		public MessageType MessageType { get { return MessageType.kIAPValidationResult; } }
	}
}

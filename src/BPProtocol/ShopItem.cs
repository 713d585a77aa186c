/*
 * Buying a shop item: the request sends an item ID and a count, and the reply has no serialized
 * fields, so only its MessageType reaches the client.
 */
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class ItemBuyRequestMessage : Utility.ProtoExtention<ItemBuyRequestMessage>,IMessage
	{
		[ProtoMember(1)] public int ItemID;
		[ProtoMember(2)] public int Count;
		public MessageType MessageType { get { return MessageType.kItemBuyRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class ItemBuyResultMessage : Utility.ProtoExtention<ItemBuyResultMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kItemBuyResult; } }
	}
}

/*
 * Decoration messages: buying one by DecoID, equipping a list of DecoInfo, and fetching the
 * DecoInfo list for the UID given. The buy and equip replies have no serialized members, so their
 * MessageType is all they convey.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{

	[ProtoContract()]
	public class DecoBuyRequest : Utility.ProtoExtention<DecoBuyRequest>,IMessage
	{
		[ProtoMember(1)] public int DecoID;
		public MessageType MessageType { get { return MessageType.kDecoBuyRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class DecoBuyResult : Utility.ProtoExtention<DecoBuyResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kDecoBuyResult; } }
	}

	[ProtoContract()]
	public class DecoEquipRequest : Utility.ProtoExtention<DecoEquipRequest>,IMessage
	{
		/// <summary>
		/// The whole list travels as repeated tag 1. If the list is empty or null, nothing is
		/// written, and the receiver decodes the field as null.
		/// </summary>
		[ProtoMember(1)] public List<DecoInfo> decoList;
		public MessageType MessageType { get { return MessageType.kDecoEquipRequest; } }
	}

	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class DecoEquipResult : Utility.ProtoExtention<DecoEquipResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kDecoEquipResult; } }
	}

	[ProtoContract()]
	public class DecoInfoRequest : Utility.ProtoExtention<DecoInfoRequest>,IMessage
	{
		[ProtoMember(1)] public string UID;
		public MessageType MessageType { get { return MessageType.kDecoInfoRequest; } }
	}

	[ProtoContract()]
	public class DecoInfoResult : Utility.ProtoExtention<DecoInfoResult>,IMessage
	{
		/// <summary>
		/// Same shape as the equip request's list, so a fetched list can be sent back unchanged in
		/// a DecoEquipRequest.
		/// </summary>
		[ProtoMember(1)] public List<DecoInfo> decoList;
		public MessageType MessageType { get { return MessageType.kDecoInfoResult; } }
	}
}

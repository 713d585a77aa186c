/*
 * Message pairs for character operations: completing a collection, buying from a gacha, changing
 * the character by UID, and combining characters. Each class reports a fixed MessageType that is
 * not serialized. MessageFactory uses that value to choose the decoder for an incoming payload, so
 * no two classes may return the same value. The ProtoMember numbers are the wire tags, so
 * renumbering one stops peers that use the old layout from decoding it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{
	[ProtoContract()]
	public class CharacterCollectionCompleteRequest : Utility.ProtoExtention<CharacterCollectionCompleteRequest>,IMessage
	{
		[ProtoMember(1)] public int CollectionID;
		public MessageType MessageType { get { return MessageType.kCharacterCollectionCompleteRequest; } }
	}

	[ProtoContract()]
	public class CharacterCollectionCompleteResult : Utility.ProtoExtention<CharacterCollectionCompleteResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kCharacterCollectionCompleteResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
	}

	[ProtoContract()]
	public class CharacterGachaBuyRequest : Utility.ProtoExtention<CharacterGachaBuyRequest>,IMessage
	{
		/// <summary>
		/// Tags 1 to 4 define the wire layout; IsCoupon and isDiscount are plain flags sent with
		/// the gacha type and stock ID, and a false flag is left off the wire.
		/// </summary>
		[ProtoMember(1)] public CharacterGachaType GachaType;
		[ProtoMember(2)] public int StockId;
		[ProtoMember(3)] public bool IsCoupon;
		[ProtoMember(4)] public bool isDiscount;
		public MessageType MessageType { get { return MessageType.kCharacterGachaBuyRequest; } }
	}
	
	[ProtoContract()]
	public class CharacterGachaBuyResult : Utility.ProtoExtention<CharacterGachaBuyResult>,IMessage
	{
		[ProtoMember(1)] public CharacterInfo result;
		public MessageType MessageType { get { return MessageType.kCharacterGachaBuyResult; } }
	}

	[ProtoContract()]
	public class CharacterChangeRequest : Utility.ProtoExtention<CharacterChangeRequest>,IMessage
	{
		[ProtoMember(1)] public string UID;
		public MessageType MessageType { get { return MessageType.kCharacterChangeRequest; } }
	}

	/// <summary>
	/// No member is serialized, so the payload is empty and only the packet's MessageType
	/// identifies this reply.
	/// </summary>
	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class CharacterChangeResult : Utility.ProtoExtention<CharacterChangeResult>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kCharacterChangeResult; } }
	}

	[ProtoContract()]
	public class CharacterCombineRequest : Utility.ProtoExtention<CharacterCombineRequest>,IMessage
	{
		[ProtoMember(1)] public CharacterCombineType CombineType;
		[ProtoMember(2)] public int StockId;
		/// <summary>
		/// Holds the UIDs of the material characters as repeated tag 1. An empty list produces no
		/// entries on the wire, so the receiver gets null rather than an empty list.
		/// </summary>
		[ProtoMember(3)] public List<string> MaterialCharacters;
		public MessageType MessageType { get { return MessageType.kCharacterCombineRequest; } }
	}

	[ProtoContract()]
	public class CharacterCombineResult : Utility.ProtoExtention<CharacterCombineResult>,IMessage
	{
		[ProtoMember(1)] public CharacterInfo result;
		public MessageType MessageType { get { return MessageType.kCharacterCombineResult; } }
	}
}

/*
 * Entering a stage: the request sends the stage number, a PlayType, the items to use and an event
 * ID. The reply has no fields and is identified only by its MessageType.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace BPProtocol
{
	[ProtoContract()]
	public class StageEnterRequestMessage : Utility.ProtoExtention<StageEnterRequestMessage>,IMessage
	{
		[ProtoMember(1)] public int Stage;
		[ProtoMember(2)] public PlayType PlayType;
		/// <summary>
		/// Repeated tag 3; when no items are used, nothing is written and the receiver sees null.
		/// </summary>
		[ProtoMember(3)] public List<ItemInfo> ItemUse; 
		[ProtoMember(4)] public int EventID;
		public MessageType MessageType { get { return MessageType.kStageEnterRequest; } }
	}

	[ProtoContract()]
	public class StageEnterResultMessage : Utility.ProtoExtention<StageEnterResultMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kStageEnterResult; } }
	}
}

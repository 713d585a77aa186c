/*
 * Post messages. An empty request returns a list of PostInfo, and a receive request sends a list
 * of strings under tag 1 and gets back a single RewardResultInfo.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BPProtocol
{
	[Utility.ProtoCustom(IsAllowNull=true),ProtoContract()]
	public class PostDataRequestMessage : Utility.ProtoExtention<PostDataRequestMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kPostDataRequest; } }
	}

	[ProtoContract()]
	public class PostDataResultMessage : Utility.ProtoExtention<PostDataResultMessage>,IMessage
	{
		[ProtoMember(1)] public List<PostInfo> PostList;
		public MessageType MessageType { get { return MessageType.kPostDataResult; } }
	}

	[ProtoContract()]
	public class PostReceiveRequestMessage : Utility.ProtoExtention<PostReceiveRequestMessage>,IMessage
	{
		/// <summary>
		/// Has the same field name as PostDataResultMessage.PostList but holds strings, not
		/// PostInfo, so the two lists are not interchangeable.
		/// </summary>
		[ProtoMember(1)] public List<string> PostList;
		public MessageType MessageType { get { return MessageType.kPostReceiveRequest; } }
	}

	[ProtoContract()]
	public class PostReceiveResultMessage : Utility.ProtoExtention<PostReceiveResultMessage>,IMessage
	{
		public MessageType MessageType { get { return MessageType.kPostReceiveResult; } }
		[ProtoMember(1)] public RewardResultInfo RewardResult { get; set; }
	}
}

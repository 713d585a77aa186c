/*
 * Builds a table from MessageType to a protobuf deserializer once, using reflection in the static
 * constructor. DecodeMessage then uses that table to turn a packet's payload into the matching
 * message object.
 */
using System;
using System.Collections.Generic;

namespace BPProtocol
{
	public static class MessageFactory
	{
		private static Dictionary<MessageType, MessageDecoderDelegate> ms_decoderTable;

		static MessageFactory()
		{
			initializeDecoderTable();
		}

		private static void initializeDecoderTable()
		{
			ms_decoderTable = new Dictionary<MessageType, MessageDecoderDelegate>();
			foreach (var type in typeof(IMessage).Assembly.GetTypes())
			{
				// Only concrete classes implementing IMessage are registered; interfaces, abstract
				// bases and structs are skipped.
				if (!type.IsClass || type.IsAbstract || !typeof(IMessage).IsAssignableFrom(type))
					continue;

				var deserialize = typeof(Utility.ProtobufUtility).GetMethod("Deserialize").MakeGenericMethod(type);
				// The type needs a parameterless constructor, and the instance is created only to
				// read its MessageType. Add throws on a duplicate, and that exception fails the
				// static constructor, leaving the whole factory unusable.
				var messageType = ((IMessage)Activator.CreateInstance(type)).MessageType;
				ms_decoderTable.Add(messageType, (MessageDecoderDelegate)Delegate.CreateDelegate(typeof(MessageDecoderDelegate), deserialize));
			}
		}

		public static IMessage DecodeMessage(MessagePacket packet)
		{
			MessageDecoderDelegate decoder;
			// An unregistered MessageType returns null instead of throwing.
			if (!ms_decoderTable.TryGetValue(packet.MessageType, out decoder))
				return null;

			return decoder(packet.Payload);
		}

		public delegate IMessage MessageDecoderDelegate(byte[] payload);
	}
}

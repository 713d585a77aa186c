/*
 * Wraps any message as a type code plus encoded bytes. PackMessage takes a message that is both
 * IEncodable and IMessage and stores its MessageType and its Encode output.
 * ResultPacket.GetSuccessResult uses this to fill ResultMessage.
 */
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    public interface IEncodable
    {
        byte[] Encode();
    }

    public interface IMessage
    {
        MessageType MessageType { get; }
    }

    [ProtoContract]
    public class MessagePacket
    {
        [ProtoMember(1)]
        public readonly MessageType MessageType;

        [ProtoMember(2)]
        public readonly byte[] Payload;

		/// <summary>
		/// Leaves MessageType at kInvalid and Payload null.
		/// </summary>
		public MessagePacket()
		{
		}

        public MessagePacket(MessageType messageType, byte[] payload)
        {
            MessageType = messageType;
            Payload = payload;
        }

        public static MessagePacket PackMessage<T>(T message)
            where T : IEncodable, IMessage
        {
            return new MessagePacket(message.MessageType, message.Encode());
        }
    }
}

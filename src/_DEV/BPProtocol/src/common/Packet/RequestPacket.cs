/*
 * Client request envelope that wraps a MessagePacket with authentication data and the sender's
 * device details, and encodes itself through ProtoExtention. Its ProtoCustom attribute leaves
 * IsAllowNull false, so ProtobufUtility.Deserialize returns null rather than an empty packet when
 * the bytes are null.
 */
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    public interface IClientToServerPacket : IPacket
    {
        string DataFileds { get; }
    }

    [ProtoCustom]
    [ProtoContract]
    public class RequestPacket : ProtoExtention<RequestPacket>, IClientToServerPacket
    {
        [ProtoMember(1)]
        public MessagePacket RequestMessage;

        [ProtoMember(2)]
        public AuthenticationInfo AuthInfo;

        [ProtoMember(3)]
        public DevicePlatformType Platform;

        [ProtoMember(4)]
        public string DeviceID;

        [ProtoMember(5)]
        public string Region;

        [ProtoMember(6)]
        public string Version;

        /// <summary>
        /// Always returns the constant "r", whatever the packet holds.
        /// </summary>
        public string DataFileds { get { return "r"; } }
    }
}

/*
 * Protobuf contract that pairs a request's MessageType and request number with the ResultPacket
 * produced for it; it gets Encode from ProtoExtention.
 */
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class ResultCacheInfo : ProtoExtention<ResultCacheInfo>
    {
        [ProtoMember(1)]
        public MessageType RequestType;

        [ProtoMember(2)]
        public int RequestNum;

        [ProtoMember(3)]
        public ResultPacket Result;
    }
}

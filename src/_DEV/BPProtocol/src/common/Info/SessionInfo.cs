/*
 * Protobuf contract holding a session key, a request number and a user ID; it can encode itself
 * through ProtoExtention.
 */
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class SessionInfo : ProtoExtention<SessionInfo>
    {
        [ProtoMember(1)]
        public string SessionKey;

        [ProtoMember(2)]
        public int RequestNum;

        [ProtoMember(3)]
        public string UID;
    }
}

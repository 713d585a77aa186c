/*
 * Protobuf contract StageTierInfo, which pairs a tier number with a score.
 */
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class StageTierInfo
    {
        [ProtoMember(1)]
        public int Tier { get; set; }

        [ProtoMember(2)]
        public int Score { get; set; }
    }
}

/*
 * Protobuf contract that links a tier number to the RewardResultInfo granted for that tier.
 */
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class StageClearRewardInfo
    {
        [ProtoMember(1)]
        public int Tier { get; set; }

        [ProtoMember(2)]
        public RewardResultInfo RewardResult { get; set; }
    }
}

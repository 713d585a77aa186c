/*
 * Protobuf contract describing one stage clear: stage, score, received reward tier, PlayType, and
 * an int event ID that stays zero unless set.
 */
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class StageClearInfo
    {
        [ProtoMember(1)]
        public int Stage { get; set; }

        [ProtoMember(2)]
        public int Score { get; set; }

        [ProtoMember(3)]
        public int ReceivedRewardTier { get; set; }

        [ProtoMember(4)]
        public PlayType PlayType { get; set; }

        [ProtoMember(5)]
        public int EventID { get; set; }
    }
}

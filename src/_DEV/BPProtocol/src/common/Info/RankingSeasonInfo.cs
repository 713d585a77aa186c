/*
 * Protobuf contract for one ranking season's state: season and group as ints, a long score, and
 * whether its reward was taken.
 */
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class RankingSeasonInfo
    {
        [ProtoMember(1)]
        public int Season { get; set; }

        [ProtoMember(2)]
        public long Score { get; set; }

        [ProtoMember(3)]
        public bool IsRewardReceived { get; set; }

        [ProtoMember(4)]
        public int Group { get; set; }
    }
}

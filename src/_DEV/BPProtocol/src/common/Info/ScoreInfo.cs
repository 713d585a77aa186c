/*
 * Protobuf contract that pairs a user ID string with an int score.
 */
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class ScoreInfo
    {
        [ProtoMember(1)]
        public string UID { get; set; }

        [ProtoMember(2)]
        public int Score { get; set; }
    }
}

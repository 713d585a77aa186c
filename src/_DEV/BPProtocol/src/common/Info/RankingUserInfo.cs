/*
 * Protobuf contract for one ranking entry, holding identity and display strings, a group, a
 * character ID, a DateTime check time and a list of int scores. ScoreList has no initializer, so
 * it starts null, unlike the lists in RewardResultInfo.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace BPProtocol
{
    [ProtoContract]
    public class RankingUserInfo
    {
        [ProtoMember(1)]
        public string UID { get; set; }

        [ProtoMember(2)]
        public int Group { get; set; }

        [ProtoMember(3)]
        public string Nickname { get; set; }

        [ProtoMember(4)]
        public string ProfileImage { get; set; }

        [ProtoMember(5)]
        public List<int> ScoreList { get; set; }

        [ProtoMember(6)]
        public System.DateTime Lastcheck { get; set; }

        [ProtoMember(7)]
        public int CharacterID { get; set; }
    }
}

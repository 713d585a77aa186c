/*
 * Defines the protobuf request and reply pairs for finishing a stage and for continuing one. Each
 * class tags its wire fields with ProtoMember numbers and reports a fixed MessageType through an
 * untagged property, which protobuf-net therefore never writes. The clear request carries the
 * outcome together with nested ItemInfo and PlayLogInfo records from the common data types. The
 * continue reply has no fields at all.
 */
using ProtoBuf;
using System.Collections.Generic;
using BPProtocol.Utility;

namespace BPProtocol
{
    #region StageClearRequestMessage
    [ProtoContract]
    public class StageClearRequestMessage : ProtoExtention<StageClearRequestMessage>, IMessage
    {
        /// <summary>
        /// protobuf-net matches fields by tag number, not by name or declaration order, so
        /// renumbering a tag breaks decoding of bytes produced with the old number.
        /// </summary>
        [ProtoMember(1)]
        public int Stage;
        [ProtoMember(2)]
        public int Score;
        [ProtoMember(3)]
        public bool IsSuccess;
        [ProtoMember(4)]
        public PlayType PlayType;
        /// <summary>
        /// An empty list is written as no entries and decodes back as null, not as an empty list,
        /// so readers must null-check ItemUse.
        /// </summary>
        [ProtoMember(5)]
        public List<ItemInfo> ItemUse;
        [ProtoMember(6)]
        public PlayLogInfo PlayLog;
        [ProtoMember(7)]
        public int EventID;

        public MessageType MessageType { get { return MessageType.kStageClearRequest; } }
    }
    #endregion

    #region StageClearResultMessage
    [ProtoContract]
    public class StageClearResultMessage : ProtoExtention<StageClearResultMessage>, IMessage
    {
        [ProtoMember(1)]
        public long Ranking;
        [ProtoMember(2)]
        public List<StageClearRewardInfo> RewardInfos;
        [ProtoMember(3)]
        public int ReceivedRewardTier;

        public MessageType MessageType { get { return MessageType.kStageClearResult; } }
    }
    #endregion

    #region StageContinueRequestMessage
    [ProtoContract]
    public class StageContinueRequestMessage : ProtoExtention<StageContinueRequestMessage>, IMessage
    {
        [ProtoMember(1)]
        public int Stage;
        [ProtoMember(2)]
        public PlayType PlayType;
        [ProtoMember(3)]
        public int EventID;

        public MessageType MessageType { get { return MessageType.kStageContinueRequest; } }
    }
    #endregion

    #region StageContinueResultMessage
    /// <summary>
    /// With no tagged members, this message's protobuf encoding is zero bytes long.
    /// </summary>
    [ProtoContract]
    [ProtoCustom(IsAllowNull=true)]
    public class StageContinueResultMessage : ProtoExtention<StageContinueResultMessage>, IMessage
    {

        public MessageType MessageType { get { return MessageType.kStageContinueResult; } }
    }
    #endregion
}

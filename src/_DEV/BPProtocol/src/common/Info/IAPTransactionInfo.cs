/*
 * Describes an in-app purchase transaction as a protobuf contract, which moves from kReady toward
 * kFinish. IAPPlatformType uses the same numbers as DevicePlatformType (1, 2, 11, 21, 22), but the
 * two enums are separate types, so converting one to the other needs a cast.
 */
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    public enum IAPPlatformType
    {
        kInvalid = 0,

        kGooglePlay = 1,
        kApple,

        kTapTapPaymentWallAndroid = 11,

        kKakaoGoogle = 21,
        kKakaoApple,
    }

    public enum IAPTransactionStatus
    {
        kInvalid = 0,

        kReady = 1,
        kFinish,
    }

    [ProtoContract]
    public class IAPTransactionInfo
    {
        [ProtoMember(1)]
        public string DeveloperPayload { get; set; }

        [ProtoMember(2)]
        public int IAPID { get; set; }

        [ProtoMember(3)]
        public IAPPlatformType Platform { get; set; }

        /// <summary>
        /// Both timestamps are raw long values, and nothing here fixes their unit or epoch.
        /// </summary>
        [ProtoMember(4)]
        public long StartTimestamp { get; set; }

        [ProtoMember(5)]
        public long FinishTimestamp { get; set; }

        [ProtoMember(6)]
        public IAPTransactionStatus Status { get; set; }
    }
}

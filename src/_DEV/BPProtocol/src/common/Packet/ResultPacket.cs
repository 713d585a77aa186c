/*
 * Server result envelope holding a success flag, a RequestErrorType, an optional packed result
 * message and an optional UserUpdateInfo. GetSuccessResult packs a message through
 * MessagePacket.PackMessage and marks kNoError. GetFailedResultPacket leaves ResultMessage null,
 * and GetFailedResultBytes goes on to wire bytes through ProtoExtention.Encode. As with
 * RequestPacket, the ProtoCustom attribute without IsAllowNull makes Deserialize return null for
 * null bytes.
 */
using BPProtocol.Utility;
using ProtoBuf;
using System.Collections.Generic;

namespace BPProtocol
{
    [ProtoCustom]
    [ProtoContract]
    public class ResultPacket : ProtoExtention<ResultPacket>, IPacket
    {
        [ProtoMember(1)]
        public readonly bool IsSuccess;

        [ProtoMember(2)]
        public readonly RequestErrorType ErrorType;

        [ProtoMember(3)]
        public MessagePacket ResultMessage;

        [ProtoMember(4)]
        public UserUpdateInfo UpdateInfo;

        private static Dictionary<RequestErrorType, byte[]> ms_resultBytesCache;
        private static Dictionary<RequestErrorType, ResultPacket> ms_resultPacketCache;

        static ResultPacket()
        {
            ms_resultBytesCache = new Dictionary<RequestErrorType, byte[]>();
            ms_resultPacketCache = new Dictionary<RequestErrorType, ResultPacket>();
        }

        public ResultPacket()
        {
            // serialize를 위한 더미 생성자
            IsSuccess = false;
            ErrorType = RequestErrorType.kInvalid;
        }

        /// <summary>
        /// Sets the flag and the error independently of each other; the factories below pair true
        /// with kNoError and false with a failure code.
        /// </summary>
        public ResultPacket(bool isSuccess, RequestErrorType errorType, UserUpdateInfo updateInfo = null)
        {
            IsSuccess = isSuccess;
            ErrorType = errorType;
            UpdateInfo = updateInfo;
        }

        /// <summary>
        /// A null message becomes a failure with kInvalidResultMessage instead of reaching
        /// PackMessage. updateInfo passes through unchanged and may be null.
        /// </summary>
        public static ResultPacket GetSuccessResult<T>(T resultMessage, UserUpdateInfo updateInfo = null)
            where T : IEncodable, IMessage, new()
        {
            if (resultMessage == null)
            {
                return GetFailedResultPacket(RequestErrorType.kInvalidResultMessage);
            }
            ResultPacket packet = new ResultPacket(true, RequestErrorType.kNoError, updateInfo);
            packet.ResultMessage = MessagePacket.PackMessage<T>(resultMessage);
            return packet;
        }

        public static ResultPacket GetFailedResultPacket(RequestErrorType errorType)
        {
            return new ResultPacket(false, errorType);
        }

        /// <summary>
        /// Every call builds a new packet and encodes it.
        /// </summary>
        public static byte[] GetFailedResultBytes(RequestErrorType errorType)
        {
            return GetFailedResultPacket(errorType).Encode();
        }
    }
}

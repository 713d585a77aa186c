/*
 * Defines the request and reply for buying a store stock entry. The request sends only a StockId
 * under tag 1, and the reply returns a RewardResultInfo. Each reports its fixed MessageType
 * through an untagged property that protobuf-net does not serialize.
 */
using ProtoBuf;
using BPProtocol.Utility;

namespace BPProtocol
{
    #region StoreStockBuyRequestMessage
    [ProtoContract]
    public class StoreStockBuyRequestMessage : ProtoExtention<StoreStockBuyRequestMessage>, IMessage
    {
        [ProtoMember(1)]
        public int StockId;
        public MessageType MessageType { get { return MessageType.kStoreStockBuyRequest; } }
    }
    #endregion

    #region StoreStockBuyResultMessage
    [ProtoContract]
    public class StoreStockBuyResultMessage : ProtoExtention<StoreStockBuyResultMessage>, IMessage
    {
        [ProtoMember(1)]
        public RewardResultInfo RewardResult;
        public MessageType MessageType { get { return MessageType.kStoreStockBuyResult; } }
    }
    #endregion
}

/*
 * Holds a single int StockID; unlike the other contracts, this class has no protobuf attributes.
 */
using ProtoBuf;

namespace BPProtocol.ProtobufInfo
{
	public class GachaStockInfo
	{
		public int StockID;
	}
}

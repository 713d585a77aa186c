using System.Collections.Generic;

namespace BPProtocol
{
	public static class MessageFactory
	{
		private static Dictionary<MessageType, MessageDecoderDelegate> ms_decoderTable;

		static MessageFactory()
		{

		}

		private static void initializeDecorderTable()
		{
			ms_decoderTable = new Dictionary<MessageType, MessageDecoderDelegate>();
		}

		public delegate IMessage MessageDecoderDelegate(byte[] payload);
	}
}

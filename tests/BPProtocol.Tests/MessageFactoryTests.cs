/*
 * Checks that MessageFactory.DecodeMessage turns each MessagePacket back into the class its
 * MessageType names, returns null for an unknown type, and lets a payload read error escape as it
 * is.
 */
using System;
using System.Linq;
using BPProtocol;
using Xunit;

public class MessageFactoryTests
{
	[Fact]
	public void EveryMessageClassIsDecodedByItsMessageType()
	{
		// Reflection collects every concrete IMessage class, so a message type the factory cannot
		// decode fails here.
		var messageTypes = typeof(IMessage).Assembly.GetTypes()
			.Where(type => type.IsClass && !type.IsAbstract && typeof(IMessage).IsAssignableFrom(type))
			.ToList();
		Assert.NotEmpty(messageTypes);

		foreach (var type in messageTypes)
		{
			var pack = typeof(MessagePacket).GetMethod("PackMessage").MakeGenericMethod(type);
			var packet = (MessagePacket)pack.Invoke(null, new[] { Activator.CreateInstance(type) });

			Assert.IsType(type, MessageFactory.DecodeMessage(packet));
		}

		var decoded = MessageFactory.DecodeMessage(MessagePacket.PackMessage(new CouponUseRequest { CouponKey = "KEY-1" }));
		Assert.Equal("KEY-1", Assert.IsType<CouponUseRequest>(decoded).CouponKey);
	}

	[Fact]
	public void UnknownMessageTypeGivesNullAndTruncatedPayloadThrowsUnwrapped()
	{
		Assert.Null(MessageFactory.DecodeMessage(new MessagePacket(MessageType.kInvalid, new byte[0])));
		// 0x0a is field 1 as a length-delimited value and 0x05 claims five bytes that are absent,
		// so reading runs off the end.
		Assert.Throws<System.IO.EndOfStreamException>(() => MessageFactory.DecodeMessage(new MessagePacket(MessageType.kCouponUseRequest, new byte[] { 0x0a, 0x05 })));
	}
}

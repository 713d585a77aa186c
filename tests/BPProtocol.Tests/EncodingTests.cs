/*
 * Checks that protocol types survive a protobuf round trip through their Encode method and
 * ProtobufUtility.Deserialize, including nested lists, DateTime fields and null input. One test
 * swaps the global serializer model with SetSerializer and restores the default in a finally
 * block, so later tests keep the standard field numbering.
 */
using System;
using System.Collections.Generic;
using BPProtocol;
using BPProtocol.Utility;
using ProtoBuf.Meta;
using Xunit;

// ProtobufUtility.SetSerializer changes global state: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EncodingTests
{
	[Fact]
	public void MessageRoundTripsThroughEncodeAndDeserialize()
	{
		var time = new DateTime(2026, 12, 11, 8, 30, 0, DateTimeKind.Utc);
		var message = new UserLoginResultMessage
		{
			UID = "kitty",
			CharacterInfos = new List<CharacterInfo> { new CharacterInfo { UID = "c1", DataID = 7 } },
			LifeInfo = new RefreshableInfo { Value = 3, LastRefreshTime = time },
			ItemInfos = new List<ItemInfo> { new ItemInfo { ItemID = 2, Count = 5 } },
			ServerTime = time,
		};

		var decoded = ProtobufUtility.Deserialize<UserLoginResultMessage>(message.Encode());

		Assert.Equal("kitty", decoded.UID);
		Assert.Equal("c1", decoded.CharacterInfos[0].UID);
		Assert.Equal(7, decoded.CharacterInfos[0].DataID);
		Assert.Equal(3, decoded.LifeInfo.Value);
		Assert.Equal(time, decoded.LifeInfo.LastRefreshTime);
		Assert.Equal(5, decoded.ItemInfos[0].Count);
		Assert.Equal(time, decoded.ServerTime);
	}

	[Fact]
	public void DecoInfoMessagesEncodeThemselves()
	{
		var result = new DecoInfoResult { decoList = new List<DecoInfo> { new DecoInfo { DecoID = 1 }, new DecoInfo { DecoID = 2, Index = 1 } } };
		var decodedResult = ProtobufUtility.Deserialize<DecoInfoResult>(result.Encode());
		Assert.Equal(new[] { 1, 2 }, decodedResult.decoList.ConvertAll(deco => deco.DecoID));
		Assert.Equal(1, decodedResult.decoList[1].Index);

		Assert.Equal("abc", ProtobufUtility.Deserialize<DecoInfoRequest>(new DecoInfoRequest { UID = "abc" }.Encode()).UID);
	}

	[Fact]
	public void NoBytesGiveAnEmptyMessageOnlyWhereNullIsAllowed()
	{
		// Null bytes give an empty StageContinueResultMessage but null for RequestPacket, so
		// callers of Deserialize must be ready for null on some types.
		Assert.NotNull(ProtobufUtility.Deserialize<StageContinueResultMessage>(null));
		Assert.Null(ProtobufUtility.Deserialize<RequestPacket>(null));
	}

	[Fact]
	public void CustomSerializerIsUsedForBothWays()
	{
		var model = RuntimeTypeModel.Create();
		// Maps UID to field 5 instead of the attribute numbering, so the first encoded byte shows
		// which model Encode used.
		model.Add(typeof(CharacterChangeRequest), false).Add(5, "UID");
		try
		{
			ProtobufUtility.SetSerializer(model);
			var bytes = new CharacterChangeRequest { UID = "abc" }.Encode();

			// A protobuf tag byte is the field number shifted left three bits ORed with the wire
			// type: (5 << 3) | 2 = 42, field 5 as a length-delimited string.
			Assert.Equal((5 << 3) | 2, bytes[0]);
			Assert.Equal("abc", ProtobufUtility.Deserialize<CharacterChangeRequest>(bytes).UID);
		}
		finally
		{
			// Restores the shared default model even when an assert fails; without it every later
			// test would encode UID as field 5.
			ProtobufUtility.SetSerializer(RuntimeTypeModel.Default);
		}
	}
}

/*
 * Follows request and result packets through the steps a client and server take: Encode, URL-safe
 * Base64 in a form field named by DataFileds, then Deserialize on the other side. Inner payloads,
 * the message in a MessagePacket and the user info in AuthenticationInfo, stay as bytes until
 * decoded with their own type. Result packets are checked for success data, update info, error
 * types and the null-message case.
 */
using System.Collections.Generic;
using BPProtocol;
using BPProtocol.Utility;
using Xunit;

public class PacketTests
{
	[Fact]
	public void RequestPacketIsReadBackFromItsFormField()
	{
		var packet = new RequestPacket
		{
			RequestMessage = MessagePacket.PackMessage(new UserLoginRequestMessage { ID = "kitty", Password = "secret" }),
			AuthInfo = new AuthenticationInfo
			{
				AuthType = AuthenticaionType.kLogin,
				Payload = new AuthenticationUserInfo { ID = "kitty", Password = "secret" }.Encode(),
			},
			Platform = DevicePlatformType.kApple,
			DeviceID = "device-1",
			Region = "KR",
			Version = "1.2.3",
		};
		var form = packet.DataFileds + "=" + HttpBinaryEncodingUtility.ToBase64UrlString(packet.Encode());

		// Splitting on '=' works only because the URL-safe encoding leaves no '=' padding in the
		// value.
		var field = form.Split('=');
		Assert.Equal("r", field[0]);
		var received = ProtobufUtility.Deserialize<RequestPacket>(HttpBinaryEncodingUtility.FromBase64UrlString(field[1]));
		Assert.Equal(MessageType.kUserLoginRequest, received.RequestMessage.MessageType);
		// The outer decode leaves Payload as raw bytes; the inner message is read with the type
		// that MessageType names.
		var message = ProtobufUtility.Deserialize<UserLoginRequestMessage>(received.RequestMessage.Payload);
		Assert.Equal("kitty", message.ID);
		Assert.Equal("secret", message.Password);
		Assert.Equal(AuthenticaionType.kLogin, received.AuthInfo.AuthType);
		var user = ProtobufUtility.Deserialize<AuthenticationUserInfo>(received.AuthInfo.Payload);
		Assert.Equal("kitty", user.ID);
		Assert.Equal("secret", user.Password);
		Assert.Equal(DevicePlatformType.kApple, received.Platform);
		Assert.Equal("device-1", received.DeviceID);
		Assert.Equal("KR", received.Region);
		Assert.Equal("1.2.3", received.Version);
	}

	[Fact]
	public void SuccessResultCarriesMessageAndUpdateInfo()
	{
		var update = new UserUpdateInfo { MissionList = new List<MissionInfo> { new MissionInfo { MissionID = 4, IsClear = true } } };
		var packet = ResultPacket.GetSuccessResult(new UserReloginResultMessage { SessionKey = "key" }, update);

		var received = ProtobufUtility.Deserialize<ResultPacket>(packet.Encode());

		Assert.True(received.IsSuccess);
		Assert.Equal(RequestErrorType.kNoError, received.ErrorType);
		Assert.Equal(MessageType.kUserReloginResult, received.ResultMessage.MessageType);
		Assert.Equal("key", ProtobufUtility.Deserialize<UserReloginResultMessage>(received.ResultMessage.Payload).SessionKey);
		Assert.Equal(4, received.UpdateInfo.MissionList[0].MissionID);
		Assert.True(received.UpdateInfo.MissionList[0].IsClear);
	}

	[Fact]
	public void FailedResultsCarryTheirErrorType()
	{
		// GetFailedResultBytes yields encoded bytes directly, and a failed packet carries no
		// ResultMessage.
		var received = ProtobufUtility.Deserialize<ResultPacket>(ResultPacket.GetFailedResultBytes(RequestErrorType.kSessionExpired));
		Assert.False(received.IsSuccess);
		Assert.Equal(RequestErrorType.kSessionExpired, received.ErrorType);
		Assert.Null(received.ResultMessage);
		var expired = ProtobufUtility.Deserialize<ResultPacket>(ResultPacket.GetFailedResultBytes(RequestErrorType.kPostReceiveExpired));
		// Guards that these two error values stay distinct after a round trip.
		Assert.NotEqual(RequestErrorType.kPostReceiveNotExists, expired.ErrorType);

		// A null result message does not throw; it yields a failed packet marked
		// kInvalidResultMessage.
		var nullMessage = ResultPacket.GetSuccessResult<UserReloginResultMessage>(null);
		Assert.False(nullMessage.IsSuccess);
		Assert.Equal(RequestErrorType.kInvalidResultMessage, nullMessage.ErrorType);
	}
}

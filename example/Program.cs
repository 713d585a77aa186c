// One client-server exchange through BPProtocol: a login request and its result.
using System;
using BPProtocol;
using BPProtocol.Utility;

if (args.Length < 2)
{
	Console.WriteLine("usage: dotnet run --project example -- <id> <password>");
	return 1;
}

// client: pack the login request and write it as the HTTP form field
var request = new RequestPacket
{
	RequestMessage = MessagePacket.PackMessage(new UserLoginRequestMessage { ID = args[0], Password = args[1] }),
	AuthInfo = new AuthenticationInfo
	{
		AuthType = AuthenticaionType.kLogin,
		Payload = new AuthenticationUserInfo { ID = args[0], Password = args[1] }.Encode(),
	},
	Platform = DevicePlatformType.kGoogle,
	DeviceID = "example-device",
};
var form = request.DataFileds + "=" + HttpBinaryEncodingUtility.ToBase64UrlString(request.Encode());
Console.WriteLine("client sends: " + form);

// server: read the form field back, decode the packet and its message, answer
var value = form.Substring(form.IndexOf('=') + 1);
var received = ProtobufUtility.Deserialize<RequestPacket>(HttpBinaryEncodingUtility.FromBase64UrlString(value));
var login = (UserLoginRequestMessage)MessageFactory.DecodeMessage(received.RequestMessage);
Console.WriteLine("server reads: " + received.RequestMessage.MessageType + " from " + login.ID + ", auth " + received.AuthInfo.AuthType);
var resultBytes = ResultPacket.GetSuccessResult(new UserLoginResultMessage { UID = login.ID }).Encode();
Console.WriteLine("server answers: " + resultBytes.Length + " bytes");

// client: decode the result
var result = ProtobufUtility.Deserialize<ResultPacket>(resultBytes);
var loginResult = (UserLoginResultMessage)MessageFactory.DecodeMessage(result.ResultMessage);
Console.WriteLine("client gets: " + (result.IsSuccess ? "success" : "failure") + " " + result.ErrorType + ", " + result.ResultMessage.MessageType + " for UID " + loginResult.UID);
return 0;

/*
 * Checks the URL-safe Base64 conversion used for form fields: '+' becomes '-', '/' becomes '_' and
 * '=' padding is dropped, so 0xff gives "_w" where standard Base64 gives "/w==", and null passes
 * through as null.
 */
using BPProtocol.Utility;
using Xunit;

public class HttpBinaryEncodingUtilityTests
{
	[Theory]
	[InlineData(new byte[] { 0xfb, 0xff, 0xbf }, "-_-_")]
	[InlineData(new byte[] { 0xfb, 0xff }, "-_8")]
	[InlineData(new byte[] { 0xff }, "_w")]
	public void BinaryGoesToUrlSafeBase64AndBack(byte[] data, string expected)
	{
		Assert.Equal(expected, HttpBinaryEncodingUtility.ToBase64UrlString(data));
		Assert.Equal(data, HttpBinaryEncodingUtility.FromBase64UrlString(expected));
	}

	[Fact]
	public void NullStaysNull()
	{
		Assert.Null(HttpBinaryEncodingUtility.ToBase64UrlString(null));
		Assert.Null(HttpBinaryEncodingUtility.FromBase64UrlString(null));
	}
}

/*
 * Converts between standard Base64 and its URL-safe form. The byte methods wrap
 * Convert.ToBase64String and Convert.FromBase64String around the two string converters and return
 * null for null input.
 */
using System;

namespace BPProtocol.Utility
{
	public class HttpBinaryEncodingUtility
	{
		/// <summary>
		/// Example: "ab+/Cg==" becomes "ab-_Cg". A null argument throws on the first Replace.
		/// </summary>
		public static string Base64ToUrlEncoding(
			string originalBase64String
			)
		{
			var ret = originalBase64String;

			// replace character for URL
			ret = ret.Replace('+', '-');
			ret = ret.Replace('/', '_');

			// remove newline
			ret = ret.Replace("\r", "");
			ret = ret.Replace("\n", "");

			// remove '=' for the last time
			ret = ret.TrimEnd(new char[] { '=' });

			return ret;
		}

		public static string Base64FromUrlEncoding(
			string base64UrlString
			)
		{
			var ret = base64UrlString;

			// replace charcter
			ret = ret.Replace('-', '+');
			ret = ret.Replace('_', '/');

			// fill '='
			var padCount = ret.Length % 4;
			// Restores padding to a multiple of four, so "ab-_Cg" (6 characters) gets two '='. A
			// length with remainder 1 gets three, which Convert.FromBase64String rejects with
			// FormatException.
			if (0 != padCount)
			{
				ret = ret.PadRight(ret.Length + (4 - ret.Length % 4), '=');
			}

			return ret;
		}

		public static string ToBase64UrlString(
			byte[] originalData
			)
		{
			if (originalData == null)
				return null;

			return Base64ToUrlEncoding(Convert.ToBase64String(originalData));
		}

		public static byte[] FromBase64UrlString(
			string base64UrlString)
		{
			if (base64UrlString == null)
				return null;

			return Convert.FromBase64String(Base64FromUrlEncoding(base64UrlString));
		}
	}
}

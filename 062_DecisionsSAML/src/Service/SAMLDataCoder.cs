/*
 * Encode turns text into UTF-8, compresses it with raw Deflate and returns Base64; Decode reverses
 * this, or with decompress false only Base64-decodes and reads UTF-8. Decode logs its input at
 * debug level first.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

using TorveNor;

namespace Decisions.SAML.Service;

public static class SAMLDataCoder
{
	public static string Encode(string value)
	{
		byte[] bytes = CompressDeflate(value);
		return Convert.ToBase64String(bytes);
	}

	/// <summary>
	/// When decompress = false uses UTF8 encoding, otherwise deflates
	/// </summary>
	public static string Decode(string encodedValue, bool decompress = true)
	{
		byte[] arr = Base64Decode(encodedValue);
		if (decompress)
		{
			new Log("SAMLDecode").Debug($"Decompressing: {encodedValue}");
			return DecompressDeflate(arr);
		}

		new Log("SAMLDecode").Debug($"UTF8: {encodedValue}");
		return new UTF8Encoding(false).GetString(arr);
	}

	private static byte[] CompressDeflate(string value)
	{
		using MemoryStream ms = new();
		// The writer and deflate stream must be disposed before ToArray so the final compressed
		// block is flushed; reading earlier gives truncated output.
		using (DeflateStream ds = new(ms, CompressionMode.Compress))
		using (StreamWriter sw = new(ds, new UTF8Encoding(false)))
		{
			sw.Write(value);
		}

		return ms.ToArray();
	}

	private static string DecompressDeflate(byte[] bytes)
	{
		using MemoryStream compressedStream = new(bytes);
		using DeflateStream decompressedStream = new(compressedStream, CompressionMode.Decompress);
		using MemoryStream resultStream = new();
		using StreamReader reader = new(resultStream);
		compressedStream.Position = 0;
		decompressedStream.CopyTo(resultStream);
		// Rewinds after the copy so the reader starts at the first decompressed byte.
		resultStream.Position = 0;
		return reader.ReadToEnd();
	}

	private static byte[] Base64Decode(string encoded)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(encoded);
		// Input that is not valid Base64 throws FormatException.
		return Convert.FromBase64String(Encoding.UTF8.GetString(bytes));
	}
}

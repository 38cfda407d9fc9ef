/*
 * Round-trips an Auth_Req through its binary form, printing the byte count beside GetLength, the
 * hex bytes and the decoded message.
 */
using System;
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.ESS.Auth;

namespace Quatano.Example
{
	/// <summary>Builds a login request, writes it, reads it back and shows it as JSON.</summary>
	public static class Program
	{
		public static void Main()
		{
			Auth_Req request = new Auth_Req();
			request.seqKey = 1;
			request.uid = 1234567890123L;
			request.accessToken = "token-abc";
			request.marketType = 2;
			request.gameId = "gostop";

			MemoryStream memory = new MemoryStream();
			request.Save(new BinaryWriter(memory));
			byte[] bytes = memory.ToArray();
			Console.WriteLine(request.GetMessageName() + " (" + request.GetMessageId() + "): " + bytes.Length + " bytes, GetLength " + request.GetLength());
			Console.WriteLine(BitConverter.ToString(bytes));

			// NewInstance gives an empty message of the same type to load into.
			IDarMsg received = request.NewInstance();
			// The false argument fits here because BinaryWriter wrote little-endian, so no byte
			// reversal is wanted.
			bool loaded = received.Load(new BinaryReader(new MemoryStream(bytes)), false);
			Console.WriteLine("Load: " + loaded);
			Console.WriteLine(received);
		}
	}
}

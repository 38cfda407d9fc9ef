/*
 * Checks the binary round trip of message types, with one theory case per group of namespaces from
 * Areas. Each case gets its types from Messages.InArea and runs RoundTrip on each. It then fails
 * once with all fault texts joined, so one bad message does not hide the others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Telsavex.Quatano.Tests
{
	/// <summary>
	/// Every message of a protocol area, built with values, is written by Save in exactly
	/// GetLength bytes, read back by Load into a fresh NewInstance() to the same bytes, and shown
	/// by ToString as the same JSON.
	/// </summary>
	public class RoundTripTests
	{
		/// <summary>
		/// Each array is one theory case. The first groups five namespaces into a single case.
		/// </summary>
		public static IEnumerable<object[]> Areas()
		{
			yield return new object[] { "Telsavex.Quatano.ESS.Auth", "Telsavex.Quatano.ESS.Common", "Telsavex.Quatano.ESS.GLS", "Telsavex.Quatano.ESS.HostManager", "Telsavex.Quatano.ESS.UserManager" };
			yield return new object[] { "Telsavex.Quatano.GLSServer" };
			yield return new object[] { "Telsavex.Quatano.Gostop.Room" };
			yield return new object[] { "Telsavex.Quatano.Odin" };
			yield return new object[] { "Telsavex.Quatano.PatiBase" };
			yield return new object[] { "Telsavex.Quatano.PatiDualGostop" };
			yield return new object[] { "Telsavex.Quatano.Service" };
			yield return new object[] { "Telsavex.Quatano.Shiva" };
			yield return new object[] { "Telsavex.Quatano.SelbeLor" };
			yield return new object[] { "Telsavex.Quatano.ESS.CALVOBEX" };
			yield return new object[] { "Telsavex.Quatano.CALVOBEX" };
		}

		[Theory]
		[MemberData(nameof(Areas))]
		public void EveryMessageOfTheAreaRoundTrips(params string[] area)
		{
			List<Type> types = Messages.InArea(area).ToList();
			// A namespace group that yields no message types fails here instead of passing
			// silently.
			Assert.NotEmpty(types);
			List<string> faults = types.Select(RoundTrip).Where(f => f != null).ToList();
			Assert.True(faults.Count == 0, string.Join("\n", faults));
		}

		/// <summary>
		/// Returns null when the type passes, otherwise a text naming the type and the first check
		/// that failed.
		/// </summary>
		private static string RoundTrip(Type type)
		{
			try
			{
				IDarMsg sent = Messages.Filled(type);
				// A false Save throws from Assert.True, and the catch below turns that into a
				// fault.
				byte[] bytes = Messages.Bytes(w => Assert.True(sent.Save(w)));
				if (bytes.Length != sent.GetLength())
					return type + ": Save wrote " + bytes.Length + " bytes, GetLength says " + sent.GetLength();
				IDarMsg read = sent.NewInstance();
				BinaryReader reader = Messages.Reader(bytes);
				if (!read.Load(reader, false))
					return type + ": Load failed";
				// Catches a Load that stops before the end of what Save wrote.
				if (reader.BaseStream.Position != bytes.Length)
					return type + ": Load read " + reader.BaseStream.Position + " of " + bytes.Length + " bytes";
				// Re-saving the loaded copy catches fields that Load skips or reads into the wrong
				// place.
				if (!Messages.Bytes(w => read.Save(w)).SequenceEqual(bytes))
					return type + ": bytes differ after Load";
				if (read.ToString() != sent.ToString())
					return type + ": ToString differs: " + read + " vs " + sent;
				return null;
			}
			catch (Exception e)
			{
				// Only the first stack line is kept, so each fault stays on one line of the joined
				// message.
				return type + ": " + e.GetType().Name + " " + e.Message + " " + e.StackTrace.Split('\n')[0];
			}
		}
	}
}

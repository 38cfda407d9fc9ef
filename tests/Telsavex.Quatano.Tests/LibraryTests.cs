/*
 * Checks the wire format and helpers that all message classes share. Two tests build byte streams
 * by hand to pin down how Load reads tagged optional entries and reversed byte order. The rest run
 * one check per message type from Messages.All through Check, which collects a fault line for each
 * failing type so a single run lists them all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Telsavex.Quatano.ESS.Auth;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;
using Telsavex.Quatano.Odin.UserManager;
using Xunit;

namespace Telsavex.Quatano.Tests
{
	/// <summary>The rules every message keeps, across the library.</summary>
	public class LibraryTests
	{
		/// <summary>
		/// An exception in a check also counts as a fault, reported with its type, message and
		/// first stack line, so one throwing type does not hide the rest.
		/// </summary>
		private static void Check(Func<Type, string> fault)
		{
			List<string> faults = Messages.All().Select(t =>
			{
				try { return fault(t); }
				catch (Exception e) { return t + ": " + e.GetType().Name + " " + e.Message + " " + e.StackTrace.Split('\n')[0]; }
			}).Where(f => f != null).ToList();
			Assert.True(faults.Count == 0, string.Join("\n", faults));
		}

		[Fact]
		public void LoadReadsKnownOptionalEntriesAndSkipsUnknownOnesByWireType()
		{
			// The three fixed values come first, then a count byte of 7 and seven entries.
			byte[] bytes = Messages.Bytes(w =>
			{
				StreamHelper.Save(w, 7u);
				StreamHelper.Save(w, 42L);
				StreamHelper.Save(w, "token");
				StreamHelper.Save(w, (byte)7);
				// Each entry starts with a ushort tag: the field number shifted left by 3, with
				// the wire type in the low bits, so 100 << 3 | 0 is 800. The widths here show the
				// skip rule: wire type 0 carries one byte, 1 carries two, 2 four, 3 eight, and 4
				// an int length followed by that many bytes.
				StreamHelper.Save(w, (ushort)(100 << 3 | 0)); StreamHelper.Save(w, (byte)0xEE);
				StreamHelper.Save(w, (ushort)(101 << 3 | 1)); StreamHelper.Save(w, (ushort)0xEEEE);
				StreamHelper.Save(w, (ushort)(6619 << 3 | 2)); StreamHelper.Save(w, 5);
				StreamHelper.Save(w, (ushort)(102 << 3 | 2)); StreamHelper.Save(w, 0xEEEEEEEE);
				StreamHelper.Save(w, (ushort)(103 << 3 | 3)); StreamHelper.Save(w, 0xEEEEEEEEEEEEEEEE);
				StreamHelper.Save(w, (ushort)(104 << 3 | 4)); StreamHelper.Save(w, 3); w.Write(new byte[] { 0xEE, 0xEE, 0xEE });
				// The length 8 covers the saved string: four bytes of length and the four bytes of
				// game.
				StreamHelper.Save(w, (ushort)(7011 << 3 | 4)); StreamHelper.Save(w, 8); StreamHelper.Save(w, "game");
			});
			Auth_Req request = new Auth_Req();
			BinaryReader reader = Messages.Reader(bytes);

			Assert.True(request.Load(reader, false));
			// Ending exactly at the last byte shows the unknown entries were skipped whole.
			Assert.Equal(bytes.Length, reader.BaseStream.Position);
			Assert.Equal(42L, request.uid);
			Assert.Equal("token", request.accessToken);
			Assert.Equal(5, request.marketType);
			Assert.Equal("game", request.gameId);
		}

		[Fact]
		public void LoadAskedForByteOrderTurnsEachNumberAround()
		{
			Auth_Res response = new Auth_Res();
			// Every number, the string length included, is written most significant byte first;
			// the final 0 is the count of optional entries.
			byte[] bytes = {
				0, 0, 0, 7,	// seqKey
				0, 0, 0, 0,	// errorCode
				0, 0, 0, 0, 0, 0, 0, 42,	// uid
				0, 0, 0, 2, (byte)'o', (byte)'k',	// accessToken
				0 };	// no optional entry

			Assert.True(response.Load(Messages.Reader(bytes), true));
			Assert.Equal(7u, response.seqKey);
			Assert.Equal(42L, response.uid);
			Assert.Equal("ok", response.accessToken);
		}

		[Fact]
		public void SaveWithoutOptionalPairsWithLoadWithoutOptional()
		{
			Check(type =>
			{
				IDarMsg sent = Messages.Filled(type);
				byte[] bytes = Messages.Bytes(w => sent.SaveWithoutOptional(w));
				IDarMsg read = sent.NewInstance();
				BinaryReader reader = Messages.Reader(bytes);
				if (!read.LoadWithoutOptional(reader, false) || reader.BaseStream.Position != bytes.Length)
					return type + ": LoadWithoutOptional does not read what SaveWithoutOptional wrote";
				return Messages.Bytes(w => read.SaveWithoutOptional(w)).SequenceEqual(bytes) ? null : type + ": bytes differ";
			});
		}

		[Fact]
		public void LoadOfATruncatedStreamReturnsFalse()
		{
			Check(type =>
			{
				byte[] bytes = Messages.Bytes(w => Messages.Filled(type).Save(w));
				// Every prefix, from empty to one byte short, must make Load return false; a throw
				// would be caught by Check and reported.
				for (int cut = 0; cut < bytes.Length; cut++)
				{
					if (Messages.Filled(type).NewInstance().Load(Messages.Reader(bytes.Take(cut).ToArray()), false))
						return type + ": Load of " + cut + " of " + bytes.Length + " bytes returned true";
				}
				return null;
			});
		}

		[Fact]
		public void ToStringIsJsonWithNestedObjectsArraysAndEscapedStrings()
		{
			UpdateSBKeyInfoNotiInfoWithWatcherInfo noti = new UpdateSBKeyInfoNotiInfoWithWatcherInfo();
			noti.watcherList.Add(9000000000000000001L);
			noti.notiInfo.uid = 3;

			JsonElement root = JsonDocument.Parse(noti.ToString()).RootElement;
			// Numbers are written as JSON strings, so 9000000000000000001, which a double cannot
			// hold exactly, comes back whole.
			Assert.Equal("9000000000000000001", root.GetProperty("watcherList")[0].GetString());
			Assert.Equal("3", root.GetProperty("notiInfo").GetProperty("uid").GetString());

			Auth_Req request = new Auth_Req();
			// The quote, backslash and newline must be escaped for the text to parse back to the
			// same value.
			request.accessToken = "a\"b\\c\n";
			Assert.Equal("a\"b\\c\n", JsonDocument.Parse(request.ToString()).RootElement.GetProperty("accessToken").GetString());

			Check(type => { JsonDocument.Parse(Messages.Filled(type).ToString()); return null; });
		}

		[Fact]
		public void IdNameNewInstanceAndClearIdentifyAndResetAMessage()
		{
			// Types may share an id only if they also share a name.
			List<IGrouping<uint, string>> shared = Messages.All().Select(t => (IDarMsg)Activator.CreateInstance(t))
				.GroupBy(m => m.GetMessageId(), m => m.GetMessageName()).Where(g => g.Distinct().Count() > 1).ToList();
			Assert.True(shared.Count == 0, string.Join("\n", shared.Select(g => g.Key + ": " + string.Join(", ", g.Distinct()))));

			AcceptAchievementReward_Res response = new AcceptAchievementReward_Res();
			Assert.Equal(408u, response.errorCode);
			response.Clear();
			Assert.Equal(0u, response.errorCode);
			response.Init();
			Assert.Equal(408u, response.errorCode);

			Check(type =>
			{
				IDarMsg message = Messages.Filled(type);
				FieldInfo id = type.GetField("msgid_", BindingFlags.Public | BindingFlags.Static);
				FieldInfo name = type.GetField("msgname_", BindingFlags.Public | BindingFlags.Static);
				if (id == null || name == null || !id.GetValue(null).Equals(message.GetMessageId()) || !name.GetValue(null).Equals(message.GetMessageName()))
					return type + ": GetMessageId/GetMessageName do not give msgid_/msgname_";
				IDarMsg fresh = message.NewInstance();
				if (fresh.GetType() != type || ReferenceEquals(fresh, message))
					return type + ": NewInstance does not give a fresh " + type.Name;
				fresh.Clear();
				message.Clear();
				// After Clear, a filled message and a fresh one must save the same bytes, so Clear
				// has to reset every saved field.
				return Messages.Bytes(w => message.Save(w)).SequenceEqual(Messages.Bytes(w => fresh.Save(w))) ? null : type + ": Clear leaves values";
			});
		}
	}
}

/*
 * Defines messages for an authentication exchange that can be written to and read from a binary
 * stream and rendered as JSON: a request carrying a uid and access token, its response with an
 * error code, a token fetch request and response pair, and two context records where one nests the
 * other. Every class writes its mandatory fields in a fixed order through StreamHelper, then one
 * byte counting the optional members that follow. Each optional member starts with a ushort header
 * whose upper 13 bits hold a member number and whose low 3 bits hold a type code. Load reads the
 * same sequence back, stores the optional members it has fields for and skips unknown ones with
 * type codes 0 to 4. The WithoutOptional variants stop before the count byte and pair only with
 * each other, while GetLength predicts the size of the full Save output.
 */
using System.IO;
using Telsavex.Quatano;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.Auth
{
	/// <summary>
	/// Request with three mandatory fields (seqKey, uid, accessToken) and two optional members:
	/// marketType as member 6619 and gameId as member 7011. Save always writes both optional
	/// members, so the count byte it emits is 2.
	/// </summary>
	public class Auth_Req : IDarMsg
	{
		/// <summary>
		/// Returned by GetMessageId; it is public static and not readonly, so an assignment changes
		/// the id reported by every instance.
		/// </summary>
		public static uint msgid_ = 1552444807;
		public static string msgname_ = "ESS::Auth::Auth_Req";
		public uint seqKey;
		public long uid;
		public string accessToken;
		public int marketType;
		public string gameId;



		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public Auth_Req()
		{
			Init();
		}

		/// <summary>
		/// Sets numbers to zero and strings to empty. The constructor calls it, so accessToken and
		/// gameId are non-null before GetLength or Save touches them.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			uid = 0;
			accessToken = "";
			marketType = 0;
			gameId = "";
		} // END public void Init()

		/// <summary>
		/// Same resets as Init. Load assigns optional fields only when they appear in the stream,
		/// so reset a reused instance first if absent members should read as defaults.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			uid = 0;
			accessToken = "";
			marketType = 0;
			gameId = "";

		}

		/// <summary>
		/// Returns a fresh default instance of the same type, not a copy of this object's field
		/// values.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new Auth_Req();
		}

		/// <summary>
		/// Sums the size of the full Save output: fixed widths for numbers, 4 plus the encoded byte
		/// count for each string, 1 for the count byte, and for each optional member a 2-byte
		/// header plus its payload. With both strings empty the total is 4+8+4+0+1+6+10+0 = 33.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;	// for member seqKey
			nLen += 8;	// for member uid
			nLen += 4;	// for member accessToken
			nLen += StreamHelper.defaultEncoder_.GetByteCount(accessToken);
			nLen += 1;	// for optinal maker
			nLen += 2 + 4;	// for optinal member marketType
			// gameId costs a 2-byte header, a 4-byte length field and the string's own 4-byte
			// prefix, then its encoded bytes.
			nLen += 2 + 4 + 4;	// for optinal member gameId
			nLen += StreamHelper.defaultEncoder_.GetByteCount(gameId);

			return nLen;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, uid);	// for member uid
			StreamHelper.Save(stream, accessToken);	// for member accessToken
			// Must match the number of optional members written below, because Load loops exactly
			// this many times reading headers.
			byte nOptionalCount = 2;
			StreamHelper.Save(stream, nOptionalCount);
			// Packs the member number above three type bits: 6619 << 3 is 52952, and OR with type
			// 2 gives 52954. This is a constant expression, so a member number above 8191 would
			// overflow the ushort and fail to compile.
			ushort Opt_marketType = 6619 << 3 | 2;	// no.6619: optional member marketType type = 2	// for member marketType
			StreamHelper.Save(stream, Opt_marketType);
			StreamHelper.Save(stream, marketType);
			// 7011 << 3 is 56088, and OR with type 4 gives 56092. Type 4 marks a member with a
			// length field.
			ushort Opt_gameId = 7011 << 3 | 4;	// no.7011: optional member gameId type = 4	// for member gameId
			StreamHelper.Save(stream, Opt_gameId);
			// Counts the string's 4-byte prefix plus its encoded bytes, the same amount GetLength
			// budgets. It covers everything after this field, which is what a reader's type-4 skip
			// consumes.
			uint Opt_length_gameId = (uint)StreamHelper.defaultEncoder_.GetByteCount(gameId) + 4;
			StreamHelper.Save(stream, Opt_length_gameId);
			StreamHelper.Save(stream, gameId);

			return true;
		}
		/// <summary>
		/// Writes only the mandatory fields, with no count byte, so the output is 16 bytes plus the
		/// accessToken bytes rather than what GetLength reports. Only LoadWithoutOptional reads
		/// this layout.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, uid);	// for member uid
			StreamHelper.Save(stream, accessToken);	// for member accessToken

			return true;
		}

		/// <summary>
		/// Reads the mandatory fields in Save's order and returns false at the first failed read.
		/// Fields read before the failure already hold their new values.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			byte nOptionalCount;
			uint nOptionalMemberCount;
			ushort nOptionalMemberHeader;
			ushort nOptionalMemberNo;
			ushort nOptionalMemberType;

			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }

			// for member 'accessToken'
			if (!StreamHelper.Load(stream, out accessToken, bRequareByteOrder))
			{ return false; }

			// for optional flag
			nOptionalCount = 0;
			// A count of zero skips the loop entirely; being a byte, it limits a message to 255
			// optional members.
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder))
			{ return false; }
			for ( nOptionalMemberCount = 0; nOptionalMemberCount < nOptionalCount; ++nOptionalMemberCount )
			{
				nOptionalMemberHeader = 0;
				if ( ! StreamHelper.Load( stream, out nOptionalMemberHeader, bRequareByteOrder ) ) { return false; }

				// Reverses the packing in Save: 52954 >> 3 gives 6619 and 52954 & 0x7 gives 2.
				nOptionalMemberNo = (ushort)(nOptionalMemberHeader >> 3);
				nOptionalMemberType = (ushort)(nOptionalMemberHeader & 0x7);
				switch (nOptionalMemberNo)
				{
					// Known members are matched by number alone and their type bits are not
					// checked. If the same number appears twice, the later value overwrites the
					// earlier one.
					case 6619:
						if ( ! StreamHelper.Load(stream, out marketType, bRequareByteOrder) ) { return false; }
					break;
					case 7011:
						// The length is read only to advance the stream past it; the string that
						// follows is read by its own prefix.
						uint Opt_gameId_Length = 0;
						if (! StreamHelper.Load(stream, out Opt_gameId_Length, bRequareByteOrder))
						{ return false; }
						if (! StreamHelper.Load(stream, out gameId, bRequareByteOrder))
						{ return false; }
					break;
					// Unknown member numbers are skipped by type code. Codes 0, 1, 2 and 3 skip 1,
					// 2, 4 and 8 bytes, and code 4 reads an int length and then skips that many
					// bytes, so newer optional members do not break this reader.
					default:
						switch (nOptionalMemberType)
						{
							case 0:
								StreamHelper.Skip(stream, 1);
								break;
							case 1:
								StreamHelper.Skip(stream, 2);
								break;
							case 2:
								StreamHelper.Skip(stream, 4);
								break;
							case 3:
								StreamHelper.Skip(stream, 8);
								break;
							case 4:
								int nSkipLength = 0;
								if (! StreamHelper.Load(stream, out nSkipLength, bRequareByteOrder))
								{ return false; }
								StreamHelper.Skip(stream, nSkipLength);
								break;
						}
						break;
				}
			}

			return true;
		}

		/// <summary>
		/// Pairs with SaveWithoutOptional. Used on full Save output, it leaves the count byte and
		/// every optional member unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }

			// for member 'accessToken'
			if (!StreamHelper.Load(stream, out accessToken, bRequareByteOrder))
			{ return false; }


			return true;
		}

		/// <summary>
		/// Builds a JSON object through SaveJSON and returns its text. If SaveJSON reports failure,
		/// it returns an empty JSON object instead.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root)){ return "{}"; }
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds every field, optional ones included, in the binary field order. uid goes in as a
		/// decimal string through ToString, while seqKey and marketType are numeric values; it
		/// always returns true.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonStringValue("accessToken", accessToken));
			Json_root.Add(new JsonNumericValue("marketType", marketType));
			Json_root.Add(new JsonStringValue("gameId", gameId));

			return true;
		}
	} // END public class Auth_Req

	/// <summary>
	/// Response laid out like Auth_Req, with errorCode after seqKey and no gameId. marketType is
	/// its only optional member, using the same number 6619 and header value 52954.
	/// </summary>
	public class Auth_Res : IDarMsg
	{
		public static uint msgid_ = 1002531087;
		public static string msgname_ = "ESS::Auth::Auth_Res";
		public uint seqKey;
		public uint errorCode;
		public long uid;
		public string accessToken;
		public int marketType;



		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public Auth_Res()
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			errorCode = 0;
			uid = 0;
			accessToken = "";
			marketType = 0;

		} // END public void Init()

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			uid = 0;
			accessToken = "";
			marketType = 0;

		}

		public IDarMsg NewInstance()
		{
			return new Auth_Res();
		}

		/// <summary>
		/// 4+4+8+4 bytes, plus the accessToken bytes, 1 count byte and 6 for marketType, which
		/// gives 27 when accessToken is empty.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;	// for member seqKey
			nLen += 4;	// for member errorCode
			nLen += 8;	// for member uid
			nLen += 4;	// for member accessToken
			nLen += StreamHelper.defaultEncoder_.GetByteCount(accessToken);
			nLen += 1;	// for optinal maker
			nLen += 2 + 4;	// for optinal member marketType

			return nLen;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, errorCode);	// for member errorCode
			StreamHelper.Save(stream, uid);	// for member uid
			StreamHelper.Save(stream, accessToken);	// for member accessToken
			// One optional member follows, so the reading side's loop runs once.
			byte nOptionalCount = 1;
			StreamHelper.Save(stream, nOptionalCount);
			ushort Opt_marketType = 6619 << 3 | 2;	// no.6619: optional member marketType type = 2	// for member marketType
			StreamHelper.Save(stream, Opt_marketType);
			StreamHelper.Save(stream, marketType);

			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, errorCode);	// for member errorCode
			StreamHelper.Save(stream, uid);	// for member uid
			StreamHelper.Save(stream, accessToken);	// for member accessToken

			return true;
		}

		/// <summary>
		/// Same walk as Auth_Req.Load, but only member 6619 is known here. A member 7011 with type
		/// 4 in the stream would fall to the default branch and be skipped using its length field.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			byte nOptionalCount;
			uint nOptionalMemberCount;
			ushort nOptionalMemberHeader;
			ushort nOptionalMemberNo;
			ushort nOptionalMemberType;

			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'errorCode'
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }

			// for member 'accessToken'
			if (!StreamHelper.Load(stream, out accessToken, bRequareByteOrder))
			{ return false; }

			// for optional flag
			nOptionalCount = 0;
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder))
			{ return false; }
			for ( nOptionalMemberCount = 0; nOptionalMemberCount < nOptionalCount; ++nOptionalMemberCount )
			{
				nOptionalMemberHeader = 0;
				if ( ! StreamHelper.Load( stream, out nOptionalMemberHeader, bRequareByteOrder ) ) { return false; }

				nOptionalMemberNo = (ushort)(nOptionalMemberHeader >> 3);
				nOptionalMemberType = (ushort)(nOptionalMemberHeader & 0x7);
				switch (nOptionalMemberNo)
				{
					// Reads a 4-byte int with no length field, matching type code 2 in the header
					// Save writes.
					case 6619:
						if ( ! StreamHelper.Load(stream, out marketType, bRequareByteOrder) ) { return false; }
					break;
					default:
						switch (nOptionalMemberType)
						{
							case 0:
								StreamHelper.Skip(stream, 1);
								break;
							case 1:
								StreamHelper.Skip(stream, 2);
								break;
							case 2:
								StreamHelper.Skip(stream, 4);
								break;
							case 3:
								StreamHelper.Skip(stream, 8);
								break;
							case 4:
								int nSkipLength = 0;
								if (! StreamHelper.Load(stream, out nSkipLength, bRequareByteOrder))
								{ return false; }
								StreamHelper.Skip(stream, nSkipLength);
								break;
						}
						break;
				}
			}

			return true;
		}

		/// <summary>
		/// Reads the four mandatory fields and stops; marketType keeps whatever value it held
		/// before.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'errorCode'
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }

			// for member 'accessToken'
			if (!StreamHelper.Load(stream, out accessToken, bRequareByteOrder))
			{ return false; }


			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root)){ return "{}"; }
			return Json_root.ToString();
		}

		/// <summary>
		/// Same pattern as Auth_Req.SaveJSON; errorCode is emitted as a number and uid as a string.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonStringValue("accessToken", accessToken));
			Json_root.Add(new JsonNumericValue("marketType", marketType));

			return true;
		}
	} // END public class Auth_Res

	/// <summary>
	/// Request carrying only seqKey and uid. It defines no optional members, yet Save still writes
	/// a zero count byte so the layout matches every other message.
	/// </summary>
	public class GetOdinAccessToken_Req : IDarMsg
	{
		public static uint msgid_ = 2783692492;
		public static string msgname_ = "ESS::Auth::GetOdinAccessToken_Req";
		public uint seqKey;
		public long uid;



		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public GetOdinAccessToken_Req()
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			uid = 0;
		} // END public void Init()

		public void Clear()
		{
			seqKey = 0;
			uid = 0;

		}

		public IDarMsg NewInstance()
		{
			return new GetOdinAccessToken_Req();
		}

		/// <summary>
		/// 4 + 8 + 1 = 13 bytes, whatever the field values are.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;	// for member seqKey
			nLen += 8;	// for member uid
			nLen += 1;	// for optinal maker

			return nLen;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, uid);	// for member uid
			// The zero count is still written because Load always reads a count byte after uid;
			// without it the reader would fail or consume the next message's bytes.
			byte nOptionalCount = 0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, uid);	// for member uid

			return true;
		}

		/// <summary>
		/// The switch has only a default branch, so every optional member in the stream is skipped
		/// by its type code and none is stored.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			byte nOptionalCount;
			uint nOptionalMemberCount;
			ushort nOptionalMemberHeader;
			ushort nOptionalMemberNo;
			ushort nOptionalMemberType;

			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }

			// for optional flag
			nOptionalCount = 0;
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder))
			{ return false; }
			for ( nOptionalMemberCount = 0; nOptionalMemberCount < nOptionalCount; ++nOptionalMemberCount )
			{
				nOptionalMemberHeader = 0;
				if ( ! StreamHelper.Load( stream, out nOptionalMemberHeader, bRequareByteOrder ) ) { return false; }

				nOptionalMemberNo = (ushort)(nOptionalMemberHeader >> 3);
				nOptionalMemberType = (ushort)(nOptionalMemberHeader & 0x7);
				switch (nOptionalMemberNo)
				{
					default:
						switch (nOptionalMemberType)
						{
							case 0:
								StreamHelper.Skip(stream, 1);
								break;
							case 1:
								StreamHelper.Skip(stream, 2);
								break;
							case 2:
								StreamHelper.Skip(stream, 4);
								break;
							case 3:
								StreamHelper.Skip(stream, 8);
								break;
							case 4:
								int nSkipLength = 0;
								if (! StreamHelper.Load(stream, out nSkipLength, bRequareByteOrder))
								{ return false; }
								StreamHelper.Skip(stream, nSkipLength);
								break;
						}
						break;
				}
			}

			return true;
		}

		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }


			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root)){ return "{}"; }
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));

			return true;
		}
	} // END public class GetOdinAccessToken_Req

	/// <summary>
	/// Response carrying errorCode, uid and accessToken, with no optional members of its own.
	/// </summary>
	public class GetOdinAccessToken_Res : IDarMsg
	{
		public static uint msgid_ = 3346654906;
		public static string msgname_ = "ESS::Auth::GetOdinAccessToken_Res";
		public uint seqKey;
		public uint errorCode;
		public long uid;
		public string accessToken;



		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public GetOdinAccessToken_Res()
		{
			Init();
		}

		public void Init()
		{
			seqKey = 0;
			errorCode = 0;
			uid = 0;
			accessToken = "";
		} // END public void Init()

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			uid = 0;
			accessToken = "";

		}

		public IDarMsg NewInstance()
		{
			return new GetOdinAccessToken_Res();
		}

		/// <summary>
		/// 4+4+8+4+1 = 21 bytes plus the encoded accessToken bytes; 21 when the token is empty.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;	// for member seqKey
			nLen += 4;	// for member errorCode
			nLen += 8;	// for member uid
			nLen += 4;	// for member accessToken
			nLen += StreamHelper.defaultEncoder_.GetByteCount(accessToken);
			nLen += 1;	// for optinal maker

			return nLen;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, errorCode);	// for member errorCode
			StreamHelper.Save(stream, uid);	// for member uid
			StreamHelper.Save(stream, accessToken);	// for member accessToken
			byte nOptionalCount = 0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);	// for member seqKey
			StreamHelper.Save(stream, errorCode);	// for member errorCode
			StreamHelper.Save(stream, uid);	// for member uid
			StreamHelper.Save(stream, accessToken);	// for member accessToken

			return true;
		}

		/// <summary>
		/// Fails if the stream ends before the count byte, even though this class's own Save always
		/// writes it as zero.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			byte nOptionalCount;
			uint nOptionalMemberCount;
			ushort nOptionalMemberHeader;
			ushort nOptionalMemberNo;
			ushort nOptionalMemberType;

			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'errorCode'
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }

			// for member 'accessToken'
			if (!StreamHelper.Load(stream, out accessToken, bRequareByteOrder))
			{ return false; }

			// for optional flag
			nOptionalCount = 0;
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder))
			{ return false; }
			for ( nOptionalMemberCount = 0; nOptionalMemberCount < nOptionalCount; ++nOptionalMemberCount )
			{
				nOptionalMemberHeader = 0;
				if ( ! StreamHelper.Load( stream, out nOptionalMemberHeader, bRequareByteOrder ) ) { return false; }

				nOptionalMemberNo = (ushort)(nOptionalMemberHeader >> 3);
				nOptionalMemberType = (ushort)(nOptionalMemberHeader & 0x7);
				switch (nOptionalMemberNo)
				{
					default:
						switch (nOptionalMemberType)
						{
							case 0:
								StreamHelper.Skip(stream, 1);
								break;
							case 1:
								StreamHelper.Skip(stream, 2);
								break;
							case 2:
								StreamHelper.Skip(stream, 4);
								break;
							case 3:
								StreamHelper.Skip(stream, 8);
								break;
							case 4:
								int nSkipLength = 0;
								if (! StreamHelper.Load(stream, out nSkipLength, bRequareByteOrder))
								{ return false; }
								StreamHelper.Skip(stream, nSkipLength);
								break;
						}
						break;
				}
			}

			return true;
		}

		/// <summary>
		/// Reads the four mandatory fields without a count byte, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			// for member 'seqKey'
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
			{ return false; }

			// for member 'errorCode'
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{ return false; }

			// for member 'uid'
			if (!StreamHelper.Load(stream, out uid, bRequareByteOrder))
			{ return false; }

			// for member 'accessToken'
			if (!StreamHelper.Load(stream, out accessToken, bRequareByteOrder))
			{ return false; }


			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root)){ return "{}"; }
			return Json_root.ToString();
		}

		/// <summary>
		/// uid is added as a string, while seqKey and errorCode are numeric.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonStringValue("accessToken", accessToken));

			return true;
		}
	} // END public class GetOdinAccessToken_Res

	/// <summary>
	/// Holds a single marketType. SesstionContextInfo embeds its full Save output, count byte
	/// included, inside its own layout.
	/// </summary>
	public class MarketTypeInfo : IDarMsg
	{
		public static uint msgid_ = 2032381926;
		public static string msgname_ = "ESS::Auth::MarketTypeInfo";
		public int marketType;



		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public MarketTypeInfo()
		{
			Init();
		}

		public void Init()
		{
			marketType = 0;
		} // END public void Init()

		public void Clear()
		{
			marketType = 0;

		}

		public IDarMsg NewInstance()
		{
			return new MarketTypeInfo();
		}

		/// <summary>
		/// 4 bytes for marketType plus 1 count byte, which always gives 5.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;	// for member marketType
			nLen += 1;	// for optinal maker

			return nLen;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, marketType);	// for member marketType
			byte nOptionalCount = 0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}
		/// <summary>
		/// Writes only the 4-byte marketType, with no count byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, marketType);	// for member marketType

			return true;
		}

		/// <summary>
		/// After marketType, reads and skips any optional members, so it consumes exactly what a
		/// full Save produced, including the trailing count byte.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			byte nOptionalCount;
			uint nOptionalMemberCount;
			ushort nOptionalMemberHeader;
			ushort nOptionalMemberNo;
			ushort nOptionalMemberType;

			// for member 'marketType'
			if (!StreamHelper.Load(stream, out marketType, bRequareByteOrder))
			{ return false; }

			// for optional flag
			nOptionalCount = 0;
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder))
			{ return false; }
			for ( nOptionalMemberCount = 0; nOptionalMemberCount < nOptionalCount; ++nOptionalMemberCount )
			{
				nOptionalMemberHeader = 0;
				if ( ! StreamHelper.Load( stream, out nOptionalMemberHeader, bRequareByteOrder ) ) { return false; }

				nOptionalMemberNo = (ushort)(nOptionalMemberHeader >> 3);
				nOptionalMemberType = (ushort)(nOptionalMemberHeader & 0x7);
				switch (nOptionalMemberNo)
				{
					default:
						switch (nOptionalMemberType)
						{
							case 0:
								StreamHelper.Skip(stream, 1);
								break;
							case 1:
								StreamHelper.Skip(stream, 2);
								break;
							case 2:
								StreamHelper.Skip(stream, 4);
								break;
							case 3:
								StreamHelper.Skip(stream, 8);
								break;
							case 4:
								int nSkipLength = 0;
								if (! StreamHelper.Load(stream, out nSkipLength, bRequareByteOrder))
								{ return false; }
								StreamHelper.Skip(stream, nSkipLength);
								break;
						}
						break;
				}
			}

			return true;
		}

		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			// for member 'marketType'
			if (!StreamHelper.Load(stream, out marketType, bRequareByteOrder))
			{ return false; }


			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root)){ return "{}"; }
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("marketType", marketType));

			return true;
		}
	} // END public class MarketTypeInfo

	/// <summary>
	/// Composite record: a nested MarketTypeInfo, then gameId, then its own optional count byte.
	/// The nested object is created when the field is initialized and is replaced on no path shown.
	/// </summary>
	public class SesstionContextInfo : IDarMsg
	{
		public static uint msgid_ = 1602387883;
		public static string msgname_ = "ESS::Auth::SesstionContextInfo";
		/// <summary>
		/// Never null after construction; Clear, GetLength, Save, Load and SaveJSON all call
		/// through it without checking.
		/// </summary>
		public MarketTypeInfo marketTypeInfo = new MarketTypeInfo();
		public string gameId;



		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public SesstionContextInfo()
		{
			Init();
		}

		/// <summary>
		/// Resets only gameId. marketTypeInfo is already default from its field initializer when
		/// the constructor runs, while Clear resets both for reuse.
		/// </summary>
		public void Init()
		{
			gameId = "";
		} // END public void Init()

		public void Clear()
		{
			marketTypeInfo.Clear();
			gameId = "";
		}

		public IDarMsg NewInstance()
		{
			return new SesstionContextInfo();
		}

		/// <summary>
		/// Adds the nested length (always 5) to 4 plus gameId's bytes and 1 count byte, which gives
		/// 10 when gameId is empty.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += marketTypeInfo.GetLength();	// for member marketTypeInfo
			nLen += 4;	// for member gameId
			nLen += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			nLen += 1;	// for optinal maker

			return nLen;
		}

		/// <summary>
		/// The nested Save writes marketType and its own zero count byte before gameId, so the
		/// stream holds two count bytes. A false from the nested call returns before gameId is
		/// written.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			if (!marketTypeInfo.Save(stream))
			{ return false; }	// for member marketTypeInfo
			StreamHelper.Save(stream, gameId);	// for member gameId
			byte nOptionalCount = 0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}
		/// <summary>
		/// Still calls the nested full Save, so the nested count byte is written.
		/// LoadWithoutOptional matches this by calling the nested full Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (!marketTypeInfo.Save(stream))
			{ return false; }	// for member marketTypeInfo
			StreamHelper.Save(stream, gameId);	// for member gameId

			return true;
		}

		/// <summary>
		/// marketTypeInfo.Load consumes the nested value, its count byte and any nested optional
		/// members. Only then are gameId and this object's own count byte read.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			byte nOptionalCount;
			uint nOptionalMemberCount;
			ushort nOptionalMemberHeader;
			ushort nOptionalMemberNo;
			ushort nOptionalMemberType;

			// for member 'marketTypeInfo'
			if (!marketTypeInfo.Load( stream, bRequareByteOrder ))
			{ return false; }

			// for member 'gameId'
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
			{ return false; }

			// for optional flag
			nOptionalCount = 0;
			if (!StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder))
			{ return false; }
			for ( nOptionalMemberCount = 0; nOptionalMemberCount < nOptionalCount; ++nOptionalMemberCount )
			{
				nOptionalMemberHeader = 0;
				if ( ! StreamHelper.Load( stream, out nOptionalMemberHeader, bRequareByteOrder ) ) { return false; }

				nOptionalMemberNo = (ushort)(nOptionalMemberHeader >> 3);
				nOptionalMemberType = (ushort)(nOptionalMemberHeader & 0x7);
				switch (nOptionalMemberNo)
				{
					default:
						switch (nOptionalMemberType)
						{
							case 0:
								StreamHelper.Skip(stream, 1);
								break;
							case 1:
								StreamHelper.Skip(stream, 2);
								break;
							case 2:
								StreamHelper.Skip(stream, 4);
								break;
							case 3:
								StreamHelper.Skip(stream, 8);
								break;
							case 4:
								int nSkipLength = 0;
								if (! StreamHelper.Load(stream, out nSkipLength, bRequareByteOrder))
								{ return false; }
								StreamHelper.Skip(stream, nSkipLength);
								break;
						}
						break;
				}
			}

			return true;
		}

		/// <summary>
		/// Reads the nested object in its full form, count byte included, then gameId, and stops
		/// before this object's count byte.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			// for member 'marketTypeInfo'
			if (!marketTypeInfo.Load( stream, bRequareByteOrder ))
			{ return false; }

			// for member 'gameId'
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder))
			{ return false; }


			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root)){ return "{}"; }
			return Json_root.ToString();
		}

		/// <summary>
		/// Nests marketTypeInfo as a named child object filled by its own SaveJSON, then adds
		/// gameId beside it. A false from the child returns before anything is added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection Json_marketTypeInfo = new JsonObjectCollection("marketTypeInfo");
			if (!marketTypeInfo.SaveJSON(Json_marketTypeInfo))
			{ return false; }
			Json_root.Add(Json_marketTypeInfo);
			Json_root.Add(new JsonStringValue("gameId", gameId));

			return true;
		}
	} // END public class SesstionContextInfo

} // END namespace Telsavex.Quatano.ESS.Auth

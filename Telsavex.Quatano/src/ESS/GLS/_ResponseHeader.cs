/*
 * Carries a sequence key and an error code as a binary-serializable message with a JSON view. Save
 * writes seqKey, then errorCode, then a zero byte meaning no optional attributes. Load reads the
 * same two fields in that order and then skips the optional attributes the count byte lists, so
 * trailing extras from a sender are passed over. SaveWithoutOptional and LoadWithoutOptional drop
 * the count byte, so the two forms cannot be mixed on one stream.
 */
using System;
using System.IO;

using System.Net.Json;
namespace Telsavex.Quatano.ESS.GLS
{
    public class _ResponseHeader : IDarMsg
    {
      /// <summary>
      /// Static identity values reported through IDarMsg; NewInstance lets code holding only the
      /// interface create a fresh zeroed object of this type.
      /// </summary>
      public static uint msgid_ = 2505898950u; 
      public static string msgname_ = "ESS::GLS::_ResponseHeader"; 
      public uint GetMessageId() { return msgid_; }
      public string GetMessageName() { return msgname_; }
      public uint seqKey;
      public uint errorCode;
      public _ResponseHeader()
      {
         Init();
      }
      public void Init( )
      {
         seqKey=0u;
         errorCode=0u;
      }
      /// <summary>
      /// Resets the same two fields as Init, so a reused instance starts from zeros before another
      /// Load.
      /// </summary>
      public void Clear( )
      {
         seqKey=0u;
         errorCode=0u;
      }
      public  IDarMsg NewInstance()
      {
         return (IDarMsg)new _ResponseHeader();
      }
      public Int32 GetLength()
      {
         // Counts the Save form: 4 + 4 + 1 = 9 bytes, while SaveWithoutOptional writes only 8.
         Int32 length = 0;
         length += 4;   //seqKey;
         length += 4;   //errorCode;
         length += 1;   // Optional Attr Count
         return length;
      }
      public bool Save(System.IO.BinaryWriter stream)
      {
         StreamHelper.Save( stream, seqKey );
         StreamHelper.Save( stream, errorCode );
         byte optionalAttrCount;
         optionalAttrCount = 0;
         StreamHelper.Save( stream, optionalAttrCount );
         return true;
      }
      public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
      {
         StreamHelper.Save( stream, seqKey );
         StreamHelper.Save( stream, errorCode );
         return true;
      }
      public bool Load(System.IO.BinaryReader stream,  bool bRequareByteOrder)
      {
         // Each read that fails returns false immediately, and fields read before the failure keep
         // their new values, so the object can be left half-filled.
         if( false==StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
         {
            return false;
         }

         byte count;
         count = 0;
         if( false==StreamHelper.Load( stream, out count, bRequareByteOrder ) )
         {
            return false;
         }
         else
         {
            // There can be up to 255 entries, each a 16-bit tag whose low three bits choose the
            // skip: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes. For example, tag 0x0022 masks to 2 and
            // skips 4 bytes.
            for(uint i = 0;i<count;i++)
            {
               ushort optionalTag;
               if( false==StreamHelper.Load( stream, out optionalTag, bRequareByteOrder ) )
               {
                  return false;
               }
               ushort AttrLengthType = (ushort)(optionalTag&7);
               if( 0 == AttrLengthType )
               {
                  StreamHelper.Skip( stream, (int)1 );
               }
               else if( 1 == AttrLengthType )
               {
                  StreamHelper.Skip( stream, (int)2 );
               }
               else if( 2 == AttrLengthType )
               {
                  StreamHelper.Skip( stream, (int)4 );
               }
               else if( 3 == AttrLengthType )
               {
                  StreamHelper.Skip( stream, (int)8 );
               }
               else if( 4 == AttrLengthType )
               {
                  // A length-prefixed attribute reads an int first and then skips that many bytes;
                  // a length of 6 skips 6 bytes.
                  int size = 0;
                  if( false==StreamHelper.Load( stream, out size, bRequareByteOrder ) )
                  {
                     return false;
                  }
                  StreamHelper.Skip( stream, (int)size );
               }
            }//end of for each attribute with op
         }//end of Optional Attribute exists
         return true;
      }
      public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder )
      {
         if( false==StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
         {
            return false;
         }

         return true;
      }
      public override string ToString()
      {
         JsonObjectCollection Json_root = new JsonObjectCollection();
         if( false==SaveJSON(Json_root) )
         {
            return "{}";
         }
         return Json_root.ToString();
      }
      public bool SaveJSON ( JsonObjectCollection Json_root )
      {
         Json_root.Add(  new JsonNumericValue ( "seqKey",this.seqKey ) );
         Json_root.Add(  new JsonNumericValue ( "errorCode",this.errorCode ) );
         return true;
      }
   }
}

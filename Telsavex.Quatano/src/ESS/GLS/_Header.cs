/*
 * Holds one unsigned sequence key as a message that can be written to a binary stream, read back
 * from one, and shown as JSON. Save writes the key and then a zero count byte meaning no optional
 * attributes. Load reads the key, then walks the optional attributes the count byte announces and
 * skips their payloads by tag, so the reader stays aligned with senders that append extras. The
 * WithoutOptional pair leaves out the count byte, so data written by one pair must be read by the
 * same pair.
 */
using System;
using System.IO;

using System.Net.Json;
namespace Telsavex.Quatano.ESS.GLS
{
    public class _Header : IDarMsg
    {
      /// <summary>
      /// Static identity values returned by GetMessageId and GetMessageName, shared by every
      /// instance.
      /// </summary>
      public static uint msgid_ = 2055215633u; 
      public static string msgname_ = "ESS::GLS::_Header"; 
      public uint GetMessageId() { return msgid_; }
      public string GetMessageName() { return msgname_; }
      public uint seqKey;
      public _Header()
      {
         Init();
      }
      public void Init( )
      {
         seqKey=0u;
      }
      public void Clear( )
      {
         seqKey=0u;
      }
      public  IDarMsg NewInstance()
      {
         return (IDarMsg)new _Header();
      }
      public Int32 GetLength()
      {
         // Counts the Save layout, not SaveWithoutOptional: 4 bytes of key plus the count byte
         // gives 5.
         Int32 length = 0;
         length += 4;   //seqKey;
         length += 1;   // Optional Attr Count
         return length;
      }
      public bool Save(System.IO.BinaryWriter stream)
      {
         StreamHelper.Save( stream, seqKey );
         byte optionalAttrCount;
         optionalAttrCount = 0;
         StreamHelper.Save( stream, optionalAttrCount );
         return true;
      }
      public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
      {
         StreamHelper.Save( stream, seqKey );
         return true;
      }
      public bool Load(System.IO.BinaryReader stream,  bool bRequareByteOrder)
      {
         // A failed read returns false at once, and any field assigned before the failure keeps
         // its new value.
         if( false==StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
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
            // The low three bits of each 16-bit tag choose how much to skip. For example, tag
            // 0x0013 masks to 3 and skips 8 bytes, while a tag that masks to 4 reads an int length
            // first and then skips that many bytes.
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

         return true;
      }
      public override string ToString()
      {
         JsonObjectCollection Json_root = new JsonObjectCollection();
         // SaveJSON here always returns true, so this type never reaches the "{}" fallback.
         if( false==SaveJSON(Json_root) )
         {
            return "{}";
         }
         return Json_root.ToString();
      }
      public bool SaveJSON ( JsonObjectCollection Json_root )
      {
         Json_root.Add(  new JsonNumericValue ( "seqKey",this.seqKey ) );
         return true;
      }
   }
}

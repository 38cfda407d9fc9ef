/*
 * Describes one channel as a binary-serializable message: a code and a name, four nested records,
 * a share rate, two 64-bit money amounts and an integer policy. Save and Load walk the fields in
 * one fixed order, hand each nested record to its own Save or Load, and stop at the first failure.
 * The full form ends with an optional-attribute count byte, which Load uses to skip unknown
 * extras. GetLength sums the same layout so a buffer can be sized before writing, and SaveJSON
 * builds a nested JSON object that ToString prints.
 */
using System;
using System.IO;

using System.Net.Json;

using Telsavex.Quatano.Odin.HostManager;
namespace Telsavex.Quatano.ESS.HostManager
{
    public class BaccaratChannelInfo : IDarMsg
    {
      /// <summary>
      /// Static identity values reported through IDarMsg; NewInstance lets code holding only the
      /// interface create a fresh default object of this type.
      /// </summary>
      public static uint msgid_ = 833583685u; 
      public static string msgname_ = "ESS::HostManager::BaccaratChannelInfo"; 
      public uint GetMessageId() { return msgid_; }
      public string GetMessageName() { return msgname_; }
      public Int32 channelCode;
      public string channelName;
      /// <summary>
      /// The four nested records are created at construction and never replaced here; Load and
      /// Clear work on these same instances.
      /// </summary>
      public Telsavex.Quatano.Odin.HostManager.BetInfo Bet = new Telsavex.Quatano.Odin.HostManager.BetInfo(); 
      public Telsavex.Quatano.Odin.HostManager.PairBetInfo PairBet = new Telsavex.Quatano.Odin.HostManager.PairBetInfo(); 
      public Telsavex.Quatano.Odin.HostManager.DepositInfo Deposit = new Telsavex.Quatano.Odin.HostManager.DepositInfo(); 
      public Telsavex.Quatano.Odin.HostManager.RecommendDepositInfo RecommendDeposit = new Telsavex.Quatano.Odin.HostManager.RecommendDepositInfo(); 
      public double shareRate;
      public Int64 jackPotResetMoney;
      public Int64 minBankroll;
      public Int32 createPolicy;
      public BaccaratChannelInfo()
      {
         Init();
      }
      /// <summary>
      /// Resets only the scalar fields, because the nested records are already new from their field
      /// initializers when the constructor calls this; Clear also resets them so an instance can be
      /// reused.
      /// </summary>
      public void Init( )
      {
         channelCode=0;
         channelName="";
         shareRate=0d;
         jackPotResetMoney=0;
         minBankroll=0;
         createPolicy=0;
      }
      public void Clear( )
      {
         channelCode=0;
         channelName="";
         Bet.Clear();  
         PairBet.Clear();  
         Deposit.Clear();  
         RecommendDeposit.Clear();  
         shareRate=0d;
         jackPotResetMoney=0;
         minBankroll=0;
         createPolicy=0;
      }
      public  IDarMsg NewInstance()
      {
         return (IDarMsg)new BaccaratChannelInfo();
      }
      public Int32 GetLength()
      {
         Int32 length = 0;
         length += 4;   //channelCode;
         // For channelName, 4 bytes are counted besides its encoded byte count. For a name that
         // encodes to 3 bytes, the fields other than the nested records total 4+4+3+8+8+8+4+1 =
         // 40, and the four nested lengths are added to that.
         length += 4;   //channelName;
         length += StreamHelper.defaultEncoder_.GetByteCount(channelName);
         length += Bet.GetLength();   // attr_head
         length += PairBet.GetLength();   // attr_head
         length += Deposit.GetLength();   // attr_head
         length += RecommendDeposit.GetLength();   // attr_head
         length += 8;   //shareRate;
         length += 8;   // jackPotResetMoney;
         length += 8;   // minBankroll;
         length += 4;   // createPolicy;
         // This byte belongs to the Save form only, so the total is one byte more than
         // SaveWithoutOptional writes.
         length += 1;   // Optional Attr Count
         return length;
      }
      public bool Save(System.IO.BinaryWriter stream)
      {
         StreamHelper.Save( stream, channelCode );
         // Field order here must match Load and LoadWithoutOptional exactly, since only values are
         // written and no field names.
         StreamHelper.Save( stream, channelName );

         // A failing nested Save returns false with the earlier fields already written, which
         // leaves a partial record in the stream.
         if( false == Bet.Save( stream ) )
         {
            return false;
         }
         if( false == PairBet.Save( stream ) )
         {
            return false;
         }
         if( false == Deposit.Save( stream ) )
         {
            return false;
         }
         if( false == RecommendDeposit.Save( stream ) )
         {
            return false;
         }
         StreamHelper.Save( stream, shareRate );
         StreamHelper.Save( stream, jackPotResetMoney );
         StreamHelper.Save( stream, minBankroll );
         StreamHelper.Save( stream, createPolicy );
         byte optionalAttrCount;
         optionalAttrCount = 0;
         StreamHelper.Save( stream, optionalAttrCount );
         return true;
      }
      public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
      {
         // Leaves out only this object's trailing count byte; the nested records are still written
         // with their full Save, which matches the nested Load calls in LoadWithoutOptional.
         StreamHelper.Save( stream, channelCode );
         StreamHelper.Save( stream, channelName );

         if( false == Bet.Save( stream ) )
         {
            return false;
         }
         if( false == PairBet.Save( stream ) )
         {
            return false;
         }
         if( false == Deposit.Save( stream ) )
         {
            return false;
         }
         if( false == RecommendDeposit.Save( stream ) )
         {
            return false;
         }
         StreamHelper.Save( stream, shareRate );
         StreamHelper.Save( stream, jackPotResetMoney );
         StreamHelper.Save( stream, minBankroll );
         StreamHelper.Save( stream, createPolicy );
         return true;
      }
      public bool Load(System.IO.BinaryReader stream,  bool bRequareByteOrder)
      {
         // Reads follow the Save order; the first failure returns false, and fields already read,
         // nested records included, keep their new values.
         if( false==StreamHelper.Load( stream, out channelCode, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out channelName, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==Bet.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==PairBet.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==Deposit.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==RecommendDeposit.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out shareRate, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out jackPotResetMoney, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out minBankroll, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out createPolicy, bRequareByteOrder ) )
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
            // Each optional entry starts with a 16-bit tag whose low three bits pick the payload
            // size to skip: 0 skips 1 byte, 1 skips 2, 2 skips 4 and 3 skips 8, while 4 means an
            // int length comes before the bytes. For example, tag 0x000C masks to 4, and a length
            // of 10 then skips 10 bytes.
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
      /// <summary>
      /// Expects the layout SaveWithoutOptional produces, with no count byte after createPolicy, so
      /// reading a Save stream with it leaves that byte unread.
      /// </summary>
      public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder )
      {
         if( false==StreamHelper.Load( stream, out channelCode, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out channelName, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==Bet.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==PairBet.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==Deposit.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==RecommendDeposit.Load( stream, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out shareRate, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out jackPotResetMoney, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out minBankroll, bRequareByteOrder ) )
         {
            return false;
         }

         if( false==StreamHelper.Load( stream, out createPolicy, bRequareByteOrder ) )
         {
            return false;
         }

         return true;
      }
      public override string ToString()
      {
         JsonObjectCollection Json_root = new JsonObjectCollection();
         // "{}" is returned if any nested SaveJSON fails, in place of a partly built object.
         if( false==SaveJSON(Json_root) )
         {
            return "{}";
         }
         return Json_root.ToString();
      }
      public bool SaveJSON ( JsonObjectCollection Json_root )
      {
         Json_root.Add(  new JsonNumericValue ( "channelCode",this.channelCode ) );
         Json_root.Add(  new JsonStringValue ( "channelName",this.channelName ) );
         // Each nested record is written into its own named collection and attached to the root
         // only after its SaveJSON succeeds.
         JsonObjectCollection Bet_collection = new JsonObjectCollection( "Bet" );
            if(false==Bet.SaveJSON( Bet_collection ) )
            {
               return false;
            }
         Json_root.Add( Bet_collection );
         JsonObjectCollection PairBet_collection = new JsonObjectCollection( "PairBet" );
            if(false==PairBet.SaveJSON( PairBet_collection ) )
            {
               return false;
            }
         Json_root.Add( PairBet_collection );
         JsonObjectCollection Deposit_collection = new JsonObjectCollection( "Deposit" );
            if(false==Deposit.SaveJSON( Deposit_collection ) )
            {
               return false;
            }
         Json_root.Add( Deposit_collection );
         JsonObjectCollection RecommendDeposit_collection = new JsonObjectCollection( "RecommendDeposit" );
            if(false==RecommendDeposit.SaveJSON( RecommendDeposit_collection ) )
            {
               return false;
            }
         Json_root.Add( RecommendDeposit_collection );
         Json_root.Add(  new JsonNumericValue ( "shareRate",this.shareRate ) );
         // The two 64-bit amounts are emitted as decimal strings, so 5000000000 becomes
         // "5000000000", while shareRate and the 32-bit fields stay numeric; JSON readers must
         // expect both kinds.
         Json_root.Add(  new JsonStringValue ( "jackPotResetMoney", this.jackPotResetMoney.ToString() ) );
         Json_root.Add(  new JsonStringValue ( "minBankroll", this.minBankroll.ToString() ) );
         Json_root.Add(  new JsonNumericValue ( "createPolicy",this.createPolicy ) );
         return true;
      }
   }
}

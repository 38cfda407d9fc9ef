/*
 * Five message classes share one contract for binary and JSON serialization. Init and Clear set
 * defaults. GetLength predicts the byte count that Save produces. Save and Load write and read the
 * fields in declaration order, then a one-byte count of optional tagged elements. SaveJSON and
 * ToString render the fields as JSON. The two list classes write a 4-byte element count and then
 * call each element's own Save or Load, and Roster calls its nested presence and profile objects
 * the same way, so field order must stay identical across Save, Load, GetLength and the
 * WithoutOptional pair. Save always writes a zero optional count, while Load can read and discard
 * any number of tagged elements.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
    using System;
    /// <summary>
    /// Carries a roster JID, a group name and a uint result code, serialized in exactly that order
    /// by Save, Load and GetLength, with a trailing optional-element count in the full forms.
    /// </summary>
    public class RemoveRosterFromGroupResult : Telsavex.Quatano.IDarMsg {
        /// <summary>
        /// Identifier returned by GetMessageId; being static, one value serves every instance of
        /// this class.
        /// </summary>
        public static uint msgid_ = 222760195u;
        /// <summary>
        /// Qualified name returned by GetMessageName, stored as a static so no instance is needed
        /// to read it.
        /// </summary>
        public static string msgname_ = "Shiva::MS::Info::RemoveRosterFromGroupResult";
        public string rosterJID;
        public string groupName;
        public uint result;
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        /// <summary>
        /// Calls Init so a freshly built object has empty strings rather than null ones and can be
        /// measured, saved or rendered straight away.
        /// </summary>
        public RemoveRosterFromGroupResult() {
            this.Init();
        }
        /// <summary>
        /// Puts every field at its default; the constructor relies on this to give new objects a
        /// known state.
        /// </summary>
        public void Init() {
            this.rosterJID = "";
            this.groupName = "";
            this.result = 0u;
        }
        /// <summary>
        /// Resets the same three fields as Init, so a reused instance looks like a new one before
        /// the next Load.
        /// </summary>
        public void Clear() {
            this.rosterJID = "";
            this.groupName = "";
            this.result = 0u;
        }
        /// <summary>
        /// Gives a caller that holds only an IDarMsg a new, default-initialised object of this
        /// concrete type, without copying any field values from this one.
        /// </summary>
        public Telsavex.Quatano.IDarMsg NewInstance() {
            return new Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResult();
        }
        /// <summary>
        /// Counts 4 bytes ahead of each string's encoded byte count, 4 for the uint result and 1
        /// for the trailing optional count. For example, if the encoder gives 3 bytes for rosterJID
        /// and 5 for groupName, the length is 4+3+4+5+4+1 = 21. It matches Save, not
        /// SaveWithoutOptional, which writes one byte fewer.
        /// </summary>
        public int GetLength() {
            int length;
            length = 0;
            length = length + 4;
            length = length + Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(this.rosterJID);
            length = length + 4;
            length = length + Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(this.groupName);
            length = length + 4;
            length = length + 1;
            return length;
        }
        /// <summary>
        /// Writes rosterJID, groupName and result in the order Load reads them, then the one-byte
        /// optional count. The method has no failure path and returns true.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream) {
            Telsavex.Quatano.StreamHelper.Save(stream, this.rosterJID);
            Telsavex.Quatano.StreamHelper.Save(stream, this.groupName);
            Telsavex.Quatano.StreamHelper.Save(stream, this.result);
            // The optional count is always zero here, so no tagged elements follow it; Load still
            // has to read this byte even when it is zero.
            System.Byte dar__optional__element___;
            dar__optional__element___ = 0;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__optional__element___);
            return true;
        }
        /// <summary>
        /// Same three fields as Save but without the trailing count byte; only LoadWithoutOptional
        /// reads this layout back correctly.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            Telsavex.Quatano.StreamHelper.Save(stream, this.rosterJID);
            Telsavex.Quatano.StreamHelper.Save(stream, this.groupName);
            Telsavex.Quatano.StreamHelper.Save(stream, this.result);
            return true;
        }
        /// <summary>
        /// Reads the fields in Save's order and returns false at the first read that fails. Fields
        /// read before the failure keep their new values, so the object may be partly filled. The
        /// flag is passed unchanged to every StreamHelper load.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Byte dar__optional__element___;
            System.UInt32 i;
            System.UInt16 dar__element__tag___;
            System.UInt16 dar__element__type___;
            System.Int32 dar__length___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.rosterJID, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.groupName, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.result, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            // Pre-set to zero so the variable is definitely assigned before the out-parameter
            // read.
            dar__optional__element___ = (System.Byte)0;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__optional__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            // Reads and discards each optional element named by the count byte, so a message
            // carrying extra tagged fields still loads; nothing read here is kept in the object.
            for (i = (System.UInt32)0; (bool)(i < dar__optional__element___); i++) {
                dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__element__tag___, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                // The low three bits of the 16-bit tag choose how many bytes to skip. For example,
                // tag 18 gives 18 & 7 = 2, so 4 bytes are skipped; tag 9 gives 1, so 2 bytes are
                // skipped.
                dar__element__type___ = (System.UInt16)(dar__element__tag___ & 7);
                if ((bool)(0 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 1);
                }
                else if ((bool)(1 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 2);
                }
                else if ((bool)(2 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 4);
                }
                else if ((bool)(3 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 8);
                }
                else if ((bool)(4 == dar__element__type___)) {
                    // Type 4 has variable size: an Int32 length is read first and that many bytes
                    // are then skipped.
                    dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__length___, bRequareByteOrder);
                    if ((bool)(!dar__condition___)) {
                        return false;
                    }
                    Telsavex.Quatano.StreamHelper.Skip(stream, dar__length___);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only the three fields and stops, matching the output of SaveWithoutOptional. No
        /// count byte is read, so this must not be used on data written by Save.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.rosterJID, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.groupName, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.result, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds a fresh JSON collection from SaveJSON and returns its text. If SaveJSON reports
        /// failure, the result falls back to an empty object "{}".
        /// </summary>
        public override string ToString() {
            System.Net.Json.JsonObjectCollection json_collection;
            json_collection = new System.Net.Json.JsonObjectCollection();
            if ((bool)(!(bool)this.SaveJSON(json_collection))) {
                return "{}";
            }
            return json_collection.ToString();
        }
        /// <summary>
        /// Adds one named value per field to the caller's collection and does not clear anything
        /// already in it.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
            Json_root.Add(new System.Net.Json.JsonStringValue("rosterJID", this.rosterJID));
            Json_root.Add(new System.Net.Json.JsonStringValue("groupName", this.groupName));
            // Widened to Int64 so uint values above Int32.MaxValue, such as 3000000000, are
            // written as positive numbers.
            Json_root.Add(new System.Net.Json.JsonNumericValue("result", (System.Int64)this.result));
            return true;
        }
    }
    /// <summary>
    /// Sequence wrapper for RemoveRosterFromGroupResult. It writes an Int32 element count, then
    /// each element in its full form, then its own optional count byte.
    /// </summary>
    public class RemoveRosterFromGroupResultList : Telsavex.Quatano.IDarMsg {
        /// <summary>
        /// Identifier for the list message, separate from the element type's own msgid_.
        /// </summary>
        public static uint msgid_ = 1929009681u;
        public static string msgname_ = "Shiva::MS::Info::RemoveRosterFromGroupResultList";
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        /// <summary>
        /// Created at declaration and never replaced; Load appends to it and Clear empties it, so
        /// the same list object lives for the life of the instance.
        /// </summary>
        public System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResult> results = new System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResult>();
        public RemoveRosterFromGroupResultList() {
            this.Init();
        }
        /// <summary>
        /// Left empty because the only state, the list, is already created by its field
        /// initializer.
        /// </summary>
        public void Init() {
        }
        /// <summary>
        /// Empties the list. Load does not do this, so call Clear before loading into an instance
        /// that already holds elements.
        /// </summary>
        public void Clear() {
            this.results.Clear();
        }
        public Telsavex.Quatano.IDarMsg NewInstance() {
            return new Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResultList();
        }
        /// <summary>
        /// Sums 4 for the count, each element's own GetLength, which already includes that
        /// element's trailing byte, and 1 for the list's trailing byte. Two elements of 21 bytes
        /// each give 4+42+1 = 47; an empty list gives 5.
        /// </summary>
        public int GetLength() {
            int length;
            int dar__sequence__size___;
            length = 0;
            length = length + 4;
            for (dar__sequence__size___ = (int)0; (bool)(dar__sequence__size___ < this.results.Count); dar__sequence__size___++) {
                length = length + this.results[dar__sequence__size___].GetLength();
            }
            length = length + 1;
            return length;
        }
        /// <summary>
        /// Writes the count first, then each element through its full Save, so every element
        /// carries its own zero count byte before the list's final one.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream) {
            System.Int32 dar__sequence__size___;
            dar__sequence__size___ = this.results.Count;
            // The count is taken from results.Count before the loop, so the list must not change
            // while saving.
            Telsavex.Quatano.StreamHelper.Save(stream, dar__sequence__size___);
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < this.results.Count); dar__loop__iterator0___++) {
                System.Boolean dar__condition___;
                // An element's failure stops the loop and returns false at once, leaving the
                // list's trailing byte unwritten.
                dar__condition___ = this.results[dar__loop__iterator0___].Save(stream);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
            }
            System.Byte dar__optional__element___;
            dar__optional__element___ = 0;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__optional__element___);
            return true;
        }
        /// <summary>
        /// Omits only the list's own trailing byte; elements still go through their full Save, so
        /// each keeps its count byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            System.Int32 dar__sequence__size___;
            dar__sequence__size___ = this.results.Count;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__sequence__size___);
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < this.results.Count); dar__loop__iterator0___++) {
                System.Boolean dar__condition___;
                dar__condition___ = this.results[dar__loop__iterator0___].Save(stream);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the count, loads that many elements and appends them, then reads and skips the
        /// list's optional tail. A zero or negative count adds no elements.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__sequence__size___;
            Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResult dar__element__construct___;
            System.Byte dar__optional__element___;
            System.UInt32 i;
            System.UInt16 dar__element__tag___;
            System.UInt16 dar__element__type___;
            System.Int32 dar__length___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__sequence__size___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < dar__sequence__size___); dar__loop__iterator0___++) {
                // A new element is built for each iteration, so every list entry is a separate
                // object.
                dar__element__construct___ = new Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResult();
                // Full element Load is used because Save wrote each element in its full form,
                // including that element's count byte.
                dar__condition___ = dar__element__construct___.Load(stream, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                // Added only after a successful load; on failure, elements loaded earlier stay in
                // the list and false is returned.
                this.results.Add(dar__element__construct___);
            }
            dar__optional__element___ = (System.Byte)0;
            // The list's own optional count, which follows the last element; it is distinct from
            // the count bytes consumed inside each element's Load.
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__optional__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            for (i = (System.UInt32)0; (bool)(i < dar__optional__element___); i++) {
                dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__element__tag___, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                // Same tag rule as the element type: the low three bits choose a skip of 1, 2, 4
                // or 8 bytes, or a length-prefixed skip for type 4.
                dar__element__type___ = (System.UInt16)(dar__element__tag___ & 7);
                if ((bool)(0 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 1);
                }
                else if ((bool)(1 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 2);
                }
                else if ((bool)(2 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 4);
                }
                else if ((bool)(3 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 8);
                }
                else if ((bool)(4 == dar__element__type___)) {
                    dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__length___, bRequareByteOrder);
                    if ((bool)(!dar__condition___)) {
                        return false;
                    }
                    Telsavex.Quatano.StreamHelper.Skip(stream, dar__length___);
                }
            }
            return true;
        }
        /// <summary>
        /// Matches SaveWithoutOptional: reads the count and the elements in full form, but reads no
        /// list-level count byte afterwards. Elements are still appended to whatever the list
        /// already holds.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__sequence__size___;
            Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResult dar__element__construct___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__sequence__size___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < dar__sequence__size___); dar__loop__iterator0___++) {
                dar__element__construct___ = new Telsavex.Quatano.Shiva.MS.Info.RemoveRosterFromGroupResult();
                dar__condition___ = dar__element__construct___.Load(stream, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                this.results.Add(dar__element__construct___);
            }
            return true;
        }
        public override string ToString() {
            System.Net.Json.JsonObjectCollection json_collection;
            json_collection = new System.Net.Json.JsonObjectCollection();
            if ((bool)(!(bool)this.SaveJSON(json_collection))) {
                return "{}";
            }
            return json_collection.ToString();
        }
        /// <summary>
        /// Renders the list as a JSON array named "results" whose entries are unnamed objects, each
        /// filled by the element's own SaveJSON.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
            System.Net.Json.JsonArrayCollection dar__sequence__collection_;
            System.Net.Json.JsonObjectCollection dar__element__collection___;
            System.Boolean dar__condition___;
            dar__sequence__collection_ = new System.Net.Json.JsonArrayCollection("results");
            for (System.Int32 dar__vi__results = 0; (bool)(dar__vi__results < this.results.Count); dar__vi__results++) {
                dar__element__collection___ = new System.Net.Json.JsonObjectCollection();
                dar__condition___ = this.results[dar__vi__results].SaveJSON(dar__element__collection___);
                // If any element fails, the method returns before the array is added, so Json_root
                // gets no "results" entry at all.
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                dar__sequence__collection_.Add(dar__element__collection___);
            }
            // The array is attached only after every element has rendered.
            Json_root.Add(dar__sequence__collection_);
            return true;
        }
    }
    /// <summary>
    /// Carries a revision-type enum, a master revision string and an Int32 revision number. The
    /// enum travels as an Int32 on the wire and as a number in JSON.
    /// </summary>
    public class Revision : Telsavex.Quatano.IDarMsg {
        public static uint msgid_ = 578320893u;
        public static string msgname_ = "Shiva::MS::Info::Revision";
        public Telsavex.Quatano.Shiva.MS.Info.RevisionDataType type;
        public string masterRevision;
        public System.Int32 shivaRevision;
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public Revision() {
            this.Init();
        }
        /// <summary>
        /// The enum defaults to RDT_ACCOUNTMASTER; Clear repeats the same three assignments.
        /// </summary>
        public void Init() {
            this.type = Telsavex.Quatano.Shiva.MS.Info.RevisionDataType.RDT_ACCOUNTMASTER;
            this.masterRevision = "";
            this.shivaRevision = 0;
        }
        public void Clear() {
            this.type = Telsavex.Quatano.Shiva.MS.Info.RevisionDataType.RDT_ACCOUNTMASTER;
            this.masterRevision = "";
            this.shivaRevision = 0;
        }
        public Telsavex.Quatano.IDarMsg NewInstance() {
            return new Telsavex.Quatano.Shiva.MS.Info.Revision();
        }
        /// <summary>
        /// Counts 4 for the enum, 4 plus the encoded bytes of masterRevision, 4 for shivaRevision
        /// and 1 for the count byte. A masterRevision of 6 encoded bytes gives 4+4+6+4+1 = 19.
        /// </summary>
        public int GetLength() {
            int length;
            length = 0;
            length = length + 4;
            length = length + 4;
            length = length + Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(this.masterRevision);
            length = length + 4;
            length = length + 1;
            return length;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            System.Int32 dar__temp__element___;
            // The enum is converted to its Int32 value before writing, which is why GetLength
            // counts it as 4 bytes.
            dar__temp__element___ = (System.Int32)this.type;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__temp__element___);
            Telsavex.Quatano.StreamHelper.Save(stream, this.masterRevision);
            Telsavex.Quatano.StreamHelper.Save(stream, this.shivaRevision);
            System.Byte dar__optional__element___;
            dar__optional__element___ = 0;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__optional__element___);
            return true;
        }
        /// <summary>
        /// Writes the same three fields as Save, without the count byte, for reading back with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            System.Int32 dar__temp__element___;
            dar__temp__element___ = (System.Int32)this.type;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__temp__element___);
            Telsavex.Quatano.StreamHelper.Save(stream, this.masterRevision);
            Telsavex.Quatano.StreamHelper.Save(stream, this.shivaRevision);
            return true;
        }
        /// <summary>
        /// Reads the enum, the string and the number in Save's order, then reads and skips the
        /// optional tail. It returns false at the first failed read, leaving earlier fields already
        /// changed.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__temp__element___;
            System.Byte dar__optional__element___;
            System.UInt32 i;
            System.UInt16 dar__element__tag___;
            System.UInt16 dar__element__type___;
            System.Int32 dar__length___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__temp__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            // A C# enum cast does not check the range, so an Int32 that matches no named member is
            // stored as-is.
            this.type = (Telsavex.Quatano.Shiva.MS.Info.RevisionDataType)dar__temp__element___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.masterRevision, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.shivaRevision, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__optional__element___ = (System.Byte)0;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__optional__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            // Discards each tagged optional element using the low three bits of its tag, the same
            // rule the other message types here use.
            for (i = (System.UInt32)0; (bool)(i < dar__optional__element___); i++) {
                dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__element__tag___, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                dar__element__type___ = (System.UInt16)(dar__element__tag___ & 7);
                if ((bool)(0 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 1);
                }
                else if ((bool)(1 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 2);
                }
                else if ((bool)(2 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 4);
                }
                else if ((bool)(3 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 8);
                }
                else if ((bool)(4 == dar__element__type___)) {
                    dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__length___, bRequareByteOrder);
                    if ((bool)(!dar__condition___)) {
                        return false;
                    }
                    Telsavex.Quatano.StreamHelper.Skip(stream, dar__length___);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only the three fields; this is for data written by SaveWithoutOptional, which has
        /// no trailing count byte.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__temp__element___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__temp__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            this.type = (Telsavex.Quatano.Shiva.MS.Info.RevisionDataType)dar__temp__element___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.masterRevision, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.shivaRevision, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            return true;
        }
        public override string ToString() {
            System.Net.Json.JsonObjectCollection json_collection;
            json_collection = new System.Net.Json.JsonObjectCollection();
            if ((bool)(!(bool)this.SaveJSON(json_collection))) {
                return "{}";
            }
            return json_collection.ToString();
        }
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
            // The enum is written as its Int32 value; shivaRevision is already an Int32 and needs
            // no cast.
            Json_root.Add(new System.Net.Json.JsonNumericValue("type", (System.Int32)this.type));
            Json_root.Add(new System.Net.Json.JsonStringValue("masterRevision", this.masterRevision));
            Json_root.Add(new System.Net.Json.JsonNumericValue("shivaRevision", this.shivaRevision));
            return true;
        }
    }
    /// <summary>
    /// Sequence wrapper for Revision, laid out like RemoveRosterFromGroupResultList: an Int32
    /// count, the full-form elements, then the list's own count byte.
    /// </summary>
    public class RevisionList : Telsavex.Quatano.IDarMsg {
        public static uint msgid_ = 3590459702u;
        public static string msgname_ = "Shiva::MS::Info::RevisionList";
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        /// <summary>
        /// Created once at declaration; Load appends to it, so Clear must be called first to load
        /// into a used instance.
        /// </summary>
        public System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.Revision> revisions = new System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.Revision>();
        public RevisionList() {
            this.Init();
        }
        public void Init() {
        }
        public void Clear() {
            this.revisions.Clear();
        }
        public Telsavex.Quatano.IDarMsg NewInstance() {
            return new Telsavex.Quatano.Shiva.MS.Info.RevisionList();
        }
        /// <summary>
        /// For example, one Revision of 19 bytes gives 4+19+1 = 24, and an empty list gives 5.
        /// </summary>
        public int GetLength() {
            int length;
            int dar__sequence__size___;
            length = 0;
            length = length + 4;
            for (dar__sequence__size___ = (int)0; (bool)(dar__sequence__size___ < this.revisions.Count); dar__sequence__size___++) {
                length = length + this.revisions[dar__sequence__size___].GetLength();
            }
            length = length + 1;
            return length;
        }
        /// <summary>
        /// Each Revision is written through its full Save, so each carries its own zero count byte,
        /// followed by the list's own byte.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream) {
            System.Int32 dar__sequence__size___;
            dar__sequence__size___ = this.revisions.Count;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__sequence__size___);
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < this.revisions.Count); dar__loop__iterator0___++) {
                System.Boolean dar__condition___;
                // A failed element save returns false at once, and no list-level count byte is
                // written after it.
                dar__condition___ = this.revisions[dar__loop__iterator0___].Save(stream);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
            }
            System.Byte dar__optional__element___;
            dar__optional__element___ = 0;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__optional__element___);
            return true;
        }
        /// <summary>
        /// Drops only the list-level byte; the elements keep theirs because Save is called on each.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            System.Int32 dar__sequence__size___;
            dar__sequence__size___ = this.revisions.Count;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__sequence__size___);
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < this.revisions.Count); dar__loop__iterator0___++) {
                System.Boolean dar__condition___;
                dar__condition___ = this.revisions[dar__loop__iterator0___].Save(stream);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Loads count-many Revisions through their full Load, appending each one after it
        /// succeeds, then reads and discards the list's optional tail.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__sequence__size___;
            Telsavex.Quatano.Shiva.MS.Info.Revision dar__element__construct___;
            System.Byte dar__optional__element___;
            System.UInt32 i;
            System.UInt16 dar__element__tag___;
            System.UInt16 dar__element__type___;
            System.Int32 dar__length___;
            System.Boolean dar__condition___;
            // A negative count makes the loop run zero times, so the list is left unchanged and
            // the method goes on to the optional tail.
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__sequence__size___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < dar__sequence__size___); dar__loop__iterator0___++) {
                dar__element__construct___ = new Telsavex.Quatano.Shiva.MS.Info.Revision();
                dar__condition___ = dar__element__construct___.Load(stream, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                this.revisions.Add(dar__element__construct___);
            }
            dar__optional__element___ = (System.Byte)0;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__optional__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            // Skips list-level tagged elements; the skip size per tag type is the same as in
            // Revision.Load.
            for (i = (System.UInt32)0; (bool)(i < dar__optional__element___); i++) {
                dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__element__tag___, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                dar__element__type___ = (System.UInt16)(dar__element__tag___ & 7);
                if ((bool)(0 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 1);
                }
                else if ((bool)(1 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 2);
                }
                else if ((bool)(2 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 4);
                }
                else if ((bool)(3 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 8);
                }
                else if ((bool)(4 == dar__element__type___)) {
                    dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__length___, bRequareByteOrder);
                    if ((bool)(!dar__condition___)) {
                        return false;
                    }
                    Telsavex.Quatano.StreamHelper.Skip(stream, dar__length___);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the count and the full-form elements but no list-level count byte, matching
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__sequence__size___;
            Telsavex.Quatano.Shiva.MS.Info.Revision dar__element__construct___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__sequence__size___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            for (int dar__loop__iterator0___ = 0; (bool)(dar__loop__iterator0___ < dar__sequence__size___); dar__loop__iterator0___++) {
                dar__element__construct___ = new Telsavex.Quatano.Shiva.MS.Info.Revision();
                dar__condition___ = dar__element__construct___.Load(stream, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                this.revisions.Add(dar__element__construct___);
            }
            return true;
        }
        public override string ToString() {
            System.Net.Json.JsonObjectCollection json_collection;
            json_collection = new System.Net.Json.JsonObjectCollection();
            if ((bool)(!(bool)this.SaveJSON(json_collection))) {
                return "{}";
            }
            return json_collection.ToString();
        }
        /// <summary>
        /// Produces a JSON array named "revisions" of unnamed objects. It returns false without
        /// adding the array if any element fails to render.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
            System.Net.Json.JsonArrayCollection dar__sequence__collection_;
            System.Net.Json.JsonObjectCollection dar__element__collection___;
            System.Boolean dar__condition___;
            dar__sequence__collection_ = new System.Net.Json.JsonArrayCollection("revisions");
            for (System.Int32 dar__vi__revisions = 0; (bool)(dar__vi__revisions < this.revisions.Count); dar__vi__revisions++) {
                dar__element__collection___ = new System.Net.Json.JsonObjectCollection();
                dar__condition___ = this.revisions[dar__vi__revisions].SaveJSON(dar__element__collection___);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                dar__sequence__collection_.Add(dar__element__collection___);
            }
            Json_root.Add(dar__sequence__collection_);
            return true;
        }
    }
    /// <summary>
    /// Carries three strings, two state enums sent as Int32 values, and nested presence and profile
    /// objects that serialize themselves inside this message's layout.
    /// </summary>
    public class Roster : Telsavex.Quatano.IDarMsg {
        public static uint msgid_ = 214027626u;
        public static string msgname_ = "Shiva::MS::Info::Roster";
        public string userJID;
        public string suid;
        public string rosterMemo;
        public Telsavex.Quatano.Shiva.MS.Info.SubscriptionState subscription;
        public Telsavex.Quatano.Shiva.MS.Info.AskState ask;
        /// <summary>
        /// Both nested objects are created at declaration and never replaced. Load fills them in
        /// place, Clear clears them, and Init leaves them untouched.
        /// </summary>
        public Telsavex.Quatano.Shiva.MS.Info.PresenceData presence = new Telsavex.Quatano.Shiva.MS.Info.PresenceData();
        public Telsavex.Quatano.Shiva.MS.Info.RosterProfileInfo profile = new Telsavex.Quatano.Shiva.MS.Info.RosterProfileInfo();
        public uint GetMessageId() {
            return msgid_;
        }
        public string GetMessageName() {
            return msgname_;
        }
        public Roster() {
            this.Init();
        }
        /// <summary>
        /// Resets only the scalar fields. The constructor can rely on this because presence and
        /// profile have just been created by their field initializers.
        /// </summary>
        public void Init() {
            this.userJID = "";
            this.suid = "";
            this.rosterMemo = "";
            this.subscription = Telsavex.Quatano.Shiva.MS.Info.SubscriptionState.SBSC_NONE;
            this.ask = Telsavex.Quatano.Shiva.MS.Info.AskState.ASK_PENDING_NONE;
        }
        /// <summary>
        /// Unlike Init, also clears the nested presence and profile, so a reused Roster starts
        /// fully reset.
        /// </summary>
        public void Clear() {
            this.userJID = "";
            this.suid = "";
            this.rosterMemo = "";
            this.subscription = Telsavex.Quatano.Shiva.MS.Info.SubscriptionState.SBSC_NONE;
            this.ask = Telsavex.Quatano.Shiva.MS.Info.AskState.ASK_PENDING_NONE;
            this.presence.Clear();
            this.profile.Clear();
        }
        public Telsavex.Quatano.IDarMsg NewInstance() {
            return new Telsavex.Quatano.Shiva.MS.Info.Roster();
        }
        /// <summary>
        /// Counts 4 plus the encoded bytes for each of the three strings, 4 for each enum, the
        /// nested objects' own lengths and 1 for the count byte. With userJID at 10 bytes, suid at
        /// 4 and an empty rosterMemo, the scalar part is 4+10+4+4+4+0+4+4+1 = 35, plus presence and
        /// profile.
        /// </summary>
        public int GetLength() {
            int length;
            length = 0;
            length = length + 4;
            length = length + Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(this.userJID);
            length = length + 4;
            length = length + Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(this.suid);
            length = length + 4;
            length = length + Telsavex.Quatano.StreamHelper.defaultEncoder_.GetByteCount(this.rosterMemo);
            length = length + 4;
            length = length + 4;
            length = length + this.presence.GetLength();
            length = length + this.profile.GetLength();
            length = length + 1;
            return length;
        }
        public bool Save(System.IO.BinaryWriter stream) {
            System.Int32 dar__temp__element___;
            Telsavex.Quatano.StreamHelper.Save(stream, this.userJID);
            Telsavex.Quatano.StreamHelper.Save(stream, this.suid);
            Telsavex.Quatano.StreamHelper.Save(stream, this.rosterMemo);
            // One Int32 temporary is reused for both enums; each value is written before the
            // temporary is overwritten.
            dar__temp__element___ = (System.Int32)this.subscription;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__temp__element___);
            dar__temp__element___ = (System.Int32)this.ask;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__temp__element___);
            System.Boolean dar__condition___;
            // Nested saves run in declaration order, presence then profile, and the first failure
            // returns false before later fields or the count byte are written.
            dar__condition___ = this.presence.Save(stream);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = this.profile.Save(stream);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            System.Byte dar__optional__element___;
            dar__optional__element___ = 0;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__optional__element___);
            return true;
        }
        /// <summary>
        /// Omits only Roster's own trailing byte; presence and profile still go through their full
        /// Save, so their own layouts are unchanged.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
            System.Int32 dar__temp__element___;
            Telsavex.Quatano.StreamHelper.Save(stream, this.userJID);
            Telsavex.Quatano.StreamHelper.Save(stream, this.suid);
            Telsavex.Quatano.StreamHelper.Save(stream, this.rosterMemo);
            dar__temp__element___ = (System.Int32)this.subscription;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__temp__element___);
            dar__temp__element___ = (System.Int32)this.ask;
            Telsavex.Quatano.StreamHelper.Save(stream, dar__temp__element___);
            System.Boolean dar__condition___;
            dar__condition___ = this.presence.Save(stream);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = this.profile.Save(stream);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the scalar fields, then lets presence and profile read themselves from the same
        /// stream in place, then skips Roster's optional tail. It returns false at the first
        /// failure, with earlier fields already overwritten.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__temp__element___;
            System.Byte dar__optional__element___;
            System.UInt32 i;
            System.UInt16 dar__element__tag___;
            System.UInt16 dar__element__type___;
            System.Int32 dar__length___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.userJID, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.suid, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.rosterMemo, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__temp__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            // Each enum is cast from the Int32 without a range check, so unlisted values are kept
            // as they are.
            this.subscription = (Telsavex.Quatano.Shiva.MS.Info.SubscriptionState)dar__temp__element___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__temp__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            this.ask = (Telsavex.Quatano.Shiva.MS.Info.AskState)dar__temp__element___;
            // The nested objects read their own full layouts, including any optional tails, before
            // Roster reads its own count byte.
            dar__condition___ = this.presence.Load(stream, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = this.profile.Load(stream, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__optional__element___ = (System.Byte)0;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__optional__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            // Skips Roster-level tagged elements by the low three bits of each tag; these are
            // separate from any tails already consumed by the nested loads.
            for (i = (System.UInt32)0; (bool)(i < dar__optional__element___); i++) {
                dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__element__tag___, bRequareByteOrder);
                if ((bool)(!dar__condition___)) {
                    return false;
                }
                dar__element__type___ = (System.UInt16)(dar__element__tag___ & 7);
                if ((bool)(0 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 1);
                }
                else if ((bool)(1 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 2);
                }
                else if ((bool)(2 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 4);
                }
                else if ((bool)(3 == dar__element__type___)) {
                    Telsavex.Quatano.StreamHelper.Skip(stream, 8);
                }
                else if ((bool)(4 == dar__element__type___)) {
                    dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__length___, bRequareByteOrder);
                    if ((bool)(!dar__condition___)) {
                        return false;
                    }
                    Telsavex.Quatano.StreamHelper.Skip(stream, dar__length___);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the scalars and the nested objects through their full Load, matching
        /// SaveWithoutOptional, which also saved them in full. No Roster-level count byte is read.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
            System.Int32 dar__temp__element___;
            System.Boolean dar__condition___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.userJID, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.suid, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out this.rosterMemo, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__temp__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            this.subscription = (Telsavex.Quatano.Shiva.MS.Info.SubscriptionState)dar__temp__element___;
            dar__condition___ = Telsavex.Quatano.StreamHelper.Load(stream, out dar__temp__element___, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            this.ask = (Telsavex.Quatano.Shiva.MS.Info.AskState)dar__temp__element___;
            dar__condition___ = this.presence.Load(stream, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            dar__condition___ = this.profile.Load(stream, bRequareByteOrder);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns "{}" when SaveJSON fails, which here can only come from a failure inside
        /// presence or profile rendering.
        /// </summary>
        public override string ToString() {
            System.Net.Json.JsonObjectCollection json_collection;
            json_collection = new System.Net.Json.JsonObjectCollection();
            if ((bool)(!(bool)this.SaveJSON(json_collection))) {
                return "{}";
            }
            return json_collection.ToString();
        }
        /// <summary>
        /// Adds the scalar fields, then nested objects named "presence" and "profile" filled by
        /// their own SaveJSON. The enums are written as Int32 numbers.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
            System.Net.Json.JsonObjectCollection dar__temp__object___;
            System.Boolean dar__condition___;
            Json_root.Add(new System.Net.Json.JsonStringValue("userJID", this.userJID));
            Json_root.Add(new System.Net.Json.JsonStringValue("suid", this.suid));
            Json_root.Add(new System.Net.Json.JsonStringValue("rosterMemo", this.rosterMemo));
            Json_root.Add(new System.Net.Json.JsonNumericValue("subscription", (System.Int32)this.subscription));
            Json_root.Add(new System.Net.Json.JsonNumericValue("ask", (System.Int32)this.ask));
            dar__temp__object___ = new System.Net.Json.JsonObjectCollection("presence");
            dar__condition___ = this.presence.SaveJSON(dar__temp__object___);
            // If presence fails, the scalar values already added stay in Json_root, but neither
            // nested object is attached.
            if ((bool)(!dar__condition___)) {
                return false;
            }
            Json_root.Add(dar__temp__object___);
            dar__temp__object___ = new System.Net.Json.JsonObjectCollection("profile");
            // The profile object is built only after presence has been attached, so a failure here
            // leaves presence in the output and profile missing.
            dar__condition___ = this.profile.SaveJSON(dar__temp__object___);
            if ((bool)(!dar__condition___)) {
                return false;
            }
            Json_root.Add(dar__temp__object___);
            return true;
        }
    }
}

/*
 * Converts MumbleProto message objects to and from the Protocol Buffers wire format as a
 * protobuf-net TypeModel. GetKeyImpl maps a CLR type to an integer key through a fixed table, and
 * Serialize and Deserialize switch on that key to reach one static Write or Read overload per
 * message or enum type. Message writers emit fields in ascending field-number order, then replay
 * unknown fields kept from earlier reads. Readers loop over field headers, create their target
 * only on demand, and recurse into nested messages through length-delimited sub-items. The table
 * and both switches share one numbering.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
#pragma warning disable CS1591
#pragma warning disable 1570, 1584, 1591, 1573, 0612, 3021
/// <summary>
/// Sealed subclass of protobuf-net's TypeModel. The library calls the three protected overrides at
/// the bottom, and every Write and Read overload is private static, reached only through them or
/// through each other. Overload resolution on the static type of the first argument picks the
/// method, so Write(item, dest) with item typed as ChanGroup lands on the ChanGroup writer.
/// </summary>
public sealed class MumbleSerializer : TypeModel
{
    /// <summary>
    /// Holds no instance state; all lookup data lives in the static table, so every instance
    /// behaves the same.
    /// </summary>
    public MumbleSerializer() { }
    /// <summary>
    /// Type-to-key table for the 36 supported types, numbered 0 to 35 in ordinal order of name,
    /// with nested types right after their container. The numbers must equal the case labels in
    /// Serialize and Deserialize. If ChanGroup were given 3 here while the switches still said 2,
    /// Serialize would cast a ChanGroup to Authenticate and throw InvalidCastException. Lookups
    /// match the exact Type, so a subclass of a listed type is not found.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>
    {
        {typeof(global::MumbleProto.ACL), 0},
        {typeof(global::MumbleProto.ACL.ChanACL), 1},
        {typeof(global::MumbleProto.ACL.ChanGroup), 2},
        {typeof(global::MumbleProto.Authenticate), 3},
        {typeof(global::MumbleProto.BanList), 4},
        {typeof(global::MumbleProto.BanList.BanEntry), 5},
        {typeof(global::MumbleProto.ChannelRemove), 6},
        {typeof(global::MumbleProto.ChannelState), 7},
        {typeof(global::MumbleProto.CodecVersion), 8},
        {typeof(global::MumbleProto.ContextAction), 9},
        {typeof(global::MumbleProto.ContextActionModify), 10},
        {typeof(global::MumbleProto.ContextActionModify.Context), 11},
        {typeof(global::MumbleProto.ContextActionModify.Operation), 12},
        {typeof(global::MumbleProto.CryptSetup), 13},
        {typeof(global::MumbleProto.PermissionDenied), 14},
        {typeof(global::MumbleProto.PermissionDenied.DenyType), 15},
        {typeof(global::MumbleProto.PermissionQuery), 16},
        {typeof(global::MumbleProto.Ping), 17},
        {typeof(global::MumbleProto.QueryUsers), 18},
        {typeof(global::MumbleProto.Reject), 19},
        {typeof(global::MumbleProto.Reject.RejectType), 20},
        {typeof(global::MumbleProto.RequestBlob), 21},
        {typeof(global::MumbleProto.ServerConfig), 22},
        {typeof(global::MumbleProto.ServerSync), 23},
        {typeof(global::MumbleProto.SuggestConfig), 24},
        {typeof(global::MumbleProto.TextMessage), 25},
        {typeof(global::MumbleProto.UDPTunnel), 26},
        {typeof(global::MumbleProto.UserList), 27},
        {typeof(global::MumbleProto.UserList.User), 28},
        {typeof(global::MumbleProto.UserRemove), 29},
        {typeof(global::MumbleProto.UserState), 30},
        {typeof(global::MumbleProto.UserStats), 31},
        {typeof(global::MumbleProto.UserStats.Stats), 32},
        {typeof(global::MumbleProto.Version), 33},
        {typeof(global::MumbleProto.VoiceTarget), 34},
        {typeof(global::MumbleProto.VoiceTarget.Target), 35},
    };
    /// <summary>
    /// Returns the table's key for type, or -1 to mark the type as outside this model. For
    /// typeof(MumbleProto.Ping) the result is 17, which Serialize and Deserialize then route to the
    /// Ping overloads.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        int key;
        // On a miss TryGetValue leaves key at 0, which is ACL's key. Only the explicit -1 below
        // keeps unknown types apart from ACL.
        if(knownTypes.TryGetValue(type, out key)) return key;
        return -1;
    }
    /// <summary>
    /// Writes the ACL fields 1 to 5 to dest and nests each group and each ACL entry as its own
    /// length-delimited sub-message. dest must already be positioned at the start of this message's
    /// body. No outer header or length is written here; that framing comes from the library at the
    /// top level, or from the enclosing writer's StartSubItem when the message is nested.
    /// </summary>
    private static void Write(global::MumbleProto.ACL obj, ProtoWriter dest)
    {
        // Rejects anything whose runtime type is not exactly ACL, so a subclass fails here rather
        // than being written without its extra members. A null obj fails even earlier, because
        // GetType on null raises NullReferenceException.
        if (obj.GetType() != typeof(global::MumbleProto.ACL)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ACL), obj.GetType());}
        {
            // channel_id has no Specified flag, so it is written on every call, zero included. An
            // otherwise empty ACL encodes as the two bytes 08 00: the header for field 1 as a
            // varint, then the value.
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        // Optional booleans are written only when their Specified companion is true. False can
        // therefore be sent explicitly (field 2 gives 10 00), and that is distinct from leaving
        // the field out.
        if(obj.inherit_aclsSpecified)        {
            bool value = obj.inherit_acls;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        {
            // A null groups list writes nothing, and so does an empty one. After a round trip an
            // empty list therefore comes back as null, because Read creates the list only when it
            // sees field 3.
            List<global::MumbleProto.ACL.ChanGroup> list = obj.groups;
            if(list != null)
            {
                // Iterating with the list's own enumerator means that any change to groups during
                // the write makes MoveNext throw InvalidOperationException. The finally block
                // still disposes the enumerator.
                global::System.Collections.Generic.List<global::MumbleProto.ACL.ChanGroup>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Each group gets its own field-3 header with wire type String
                        // (length-delimited); message lists are never packed. A group holding only
                        // name "x" becomes 1A 03 0A 01 78: the header, the length 3, then the
                        // ChanGroup body.
                        global::MumbleProto.ACL.ChanGroup item = enumerator.Current; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens the length-prefixed region for the nested body and
                        // EndSubItem closes it. The two must pair up around exactly one Write, or
                        // the length prefix and the fields after it fall out of step. A null entry
                        // is not skipped here.
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        // Resolves to the ChanGroup overload by the static type of item. That
                        // overload repeats the exact-type check and appends the group's own
                        // unknown fields before it returns.
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<global::MumbleProto.ACL.ChanACL> list = obj.acls;
            if(list != null)
            {
                global::System.Collections.Generic.List<global::MumbleProto.ACL.ChanACL>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Same framing as the groups loop, but under field 4 (header 0x22). Groups
                        // always go out before acls whatever order they arrived in; a reader sorts
                        // records by field number, not by position.
                        global::MumbleProto.ACL.ChanACL item = enumerator.Current; ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        // query uses field 5. With querySpecified and query both true, the body ends with 28 01,
        // ahead of any extension data.
        if(obj.querySpecified)        {
            bool value = obj.query;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        // Replays fields that an earlier Read stored because their numbers were unknown, so they
        // survive a read-modify-write cycle. They are placed after every known field, wherever
        // they appeared in the input. obj is passed as the library's IExtensible holder, which
        // every message type here must implement for this call to compile.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an ACL body from source and returns it. A non-null obj is merged into: scalars are
    /// overwritten, and groups and acls gain new entries after the existing ones. When obj is null
    /// an instance is created on the first field, or at the end if the body is empty, so the result
    /// is never null.
    /// </summary>
    private static global::MumbleProto.ACL Read(global::MumbleProto.ACL obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, and 0 once the current message or sub-item
        // is exhausted, which ends the loop. Every handled case ends in continue, so only
        // unmatched numbers reach the extension-data step below.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                // Creation is deferred to the first field and repeated in every case, because any
                // field may come first. NoteObject registers the fresh instance with the reader
                // before anything is stored into it.
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL(), source);
                {
                    // channel_id has no Specified flag, so reading it sets nothing else. If field
                    // 1 is repeated, the last value wins.
                    obj.channel_id = source.ReadUInt32();
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL(), source);
                // Setting inherit_aclsSpecified along with the value lets Write echo the field
                // back even when it is false.
                obj.inherit_acls = source.ReadBoolean(); obj.inherit_aclsSpecified = true;
                continue;
            case 3:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL(), source);
                    // The list is taken from obj and created only if null. New entries therefore
                    // join any list already present, including one filled by an earlier,
                    // non-adjacent run of field-3 records.
                    List<global::MumbleProto.ACL.ChanGroup> list = obj.groups; if(list == null) obj.groups = list = new List<global::MumbleProto.ACL.ChanGroup>();
                    // Keeping the field number lets the do-loop below consume consecutive field-3
                    // records without a trip through the outer switch.
                    int field = source.FieldNumber;
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number. Otherwise it leaves that header for the outer ReadFieldHeader,
                    // so a field-4 record right after the last group is still seen.
                    do
                    {
                        // Each element is its own length-delimited sub-item. StartSubItem limits
                        // the nested Read to that many bytes and EndSubItem restores the outer
                        // limit, so the ChanGroup reader stops at the record's end and the outer
                        // loop resumes at the next header.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null forces a fresh ChanGroup for each record; existing list
                        // entries are never merged into.
                        list.Add(Read((global::MumbleProto.ACL.ChanGroup)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            case 4:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL(), source);
                    // Same accumulation as field 3, but for ChanACL entries. Three back-to-back
                    // field-4 records add three items in a single pass of the do-loop.
                    List<global::MumbleProto.ACL.ChanACL> list = obj.acls; if(list == null) obj.acls = list = new List<global::MumbleProto.ACL.ChanACL>();
                    int field = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list.Add(Read((global::MumbleProto.ACL.ChanACL)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL(), source);
                obj.query = source.ReadBoolean(); obj.querySpecified = true;
                continue;
            }
            // Any number outside 1 to 5 lands here. AppendExtensionData copies that field's bytes
            // into obj's extension store so that Write can emit them again. An object must exist
            // first, hence the same lazy creation.
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL(), source);
            source.AppendExtensionData(obj);
        }
        // Reached when the body had no fields at all, for example a zero-length sub-item. The
        // caller still gets a freshly constructed ACL rather than null.
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL(), source);
        return obj;
    }

    /// <summary>
    /// Writes the seven optional ChanACL fields, each guarded by its Specified flag. An entry with
    /// no flags set and no unknown fields produces an empty body, which inside an ACL still costs
    /// the two bytes 22 00.
    /// </summary>
    private static void Write(global::MumbleProto.ACL.ChanACL obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ACL.ChanACL)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ACL.ChanACL), obj.GetType());}
        if(obj.apply_hereSpecified)        {
            bool value = obj.apply_here;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.apply_subsSpecified)        {
            bool value = obj.apply_subs;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.inheritedSpecified)        {
            bool value = obj.inherited;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.user_idSpecified)        {
            uint value = obj.user_id;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        // Strings need both the flag and a non-null value, so groupSpecified true with group null
        // writes nothing. A group of "ab" is written as 2A 02 61 62.
        if(obj.groupSpecified && obj.group != null)        {
            string value = obj.group;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.grantSpecified)        {
            // grant and deny travel as plain varints. A value of 0x80 takes two bytes (30 80 01
            // with its header), and large values take up to five.
            uint value = obj.grant;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.denySpecified)        {
            uint value = obj.deny;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ChanACL body and sets each field's Specified flag as the field arrives, so a later
    /// Write reproduces exactly the fields that were present. Fields absent from the input keep
    /// whatever obj already held.
    /// </summary>
    private static global::MumbleProto.ACL.ChanACL Read(global::MumbleProto.ACL.ChanACL obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
                obj.apply_here = source.ReadBoolean(); obj.apply_hereSpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
                obj.apply_subs = source.ReadBoolean(); obj.apply_subsSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
                obj.inherited = source.ReadBoolean(); obj.inheritedSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
                obj.user_id = source.ReadUInt32(); obj.user_idSpecified = true;
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
                // ReadString decodes the length-prefixed bytes as UTF-8. A repeated field 5
                // replaces the earlier string rather than appending to it.
                obj.group = source.ReadString(); obj.groupSpecified = true;
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
                obj.grant = source.ReadUInt32(); obj.grantSpecified = true;
                continue;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
                obj.deny = source.ReadUInt32(); obj.denySpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
            source.AppendExtensionData(obj);
        }
        // An empty ChanACL body still yields a new instance here, so reading never puts a null
        // entry into ACL's acls list.
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanACL(), source);
        return obj;
    }

    /// <summary>
    /// Writes a ChanGroup: name and three optional flags, then three uint lists under fields 5, 6
    /// and 7. The lists are written unpacked, one header per number, although Read accepts both
    /// layouts.
    /// </summary>
    private static void Write(global::MumbleProto.ACL.ChanGroup obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ACL.ChanGroup)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ACL.ChanGroup), obj.GetType());}
        // name has no Specified flag, so any non-null name is written and a null one is left out.
        // Read likewise stores it without a flag.
        if(obj.name != null)        {
            string value = obj.name;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.inheritedSpecified)        {
            bool value = obj.inherited;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.inheritSpecified)        {
            bool value = obj.inherit;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.inheritableSpecified)        {
            bool value = obj.inheritable;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        {
            List<uint> list = obj.add;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Unpacked form: [3, 300] in add becomes 28 03 28 AC 02. 300 needs two
                        // varint bytes: its low seven bits 0x2C with the continuation bit set,
                        // then 0x02.
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            // remove uses field 6 (header 0x30) and inherited_members field 7 (header 0x38). Their
            // order on the wire is fixed by this sequence, but reading does not depend on it.
            List<uint> list = obj.remove;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<uint> list = obj.inherited_members;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ChanGroup. Its three uint lists accept both packed and unpacked encodings, and
    /// either kind appends to a list already on obj.
    /// </summary>
    private static global::MumbleProto.ACL.ChanGroup Read(global::MumbleProto.ACL.ChanGroup obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
                // A later field 1 overwrites name. No flag tracks its presence, so when name is
                // absent from the input, a merged obj keeps its previous value.
                obj.name = source.ReadString();
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
                obj.inherited = source.ReadBoolean(); obj.inheritedSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
                obj.inherit = source.ReadBoolean(); obj.inheritSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
                obj.inheritable = source.ReadBoolean(); obj.inheritableSpecified = true;
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
                // The wire type tells the two encodings apart. Variant means one value per header;
                // String means a packed block of varints behind a single length. The packed bytes
                // 2A 03 03 AC 02 and the unpacked 28 03 28 AC 02 both add 3 and 300.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    // Unpacked path: keep reading varints while the next header is again field 5.
                    // add is created with the first value, so an absent field leaves it null.
                    do
                    {
                        (obj.add ?? (obj.add = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    // Packed path: the length prefix bounds the block, and HasSubValue stays true
                    // while bytes remain. The list is created inside the loop, so a zero-length
                    // block adds nothing and leaves add null.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.add ?? (obj.add = new List<uint>())).Add(source.ReadUInt32());
                    }
                    // Closes the packed block and restores the outer length limit for the fields
                    // that follow.
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
                // Same two-way decoding for remove under field 6. Mixed input, such as one packed
                // block followed by two unpacked values, ends with all values in arrival order.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.remove ?? (obj.remove = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.remove ?? (obj.remove = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
                // inherited_members under field 7 follows the same rules; values from several
                // separate runs all land in one list.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.inherited_members ?? (obj.inherited_members = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.inherited_members ?? (obj.inherited_members = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ACL.ChanGroup(), source);
        return obj;
    }

    /// <summary>
    /// Writes an Authenticate message: two optional strings, a list of strings, a list of ints and
    /// an optional flag. A username of "ab" on its own encodes as 0A 02 61 62.
    /// </summary>
    private static void Write(global::MumbleProto.Authenticate obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.Authenticate)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.Authenticate), obj.GetType());}
        if(obj.usernameSpecified && obj.username != null)        {
            string value = obj.username;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        // password is written as ordinary UTF-8 text under field 2 whenever its flag is set and it
        // is non-null; nothing transforms it here.
        if(obj.passwordSpecified && obj.password != null)        {
            string value = obj.password;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        {
            // Every entry in tokens gets its own field-3 header. Entries are written as they
            // stand, without filtering.
            List<string> list = obj.tokens;
            if(list != null)
            {
                global::System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        string item = enumerator.Current; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        ProtoWriter.WriteString(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<int> list = obj.celt_versions;
            if(list != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // celt_versions holds signed ints written as plain varints, not zigzag. A
                        // non-negative value takes at most five bytes, while any negative value is
                        // sign-extended to ten.
                        int item = enumerator.Current; ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        if(obj.opusSpecified)        {
            bool value = obj.opus;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an Authenticate. tokens and celt_versions append to any existing lists, while
    /// username, password and opus are overwritten.
    /// </summary>
    private static global::MumbleProto.Authenticate Read(global::MumbleProto.Authenticate obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Authenticate(), source);
                obj.username = source.ReadString(); obj.usernameSpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Authenticate(), source);
                obj.password = source.ReadString(); obj.passwordSpecified = true;
                continue;
            case 3:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Authenticate(), source);
                    // Strings cannot be packed in the wire format, so field 3 has only the
                    // one-header-per-entry path.
                    List<string> list = obj.tokens; if(list == null) obj.tokens = list = new List<string>();
                    int field = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Authenticate(), source);
                // celt_versions accepts packed and unpacked input. ReadInt32 turns a ten-byte
                // sign-extended varint back into the negative value.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.celt_versions ?? (obj.celt_versions = new List<int>())).Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.celt_versions ?? (obj.celt_versions = new List<int>())).Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Authenticate(), source);
                obj.opus = source.ReadBoolean(); obj.opusSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Authenticate(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Authenticate(), source);
        return obj;
    }

    /// <summary>
    /// Writes the bans list as field-1 sub-messages, followed by the optional query flag.
    /// </summary>
    private static void Write(global::MumbleProto.BanList obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.BanList)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.BanList), obj.GetType());}
        {
            List<global::MumbleProto.BanList.BanEntry> list = obj.bans;
            if(list != null)
            {
                global::System.Collections.Generic.List<global::MumbleProto.BanList.BanEntry>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::MumbleProto.BanList.BanEntry item = enumerator.Current; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        // query is written even when bans is null, so a query-only message is just 10 01 or 10 00.
        if(obj.querySpecified)        {
            bool value = obj.query;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a BanList, appending a new BanEntry for every field-1 record and merging into obj when
    /// one is passed.
    /// </summary>
    private static global::MumbleProto.BanList Read(global::MumbleProto.BanList obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList(), source);
                    List<global::MumbleProto.BanList.BanEntry> list = obj.bans; if(list == null) obj.bans = list = new List<global::MumbleProto.BanList.BanEntry>();
                    int field = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each BanEntry is read from null inside its own length-bounded sub-item.
                        // The entry's reader stops at the record's length, and the outer loop
                        // resumes at the next header.
                        list.Add(Read((global::MumbleProto.BanList.BanEntry)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList(), source);
                obj.query = source.ReadBoolean(); obj.querySpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList(), source);
        return obj;
    }

    /// <summary>
    /// Writes one ban entry. address and mask have no Specified flags: address is written whenever
    /// it is non-null, and mask on every call.
    /// </summary>
    private static void Write(global::MumbleProto.BanList.BanEntry obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.BanList.BanEntry)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.BanList.BanEntry), obj.GetType());}
        if(obj.address != null)        {
            byte[] value = obj.address;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        {
            // mask is written unconditionally, so even an entry with mask 0 carries 10 00; with
            // mask 24 the bytes are 10 18.
            uint value = obj.mask;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.nameSpecified && obj.name != null)        {
            string value = obj.name;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.hashSpecified && obj.hash != null)        {
            string value = obj.hash;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.reasonSpecified && obj.reason != null)        {
            string value = obj.reason;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.startSpecified && obj.start != null)        {
            string value = obj.start;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        // duration is an unsigned varint under field 7: 3600 is written as 38 90 1C.
        if(obj.durationSpecified)        {
            uint value = obj.duration;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a BanEntry. String fields overwrite and set their flags; address is the one field that
    /// accumulates.
    /// </summary>
    private static global::MumbleProto.BanList.BanEntry Read(global::MumbleProto.BanList.BanEntry obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
                // AppendBytes appends to the array already held in address. Two field-1 records,
                // or a read into an instance that already holds bytes, therefore yield the
                // concatenation rather than the last value. No Specified flag is set.
                obj.address = ProtoReader.AppendBytes(obj.address, source);
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
                {
                    obj.mask = source.ReadUInt32();
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
                obj.name = source.ReadString(); obj.nameSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
                obj.hash = source.ReadString(); obj.hashSpecified = true;
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
                obj.reason = source.ReadString(); obj.reasonSpecified = true;
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
                obj.start = source.ReadString(); obj.startSpecified = true;
                continue;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
                obj.duration = source.ReadUInt32(); obj.durationSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.BanList.BanEntry(), source);
        return obj;
    }

    /// <summary>
    /// Writes only channel_id, unconditionally under field 1, plus any kept unknown fields; channel
    /// 0 gives 08 00.
    /// </summary>
    private static void Write(global::MumbleProto.ChannelRemove obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ChannelRemove)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ChannelRemove), obj.GetType());}
        {
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ChannelRemove. A body without field 1 leaves channel_id at whatever obj or the new
    /// instance already held.
    /// </summary>
    private static global::MumbleProto.ChannelRemove Read(global::MumbleProto.ChannelRemove obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelRemove(), source);
                {
                    obj.channel_id = source.ReadUInt32();
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelRemove(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelRemove(), source);
        return obj;
    }

    /// <summary>
    /// Writes a ChannelState: identity and position fields, the description and its hash, and three
    /// uint link lists under fields 4, 6 and 7, each entry with its own header.
    /// </summary>
    private static void Write(global::MumbleProto.ChannelState obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ChannelState)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ChannelState), obj.GetType());}
        if(obj.channel_idSpecified)        {
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.parentSpecified)        {
            uint value = obj.parent;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.nameSpecified && obj.name != null)        {
            string value = obj.name;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        {
            // links is written in full under field 4, while links_add and links_remove below carry
            // their own numbers. The writer does not compare or deduplicate the three lists.
            List<uint> list = obj.links;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        if(obj.descriptionSpecified && obj.description != null)        {
            string value = obj.description;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        {
            List<uint> list = obj.links_add;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<uint> list = obj.links_remove;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        if(obj.temporarySpecified)        {
            bool value = obj.temporary;
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        // position is a signed int32 written as a plain varint, so a position of -1 costs ten
        // bytes after the 48 header.
        if(obj.positionSpecified)        {
            int value = obj.position;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        // description_hash uses field 10, header 0x52. Its bytes are copied as they are behind a
        // length prefix.
        if(obj.description_hashSpecified && obj.description_hash != null)        {
            byte[] value = obj.description_hash;
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ChannelState. Scalars and strings overwrite, the three link lists append, and
    /// description_hash concatenates.
    /// </summary>
    private static global::MumbleProto.ChannelState Read(global::MumbleProto.ChannelState obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                obj.channel_id = source.ReadUInt32(); obj.channel_idSpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                obj.parent = source.ReadUInt32(); obj.parentSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                obj.name = source.ReadString(); obj.nameSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                // The three link lists (fields 4, 6 and 7) each accept packed and unpacked input
                // and append values in arrival order.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.links ?? (obj.links = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.links ?? (obj.links = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                obj.description = source.ReadString(); obj.descriptionSpecified = true;
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.links_add ?? (obj.links_add = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.links_add ?? (obj.links_add = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.links_remove ?? (obj.links_remove = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.links_remove ?? (obj.links_remove = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 8:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                obj.temporary = source.ReadBoolean(); obj.temporarySpecified = true;
                continue;
            case 9:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                obj.position = source.ReadInt32(); obj.positionSpecified = true;
                continue;
            case 10:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
                // AppendBytes concatenates the new bytes with any already in description_hash. The
                // flag is set even when the incoming length is zero.
                obj.description_hash = ProtoReader.AppendBytes(obj.description_hash, source); obj.description_hashSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ChannelState(), source);
        return obj;
    }

    /// <summary>
    /// Writes alpha, beta and prefer_alpha on every call, since they have no Specified flags, and
    /// opus only when flagged. With alpha 0, beta 0 and prefer_alpha false, the body starts 08 00
    /// 10 00 18 00.
    /// </summary>
    private static void Write(global::MumbleProto.CodecVersion obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.CodecVersion)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.CodecVersion), obj.GetType());}
        {
            // alpha and beta are signed ints written as plain varints, so a negative value expands
            // to ten bytes, for example 08 FF FF FF FF FF FF FF FF FF 01 for -1.
            int value = obj.alpha;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.beta;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        {
            bool value = obj.prefer_alpha;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.opusSpecified)        {
            bool value = obj.opus;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a CodecVersion. Fields 1 to 3 set no flag and simply overwrite; field 4 also sets
    /// opusSpecified.
    /// </summary>
    private static global::MumbleProto.CodecVersion Read(global::MumbleProto.CodecVersion obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CodecVersion(), source);
                {
                    obj.alpha = source.ReadInt32();
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CodecVersion(), source);
                {
                    obj.beta = source.ReadInt32();
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CodecVersion(), source);
                {
                    obj.prefer_alpha = source.ReadBoolean();
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CodecVersion(), source);
                obj.opus = source.ReadBoolean(); obj.opusSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CodecVersion(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CodecVersion(), source);
        return obj;
    }

    /// <summary>
    /// Writes session and channel_id when they are flagged, and action whenever it is non-null.
    /// </summary>
    private static void Write(global::MumbleProto.ContextAction obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ContextAction)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ContextAction), obj.GetType());}
        if(obj.sessionSpecified)        {
            uint value = obj.session;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.channel_idSpecified)        {
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        // action has no Specified flag, so null alone decides whether it is written, here and in
        // ContextActionModify below.
        if(obj.action != null)        {
            string value = obj.action;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ContextAction. The two uint fields set their flags; action is stored without one.
    /// </summary>
    private static global::MumbleProto.ContextAction Read(global::MumbleProto.ContextAction obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextAction(), source);
                {
                    obj.session = source.ReadUInt32(); obj.sessionSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextAction(), source);
                {
                    obj.channel_id = source.ReadUInt32(); obj.channel_idSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextAction(), source);
                obj.action = source.ReadString();
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextAction(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextAction(), source);
        return obj;
    }

    /// <summary>
    /// Writes action, text, context and operation. operation goes through an explicit
    /// member-to-number switch rather than the enum's own numeric value.
    /// </summary>
    private static void Write(global::MumbleProto.ContextActionModify obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ContextActionModify)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ContextActionModify), obj.GetType());}
        if(obj.action != null)        {
            string value = obj.action;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.textSpecified && obj.text != null)        {
            string value = obj.text;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.contextSpecified)        {
            // context is a plain uint here and is written without consulting the Context enum, so
            // numbers outside that enum's members pass through unchanged.
            uint value = obj.context;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.operationSpecified)        {
            // Add maps to 0 and Remove to 1. The field-4 header 0x20 is written before the switch,
            // so the varint that follows it has to come from one of the cases.
            global::MumbleProto.ContextActionModify.Operation value = obj.operation;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
            case global::MumbleProto.ContextActionModify.Operation.Add: ProtoWriter.WriteInt32(0, dest); break;
            case global::MumbleProto.ContextActionModify.Operation.Remove: ProtoWriter.WriteInt32(1, dest); break;
            // An Operation value without a case raises through ThrowEnumException, after its
            // header is already in dest.
            default: ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ContextActionModify. A bad operation number aborts the whole read, whereas context
    /// accepts any uint.
    /// </summary>
    private static global::MumbleProto.ContextActionModify Read(global::MumbleProto.ContextActionModify obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextActionModify(), source);
                obj.action = source.ReadString();
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextActionModify(), source);
                obj.text = source.ReadString(); obj.textSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextActionModify(), source);
                {
                    obj.context = source.ReadUInt32(); obj.contextSpecified = true;
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextActionModify(), source);
                {
                    // Calls the Operation reader below, which maps 0 and 1 back to members and
                    // raises on any other number. operationSpecified is set only after that reader
                    // returns.
                    obj.operation = Read(default(global::MumbleProto.ContextActionModify.Operation), source); obj.operationSpecified = true;
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextActionModify(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ContextActionModify(), source);
        return obj;
    }

    /// <summary>
    /// Writes a bare Context value as a one-field message: header 08, then the mapped number, so
    /// Context.User becomes 08 04. Serialize uses it for key 11.
    /// </summary>
    private static void Write(global::MumbleProto.ContextActionModify.Context obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        // The wire numbers are 1, 2 and 4, not 0, 1 and 2. The mapping is spelled out, so it holds
        // whatever numeric values the enum members themselves carry.
        case global::MumbleProto.ContextActionModify.Context.Server: ProtoWriter.WriteInt32(1, dest); break;
        case global::MumbleProto.ContextActionModify.Context.Channel: ProtoWriter.WriteInt32(2, dest); break;
        case global::MumbleProto.ContextActionModify.Context.User: ProtoWriter.WriteInt32(4, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }

    /// <summary>
    /// Maps the integer at the current read position back to a Context member. The value parameter
    /// is not consulted. No field header is read here, so any header must already have been
    /// consumed by the caller.
    /// </summary>
    private static global::MumbleProto.ContextActionModify.Context Read(global::MumbleProto.ContextActionModify.Context value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 1: return global::MumbleProto.ContextActionModify.Context.Server;
            case 2: return global::MumbleProto.ContextActionModify.Context.Channel;
            case 4: return global::MumbleProto.ContextActionModify.Context.User;
            // An unlisted number such as 3 raises through ThrowEnumException. The return after it
            // only gives the compiler a value on every path.
            default: source.ThrowEnumException(typeof(global::MumbleProto.ContextActionModify.Context), wireValue); return default(global::MumbleProto.ContextActionModify.Context);
        }
    }

    /// <summary>
    /// Writes a bare Operation as field 1: Add as 08 00 and Remove as 08 01. Serialize uses it for
    /// key 12.
    /// </summary>
    private static void Write(global::MumbleProto.ContextActionModify.Operation obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::MumbleProto.ContextActionModify.Operation.Add: ProtoWriter.WriteInt32(0, dest); break;
        case global::MumbleProto.ContextActionModify.Operation.Remove: ProtoWriter.WriteInt32(1, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }

    /// <summary>
    /// Maps 0 to Add and 1 to Remove from the integer at the current position. Both
    /// ContextActionModify's field 4 and Deserialize's key 12 end up here.
    /// </summary>
    private static global::MumbleProto.ContextActionModify.Operation Read(global::MumbleProto.ContextActionModify.Operation value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0: return global::MumbleProto.ContextActionModify.Operation.Add;
            case 1: return global::MumbleProto.ContextActionModify.Operation.Remove;
            default: source.ThrowEnumException(typeof(global::MumbleProto.ContextActionModify.Operation), wireValue); return default(global::MumbleProto.ContextActionModify.Operation);
        }
    }

    /// <summary>
    /// Boxed entry point used by Deserialize for key 11. A non-null value must unbox to Context,
    /// but Read ignores its value argument, so both branches return the same member for the same
    /// input. The result is boxed again on return.
    /// </summary>
    internal static object ReadContextBoxed(object value, ProtoReader source)
    {
        if(value != null) return Read((global::MumbleProto.ContextActionModify.Context)value, source);
        return Read(default(global::MumbleProto.ContextActionModify.Context), source);
    }

    /// <summary>
    /// Same shape as ReadContextBoxed, for Operation and key 12.
    /// </summary>
    internal static object ReadOperationBoxed(object value, ProtoReader source)
    {
        if(value != null) return Read((global::MumbleProto.ContextActionModify.Operation)value, source);
        return Read(default(global::MumbleProto.ContextActionModify.Operation), source);
    }

    /// <summary>
    /// Writes up to three byte arrays under fields 1 to 3, each only when its flag is set and the
    /// array is non-null. The bytes are copied behind a length prefix without interpretation.
    /// </summary>
    private static void Write(global::MumbleProto.CryptSetup obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.CryptSetup)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.CryptSetup), obj.GetType());}
        // A 16-byte array under field 1 is written as 0A 10 followed by its 16 bytes.
        if(obj.keySpecified && obj.key != null)        {
            byte[] value = obj.key;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        if(obj.client_nonceSpecified && obj.client_nonce != null)        {
            byte[] value = obj.client_nonce;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        if(obj.server_nonceSpecified && obj.server_nonce != null)        {
            byte[] value = obj.server_nonce;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a CryptSetup. Each of the three byte fields sets its flag and accumulates through
    /// AppendBytes.
    /// </summary>
    private static global::MumbleProto.CryptSetup Read(global::MumbleProto.CryptSetup obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CryptSetup(), source);
                // All three arrays concatenate across repeated records and onto bytes already held
                // by a passed-in instance. Reusing a populated CryptSetup as the target of a fresh
                // read yields the old bytes followed by the new.
                obj.key = ProtoReader.AppendBytes(obj.key, source); obj.keySpecified = true;
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CryptSetup(), source);
                obj.client_nonce = ProtoReader.AppendBytes(obj.client_nonce, source); obj.client_nonceSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CryptSetup(), source);
                obj.server_nonce = ProtoReader.AppendBytes(obj.server_nonce, source); obj.server_nonceSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CryptSetup(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.CryptSetup(), source);
        return obj;
    }

    /// <summary>
    /// Writes a PermissionDenied: three flagged uint fields, a flagged reason string, the flagged
    /// deny type through its explicit mapping, and a flagged name.
    /// </summary>
    private static void Write(global::MumbleProto.PermissionDenied obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.PermissionDenied)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.PermissionDenied), obj.GetType());}
        if(obj.permissionSpecified)        {
            uint value = obj.permission;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.channel_idSpecified)        {
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.sessionSpecified)        {
            uint value = obj.session;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.reasonSpecified && obj.reason != null)        {
            string value = obj.reason;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.typeSpecified)        {
            // DenyType travels under field 5 through an explicit 0 to 10 mapping, so ChannelFull
            // is written as 28 09. The standalone DenyType writer below uses the same numbers
            // under field 1.
            global::MumbleProto.PermissionDenied.DenyType value = obj.type;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
            case global::MumbleProto.PermissionDenied.DenyType.Text: ProtoWriter.WriteInt32(0, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.Permission: ProtoWriter.WriteInt32(1, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.SuperUser: ProtoWriter.WriteInt32(2, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.ChannelName: ProtoWriter.WriteInt32(3, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.TextTooLong: ProtoWriter.WriteInt32(4, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.H9K: ProtoWriter.WriteInt32(5, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.TemporaryChannel: ProtoWriter.WriteInt32(6, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.MissingCertificate: ProtoWriter.WriteInt32(7, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.UserName: ProtoWriter.WriteInt32(8, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.ChannelFull: ProtoWriter.WriteInt32(9, dest); break;
            case global::MumbleProto.PermissionDenied.DenyType.NestingLimit: ProtoWriter.WriteInt32(10, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        if(obj.nameSpecified && obj.name != null)        {
            string value = obj.name;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a PermissionDenied. Field 5 goes through the DenyType reader, so a number above 10 or
    /// below 0 aborts the whole message rather than being kept.
    /// </summary>
    private static global::MumbleProto.PermissionDenied Read(global::MumbleProto.PermissionDenied obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
                {
                    obj.permission = source.ReadUInt32(); obj.permissionSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
                {
                    obj.channel_id = source.ReadUInt32(); obj.channel_idSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
                {
                    obj.session = source.ReadUInt32(); obj.sessionSpecified = true;
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
                obj.reason = source.ReadString(); obj.reasonSpecified = true;
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
                {
                    // typeSpecified is set only after the DenyType reader returns, so a rejected
                    // number leaves the flag as it was.
                    obj.type = Read(default(global::MumbleProto.PermissionDenied.DenyType), source); obj.typeSpecified = true;
                }
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
                obj.name = source.ReadString(); obj.nameSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionDenied(), source);
        return obj;
    }

    /// <summary>
    /// Writes a bare DenyType as a one-field message (header 08). Serialize key 15 lands here.
    /// </summary>
    private static void Write(global::MumbleProto.PermissionDenied.DenyType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::MumbleProto.PermissionDenied.DenyType.Text: ProtoWriter.WriteInt32(0, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.Permission: ProtoWriter.WriteInt32(1, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.SuperUser: ProtoWriter.WriteInt32(2, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.ChannelName: ProtoWriter.WriteInt32(3, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.TextTooLong: ProtoWriter.WriteInt32(4, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.H9K: ProtoWriter.WriteInt32(5, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.TemporaryChannel: ProtoWriter.WriteInt32(6, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.MissingCertificate: ProtoWriter.WriteInt32(7, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.UserName: ProtoWriter.WriteInt32(8, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.ChannelFull: ProtoWriter.WriteInt32(9, dest); break;
        case global::MumbleProto.PermissionDenied.DenyType.NestingLimit: ProtoWriter.WriteInt32(10, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }

    /// <summary>
    /// Inverse of the switch above: 0 to 10 map to the eleven listed members, and any other number
    /// raises. The value parameter is not consulted.
    /// </summary>
    private static global::MumbleProto.PermissionDenied.DenyType Read(global::MumbleProto.PermissionDenied.DenyType value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0: return global::MumbleProto.PermissionDenied.DenyType.Text;
            case 1: return global::MumbleProto.PermissionDenied.DenyType.Permission;
            case 2: return global::MumbleProto.PermissionDenied.DenyType.SuperUser;
            case 3: return global::MumbleProto.PermissionDenied.DenyType.ChannelName;
            case 4: return global::MumbleProto.PermissionDenied.DenyType.TextTooLong;
            case 5: return global::MumbleProto.PermissionDenied.DenyType.H9K;
            case 6: return global::MumbleProto.PermissionDenied.DenyType.TemporaryChannel;
            case 7: return global::MumbleProto.PermissionDenied.DenyType.MissingCertificate;
            case 8: return global::MumbleProto.PermissionDenied.DenyType.UserName;
            case 9: return global::MumbleProto.PermissionDenied.DenyType.ChannelFull;
            case 10: return global::MumbleProto.PermissionDenied.DenyType.NestingLimit;
            default: source.ThrowEnumException(typeof(global::MumbleProto.PermissionDenied.DenyType), wireValue); return default(global::MumbleProto.PermissionDenied.DenyType);
        }
    }

    /// <summary>
    /// Boxed entry point for Deserialize key 15. Like the other boxed readers, it uses value only
    /// to choose a cast.
    /// </summary>
    internal static object ReadDenyTypeBoxed(object value, ProtoReader source)
    {
        if(value != null) return Read((global::MumbleProto.PermissionDenied.DenyType)value, source);
        return Read(default(global::MumbleProto.PermissionDenied.DenyType), source);
    }

    /// <summary>
    /// Writes channel_id, permissions and flush, each only when flagged. permissions is a uint
    /// varint, so values of 2^28 and above take five bytes.
    /// </summary>
    private static void Write(global::MumbleProto.PermissionQuery obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.PermissionQuery)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.PermissionQuery), obj.GetType());}
        if(obj.channel_idSpecified)        {
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.permissionsSpecified)        {
            uint value = obj.permissions;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.flushSpecified)        {
            bool value = obj.flush;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a PermissionQuery, overwriting each of the three fields and setting its flag.
    /// </summary>
    private static global::MumbleProto.PermissionQuery Read(global::MumbleProto.PermissionQuery obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionQuery(), source);
                {
                    obj.channel_id = source.ReadUInt32(); obj.channel_idSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionQuery(), source);
                {
                    obj.permissions = source.ReadUInt32(); obj.permissionsSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionQuery(), source);
                obj.flush = source.ReadBoolean(); obj.flushSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionQuery(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.PermissionQuery(), source);
        return obj;
    }

    /// <summary>
    /// Writes Ping statistics: an unsigned 64-bit value, six uint counters as varints and four
    /// floats as fixed four-byte fields, each guarded by its flag.
    /// </summary>
    private static void Write(global::MumbleProto.Ping obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.Ping)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.Ping), obj.GetType());}
        if(obj.timestampSpecified)        {
            // timestamp is a ulong varint: 1000 becomes 08 E8 07, and the largest values take ten
            // bytes.
            ulong value = obj.timestamp;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt64(value, dest);
        }
        if(obj.goodSpecified)        {
            uint value = obj.good;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.lateSpecified)        {
            uint value = obj.late;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.lostSpecified)        {
            uint value = obj.lost;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.resyncSpecified)        {
            uint value = obj.resync;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.udp_packetsSpecified)        {
            uint value = obj.udp_packets;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.tcp_packetsSpecified)        {
            uint value = obj.tcp_packets;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.udp_ping_avgSpecified)        {
            float value = obj.udp_ping_avg;
            // Floats use wire type Fixed32 (header 0x45 for field 8), followed by four
            // little-endian IEEE bytes: 1.5 is written as 45 00 00 C0 3F. The length does not vary
            // with the value.
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        if(obj.udp_ping_varSpecified)        {
            float value = obj.udp_ping_var;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        if(obj.tcp_ping_avgSpecified)        {
            float value = obj.tcp_ping_avg;
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        if(obj.tcp_ping_varSpecified)        {
            float value = obj.tcp_ping_var;
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a Ping. Each of the eleven fields overwrites its value and sets its flag; unknown
    /// numbers go to extension data.
    /// </summary>
    private static global::MumbleProto.Ping Read(global::MumbleProto.Ping obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.timestamp = source.ReadUInt64(); obj.timestampSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.good = source.ReadUInt32(); obj.goodSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.late = source.ReadUInt32(); obj.lateSpecified = true;
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.lost = source.ReadUInt32(); obj.lostSpecified = true;
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.resync = source.ReadUInt32(); obj.resyncSpecified = true;
                }
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.udp_packets = source.ReadUInt32(); obj.udp_packetsSpecified = true;
                }
                continue;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.tcp_packets = source.ReadUInt32(); obj.tcp_packetsSpecified = true;
                }
                continue;
            case 8:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    // ReadSingle consumes exactly four bytes for each of fields 8 to 11, and the
                    // matching Specified flag is set alongside.
                    obj.udp_ping_avg = source.ReadSingle(); obj.udp_ping_avgSpecified = true;
                }
                continue;
            case 9:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.udp_ping_var = source.ReadSingle(); obj.udp_ping_varSpecified = true;
                }
                continue;
            case 10:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.tcp_ping_avg = source.ReadSingle(); obj.tcp_ping_avgSpecified = true;
                }
                continue;
            case 11:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
                {
                    obj.tcp_ping_var = source.ReadSingle(); obj.tcp_ping_varSpecified = true;
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Ping(), source);
        return obj;
    }

    /// <summary>
    /// Writes the ids list under field 1 and the names list under field 2, one header per entry.
    /// </summary>
    private static void Write(global::MumbleProto.QueryUsers obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.QueryUsers)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.QueryUsers), obj.GetType());}
        {
            List<uint> list = obj.ids;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            // All names come after all ids. The wire keeps the two lists independent, and the
            // order within each list is preserved.
            List<string> list = obj.names;
            if(list != null)
            {
                global::System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        string item = enumerator.Current; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        ProtoWriter.WriteString(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a QueryUsers, appending to ids and names. Both lists stay null if their field never
    /// appears.
    /// </summary>
    private static global::MumbleProto.QueryUsers Read(global::MumbleProto.QueryUsers obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.QueryUsers(), source);
                // ids accept packed or unpacked varints; names below accept only the unpacked
                // form.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.ids ?? (obj.ids = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.ids ?? (obj.ids = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.QueryUsers(), source);
                    List<string> list = obj.names; if(list == null) obj.names = list = new List<string>();
                    int field = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.QueryUsers(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.QueryUsers(), source);
        return obj;
    }

    /// <summary>
    /// Writes the reject type through an explicit 0 to 8 mapping under field 1, and the optional
    /// reason under field 2.
    /// </summary>
    private static void Write(global::MumbleProto.Reject obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.Reject)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.Reject), obj.GetType());}
        if(obj.typeSpecified)        {
            global::MumbleProto.Reject.RejectType value = obj.type;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // For example, UsernameInUse is written as 08 05. A value outside the nine listed
            // members raises after the header has been written.
            switch (value)
            {
            case global::MumbleProto.Reject.RejectType.None: ProtoWriter.WriteInt32(0, dest); break;
            case global::MumbleProto.Reject.RejectType.WrongVersion: ProtoWriter.WriteInt32(1, dest); break;
            case global::MumbleProto.Reject.RejectType.InvalidUsername: ProtoWriter.WriteInt32(2, dest); break;
            case global::MumbleProto.Reject.RejectType.WrongUserPW: ProtoWriter.WriteInt32(3, dest); break;
            case global::MumbleProto.Reject.RejectType.WrongServerPW: ProtoWriter.WriteInt32(4, dest); break;
            case global::MumbleProto.Reject.RejectType.UsernameInUse: ProtoWriter.WriteInt32(5, dest); break;
            case global::MumbleProto.Reject.RejectType.ServerFull: ProtoWriter.WriteInt32(6, dest); break;
            case global::MumbleProto.Reject.RejectType.NoCertificate: ProtoWriter.WriteInt32(7, dest); break;
            case global::MumbleProto.Reject.RejectType.AuthenticatorFail: ProtoWriter.WriteInt32(8, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        if(obj.reasonSpecified && obj.reason != null)        {
            string value = obj.reason;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a Reject. The type goes through the RejectType reader; reason overwrites and sets its
    /// flag.
    /// </summary>
    private static global::MumbleProto.Reject Read(global::MumbleProto.Reject obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Reject(), source);
                {
                    // typeSpecified is set only after the RejectType reader returns, so a raise
                    // leaves the flag untouched.
                    obj.type = Read(default(global::MumbleProto.Reject.RejectType), source); obj.typeSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Reject(), source);
                obj.reason = source.ReadString(); obj.reasonSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Reject(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Reject(), source);
        return obj;
    }

    /// <summary>
    /// Bare RejectType writer for Serialize key 20, with the field-1 header written first.
    /// </summary>
    private static void Write(global::MumbleProto.Reject.RejectType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::MumbleProto.Reject.RejectType.None: ProtoWriter.WriteInt32(0, dest); break;
        case global::MumbleProto.Reject.RejectType.WrongVersion: ProtoWriter.WriteInt32(1, dest); break;
        case global::MumbleProto.Reject.RejectType.InvalidUsername: ProtoWriter.WriteInt32(2, dest); break;
        case global::MumbleProto.Reject.RejectType.WrongUserPW: ProtoWriter.WriteInt32(3, dest); break;
        case global::MumbleProto.Reject.RejectType.WrongServerPW: ProtoWriter.WriteInt32(4, dest); break;
        case global::MumbleProto.Reject.RejectType.UsernameInUse: ProtoWriter.WriteInt32(5, dest); break;
        case global::MumbleProto.Reject.RejectType.ServerFull: ProtoWriter.WriteInt32(6, dest); break;
        case global::MumbleProto.Reject.RejectType.NoCertificate: ProtoWriter.WriteInt32(7, dest); break;
        case global::MumbleProto.Reject.RejectType.AuthenticatorFail: ProtoWriter.WriteInt32(8, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }

    /// <summary>
    /// Reads the integer at the current position and maps 0 to 8 onto RejectType members. The value
    /// argument is ignored.
    /// </summary>
    private static global::MumbleProto.Reject.RejectType Read(global::MumbleProto.Reject.RejectType value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0: return global::MumbleProto.Reject.RejectType.None;
            case 1: return global::MumbleProto.Reject.RejectType.WrongVersion;
            case 2: return global::MumbleProto.Reject.RejectType.InvalidUsername;
            case 3: return global::MumbleProto.Reject.RejectType.WrongUserPW;
            case 4: return global::MumbleProto.Reject.RejectType.WrongServerPW;
            case 5: return global::MumbleProto.Reject.RejectType.UsernameInUse;
            case 6: return global::MumbleProto.Reject.RejectType.ServerFull;
            case 7: return global::MumbleProto.Reject.RejectType.NoCertificate;
            case 8: return global::MumbleProto.Reject.RejectType.AuthenticatorFail;
            // Numbers of 9 and above, and negative numbers, raise through ThrowEnumException.
            default: source.ThrowEnumException(typeof(global::MumbleProto.Reject.RejectType), wireValue); return default(global::MumbleProto.Reject.RejectType);
        }
    }

    /// <summary>
    /// Boxed entry point for Deserialize key 20.
    /// </summary>
    internal static object ReadRejectTypeBoxed(object value, ProtoReader source)
    {
        if(value != null) return Read((global::MumbleProto.Reject.RejectType)value, source);
        return Read(default(global::MumbleProto.Reject.RejectType), source);
    }

    /// <summary>
    /// Writes three uint lists, session_texture, session_comment and channel_description, under
    /// fields 1 to 3, with one header per value. With all three lists null, the body holds only
    /// extension data.
    /// </summary>
    private static void Write(global::MumbleProto.RequestBlob obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.RequestBlob)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.RequestBlob), obj.GetType());}
        {
            List<uint> list = obj.session_texture;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<uint> list = obj.session_comment;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<uint> list = obj.channel_description;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads RequestBlob's three lists, each of which accepts both packed and unpacked encodings. A
    /// packed field-2 block such as 12 02 05 07 adds 5 and 7 to session_comment.
    /// </summary>
    private static global::MumbleProto.RequestBlob Read(global::MumbleProto.RequestBlob obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.RequestBlob(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.session_texture ?? (obj.session_texture = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.session_texture ?? (obj.session_texture = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.RequestBlob(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.session_comment ?? (obj.session_comment = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.session_comment ?? (obj.session_comment = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.RequestBlob(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.channel_description ?? (obj.channel_description = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.channel_description ?? (obj.channel_description = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.RequestBlob(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.RequestBlob(), source);
        return obj;
    }

    /// <summary>
    /// Writes up to five flagged ServerConfig fields; welcome_text also needs a non-null value.
    /// </summary>
    private static void Write(global::MumbleProto.ServerConfig obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ServerConfig)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ServerConfig), obj.GetType());}
        if(obj.max_bandwidthSpecified)        {
            uint value = obj.max_bandwidth;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        // welcome_text is field 2 here but field 3 in ServerSync; each message keeps its own
        // numbering.
        if(obj.welcome_textSpecified && obj.welcome_text != null)        {
            string value = obj.welcome_text;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.allow_htmlSpecified)        {
            bool value = obj.allow_html;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.message_lengthSpecified)        {
            uint value = obj.message_length;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        // image_message_length uses field 5, header 0x28.
        if(obj.image_message_lengthSpecified)        {
            uint value = obj.image_message_length;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ServerConfig, overwriting each field and setting its flag.
    /// </summary>
    private static global::MumbleProto.ServerConfig Read(global::MumbleProto.ServerConfig obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerConfig(), source);
                {
                    obj.max_bandwidth = source.ReadUInt32(); obj.max_bandwidthSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerConfig(), source);
                obj.welcome_text = source.ReadString(); obj.welcome_textSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerConfig(), source);
                obj.allow_html = source.ReadBoolean(); obj.allow_htmlSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerConfig(), source);
                {
                    obj.message_length = source.ReadUInt32(); obj.message_lengthSpecified = true;
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerConfig(), source);
                {
                    obj.image_message_length = source.ReadUInt32(); obj.image_message_lengthSpecified = true;
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerConfig(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerConfig(), source);
        return obj;
    }

    /// <summary>
    /// Writes ServerSync's flagged fields. permissions is a ulong here, unlike the uint permissions
    /// in PermissionQuery.
    /// </summary>
    private static void Write(global::MumbleProto.ServerSync obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.ServerSync)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.ServerSync), obj.GetType());}
        if(obj.sessionSpecified)        {
            uint value = obj.session;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.max_bandwidthSpecified)        {
            uint value = obj.max_bandwidth;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.welcome_textSpecified && obj.welcome_text != null)        {
            string value = obj.welcome_text;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.permissionsSpecified)        {
            // A ulong varint takes up to ten bytes, and any value with bit 63 set needs all ten.
            ulong value = obj.permissions;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt64(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a ServerSync. ReadUInt64 restores the full 64-bit permissions value.
    /// </summary>
    private static global::MumbleProto.ServerSync Read(global::MumbleProto.ServerSync obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerSync(), source);
                {
                    obj.session = source.ReadUInt32(); obj.sessionSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerSync(), source);
                {
                    obj.max_bandwidth = source.ReadUInt32(); obj.max_bandwidthSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerSync(), source);
                obj.welcome_text = source.ReadString(); obj.welcome_textSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerSync(), source);
                {
                    obj.permissions = source.ReadUInt64(); obj.permissionsSpecified = true;
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerSync(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.ServerSync(), source);
        return obj;
    }

    /// <summary>
    /// Writes version as a uint varint and two booleans, each only when its Specified flag is true.
    /// </summary>
    private static void Write(global::MumbleProto.SuggestConfig obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.SuggestConfig)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.SuggestConfig), obj.GetType());}
        if(obj.versionSpecified)        {
            uint value = obj.version;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.positionalSpecified)        {
            bool value = obj.positional;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.push_to_talkSpecified)        {
            bool value = obj.push_to_talk;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a SuggestConfig, overwriting each of the three fields and setting its flag.
    /// </summary>
    private static global::MumbleProto.SuggestConfig Read(global::MumbleProto.SuggestConfig obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.SuggestConfig(), source);
                {
                    obj.version = source.ReadUInt32(); obj.versionSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.SuggestConfig(), source);
                obj.positional = source.ReadBoolean(); obj.positionalSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.SuggestConfig(), source);
                obj.push_to_talk = source.ReadBoolean(); obj.push_to_talkSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.SuggestConfig(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.SuggestConfig(), source);
        return obj;
    }

    /// <summary>
    /// Writes actor, three uint target lists under fields 2 to 4, and message under field 5
    /// whenever it is non-null; message has no Specified flag.
    /// </summary>
    private static void Write(global::MumbleProto.TextMessage obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.TextMessage)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.TextMessage), obj.GetType());}
        if(obj.actorSpecified)        {
            uint value = obj.actor;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        {
            // A session list of [1, 2] becomes 10 01 10 02, and the lists for fields 3 and 4
            // follow in the same form.
            List<uint> list = obj.session;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<uint> list = obj.channel_id;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        {
            List<uint> list = obj.tree_id;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        if(obj.message != null)        {
            string value = obj.message;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a TextMessage. actor overwrites, the three lists append, and message overwrites.
    /// </summary>
    private static global::MumbleProto.TextMessage Read(global::MumbleProto.TextMessage obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.TextMessage(), source);
                {
                    obj.actor = source.ReadUInt32(); obj.actorSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.TextMessage(), source);
                // The target lists (fields 2 to 4) accept packed and unpacked forms and append
                // values in arrival order.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.session ?? (obj.session = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.session ?? (obj.session = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.TextMessage(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.channel_id ?? (obj.channel_id = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.channel_id ?? (obj.channel_id = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.TextMessage(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.tree_id ?? (obj.tree_id = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.tree_id ?? (obj.tree_id = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.TextMessage(), source);
                // Each field-5 record overwrites message, and no flag is set.
                obj.message = source.ReadString();
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.TextMessage(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.TextMessage(), source);
        return obj;
    }

    /// <summary>
    /// Writes the packet bytes under field 1 whenever the array is non-null; a 3-byte packet
    /// becomes 0A 03 followed by the three bytes.
    /// </summary>
    private static void Write(global::MumbleProto.UDPTunnel obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.UDPTunnel)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.UDPTunnel), obj.GetType());}
        if(obj.packet != null)        {
            byte[] value = obj.packet;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::MumbleProto.UDPTunnel Read(global::MumbleProto.UDPTunnel obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UDPTunnel(), source);
                // Repeated field-1 records are concatenated into packet, and bytes already held by
                // a passed-in instance stay in front.
                obj.packet = ProtoReader.AppendBytes(obj.packet, source);
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UDPTunnel(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UDPTunnel(), source);
        return obj;
    }

    /// <summary>
    /// Writes each User as a field-1 sub-message; a null users list writes nothing.
    /// </summary>
    private static void Write(global::MumbleProto.UserList obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.UserList)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.UserList), obj.GetType());}
        {
            List<global::MumbleProto.UserList.User> list = obj.users;
            if(list != null)
            {
                global::System.Collections.Generic.List<global::MumbleProto.UserList.User>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::MumbleProto.UserList.User item = enumerator.Current; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a UserList, creating users on the first record and appending to it after that.
    /// </summary>
    private static global::MumbleProto.UserList Read(global::MumbleProto.UserList obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList(), source);
                    List<global::MumbleProto.UserList.User> list = obj.users; if(list == null) obj.users = list = new List<global::MumbleProto.UserList.User>();
                    int field = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // A new User is read for each record. Users already in the list stay, and
                        // the new ones follow them.
                        list.Add(Read((global::MumbleProto.UserList.User)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList(), source);
        return obj;
    }

    /// <summary>
    /// Writes user_id on every call, and name, last_seen and last_channel when flagged. last_seen
    /// is a string and is copied as text.
    /// </summary>
    private static void Write(global::MumbleProto.UserList.User obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.UserList.User)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.UserList.User), obj.GetType());}
        {
            // user_id is unconditional, so user 0 still appears as 08 00.
            uint value = obj.user_id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.nameSpecified && obj.name != null)        {
            string value = obj.name;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.last_seenSpecified && obj.last_seen != null)        {
            string value = obj.last_seen;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.last_channelSpecified)        {
            uint value = obj.last_channel;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a User. user_id sets no flag; the other three fields set theirs.
    /// </summary>
    private static global::MumbleProto.UserList.User Read(global::MumbleProto.UserList.User obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList.User(), source);
                {
                    obj.user_id = source.ReadUInt32();
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList.User(), source);
                obj.name = source.ReadString(); obj.nameSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList.User(), source);
                obj.last_seen = source.ReadString(); obj.last_seenSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList.User(), source);
                {
                    obj.last_channel = source.ReadUInt32(); obj.last_channelSpecified = true;
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList.User(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserList.User(), source);
        return obj;
    }

    /// <summary>
    /// Writes session unconditionally, then actor, reason and ban when flagged.
    /// </summary>
    private static void Write(global::MumbleProto.UserRemove obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.UserRemove)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.UserRemove), obj.GetType());}
        {
            // With session 7 and nothing else set, the body is 08 07.
            uint value = obj.session;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.actorSpecified)        {
            uint value = obj.actor;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.reasonSpecified && obj.reason != null)        {
            string value = obj.reason;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.banSpecified)        {
            bool value = obj.ban;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a UserRemove. session is stored without a flag, and the rest set theirs.
    /// </summary>
    private static global::MumbleProto.UserRemove Read(global::MumbleProto.UserRemove obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserRemove(), source);
                {
                    obj.session = source.ReadUInt32();
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserRemove(), source);
                {
                    obj.actor = source.ReadUInt32(); obj.actorSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserRemove(), source);
                obj.reason = source.ReadString(); obj.reasonSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserRemove(), source);
                obj.ban = source.ReadBoolean(); obj.banSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserRemove(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserRemove(), source);
        return obj;
    }

    /// <summary>
    /// Writes up to 19 flagged UserState fields in number order, mixing uint values, booleans,
    /// strings and byte arrays. Strings and arrays also need non-null values.
    /// </summary>
    private static void Write(global::MumbleProto.UserState obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.UserState)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.UserState), obj.GetType());}
        if(obj.sessionSpecified)        {
            uint value = obj.session;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.actorSpecified)        {
            uint value = obj.actor;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.nameSpecified && obj.name != null)        {
            string value = obj.name;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.user_idSpecified)        {
            uint value = obj.user_id;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.channel_idSpecified)        {
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.muteSpecified)        {
            bool value = obj.mute;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.deafSpecified)        {
            bool value = obj.deaf;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.suppressSpecified)        {
            bool value = obj.suppress;
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.self_muteSpecified)        {
            bool value = obj.self_mute;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.self_deafSpecified)        {
            bool value = obj.self_deaf;
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        // texture, plugin_context, comment_hash and texture_hash are byte arrays copied behind
        // length prefixes; no size limit is applied here.
        if(obj.textureSpecified && obj.texture != null)        {
            byte[] value = obj.texture;
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        if(obj.plugin_contextSpecified && obj.plugin_context != null)        {
            byte[] value = obj.plugin_context;
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        if(obj.plugin_identitySpecified && obj.plugin_identity != null)        {
            string value = obj.plugin_identity;
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.commentSpecified && obj.comment != null)        {
            string value = obj.comment;
            ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.hashSpecified && obj.hash != null)        {
            string value = obj.hash;
            ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        // From field 16 on, the tag no longer fits in one byte: field 16 with wire type String
        // gives (16 << 3) | 2 = 130, encoded as 82 01.
        if(obj.comment_hashSpecified && obj.comment_hash != null)        {
            byte[] value = obj.comment_hash;
            ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        if(obj.texture_hashSpecified && obj.texture_hash != null)        {
            byte[] value = obj.texture_hash;
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        // priority_speaker under field 18 has tag 144, written as 90 01 before its 00 or 01.
        if(obj.priority_speakerSpecified)        {
            bool value = obj.priority_speaker;
            ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.recordingSpecified)        {
            bool value = obj.recording;
            ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a UserState. Scalars and strings are overwritten and byte arrays concatenated; each
    /// field sets its own Specified flag.
    /// </summary>
    private static global::MumbleProto.UserState Read(global::MumbleProto.UserState obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                {
                    obj.session = source.ReadUInt32(); obj.sessionSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                {
                    obj.actor = source.ReadUInt32(); obj.actorSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.name = source.ReadString(); obj.nameSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                {
                    obj.user_id = source.ReadUInt32(); obj.user_idSpecified = true;
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                {
                    obj.channel_id = source.ReadUInt32(); obj.channel_idSpecified = true;
                }
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.mute = source.ReadBoolean(); obj.muteSpecified = true;
                continue;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.deaf = source.ReadBoolean(); obj.deafSpecified = true;
                continue;
            case 8:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.suppress = source.ReadBoolean(); obj.suppressSpecified = true;
                continue;
            case 9:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.self_mute = source.ReadBoolean(); obj.self_muteSpecified = true;
                continue;
            case 10:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.self_deaf = source.ReadBoolean(); obj.self_deafSpecified = true;
                continue;
            case 11:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                // texture concatenates across records like every AppendBytes field, so a texture
                // split over two field-11 records arrives whole.
                obj.texture = ProtoReader.AppendBytes(obj.texture, source); obj.textureSpecified = true;
                continue;
            case 12:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.plugin_context = ProtoReader.AppendBytes(obj.plugin_context, source); obj.plugin_contextSpecified = true;
                continue;
            case 13:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.plugin_identity = source.ReadString(); obj.plugin_identitySpecified = true;
                continue;
            case 14:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.comment = source.ReadString(); obj.commentSpecified = true;
                continue;
            case 15:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.hash = source.ReadString(); obj.hashSpecified = true;
                continue;
            case 16:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.comment_hash = ProtoReader.AppendBytes(obj.comment_hash, source); obj.comment_hashSpecified = true;
                continue;
            case 17:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.texture_hash = ProtoReader.AppendBytes(obj.texture_hash, source); obj.texture_hashSpecified = true;
                continue;
            case 18:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.priority_speaker = source.ReadBoolean(); obj.priority_speakerSpecified = true;
                continue;
            case 19:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
                obj.recording = source.ReadBoolean(); obj.recordingSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserState(), source);
        return obj;
    }

    /// <summary>
    /// Writes UserStats in field order 1 to 19: flagged scalars, a list of certificate byte arrays,
    /// two nested Stats messages, a nested Version, a celt_versions list and several counters.
    /// </summary>
    private static void Write(global::MumbleProto.UserStats obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.UserStats)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.UserStats), obj.GetType());}
        if(obj.sessionSpecified)        {
            uint value = obj.session;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.stats_onlySpecified)        {
            bool value = obj.stats_only;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        {
            // Each certificate is its own field-3 length-delimited record; a null array in the
            // list is not skipped here.
            List<byte[]> list = obj.certificates;
            if(list != null)
            {
                global::System.Collections.Generic.List<byte[]>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        byte[] item = enumerator.Current; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        ProtoWriter.WriteBytes(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        // from_client and from_server have no flags. A non-null Stats is nested as a sub-message,
        // so from_client with good 5 becomes 22 02 08 05.
        if(obj.from_client != null)        {
            global::MumbleProto.UserStats.Stats value = obj.from_client;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if(obj.from_server != null)        {
            global::MumbleProto.UserStats.Stats value = obj.from_server;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if(obj.udp_packetsSpecified)        {
            uint value = obj.udp_packets;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.tcp_packetsSpecified)        {
            uint value = obj.tcp_packets;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.udp_ping_avgSpecified)        {
            float value = obj.udp_ping_avg;
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        if(obj.udp_ping_varSpecified)        {
            float value = obj.udp_ping_var;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        if(obj.tcp_ping_avgSpecified)        {
            float value = obj.tcp_ping_avg;
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        if(obj.tcp_ping_varSpecified)        {
            float value = obj.tcp_ping_var;
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        // The nested Version is written through its own overload under field 12 (header 0x62), and
        // only when it is non-null.
        if(obj.version != null)        {
            global::MumbleProto.Version value = obj.version;
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            // celt_versions is field 13 (header 0x68) and holds signed ints, which expand to ten
            // bytes when negative.
            List<int> list = obj.celt_versions;
            if(list != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int item = enumerator.Current; ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        if(obj.addressSpecified && obj.address != null)        {
            byte[] value = obj.address;
            ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(value, dest);
        }
        if(obj.bandwidthSpecified)        {
            uint value = obj.bandwidth;
            ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.onlinesecsSpecified)        {
            uint value = obj.onlinesecs;
            ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.idlesecsSpecified)        {
            uint value = obj.idlesecs;
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.strong_certificateSpecified)        {
            bool value = obj.strong_certificate;
            ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.opusSpecified)        {
            bool value = obj.opus;
            ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a UserStats, merging nested messages into any already present, appending to its lists
    /// and overwriting scalars.
    /// </summary>
    private static global::MumbleProto.UserStats Read(global::MumbleProto.UserStats obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.session = source.ReadUInt32(); obj.sessionSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                obj.stats_only = source.ReadBoolean(); obj.stats_onlySpecified = true;
                continue;
            case 3:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                    List<byte[]> list = obj.certificates; if(list == null) obj.certificates = list = new List<byte[]>();
                    int field = source.FieldNumber;
                    do
                    {
                        // AppendBytes with null starts a fresh array for each record, so each
                        // certificate stays separate instead of being joined to the previous one.
                        list.Add(ProtoReader.AppendBytes(null, source));
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    // The existing from_client is handed to the Stats reader, so a second field-4
                    // record merges into the same object. That reader never returns null, so the
                    // closing null check always passes and the assignment always runs.
                    global::MumbleProto.UserStats.Stats newObj = obj.from_client; SubItemToken token = ProtoReader.StartSubItem(source); newObj = Read(newObj, source); ProtoReader.EndSubItem(token, source); if(newObj != null) obj.from_client = newObj;
                }
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    global::MumbleProto.UserStats.Stats newObj = obj.from_server; SubItemToken token = ProtoReader.StartSubItem(source); newObj = Read(newObj, source); ProtoReader.EndSubItem(token, source); if(newObj != null) obj.from_server = newObj;
                }
                continue;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.udp_packets = source.ReadUInt32(); obj.udp_packetsSpecified = true;
                }
                continue;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.tcp_packets = source.ReadUInt32(); obj.tcp_packetsSpecified = true;
                }
                continue;
            case 8:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.udp_ping_avg = source.ReadSingle(); obj.udp_ping_avgSpecified = true;
                }
                continue;
            case 9:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.udp_ping_var = source.ReadSingle(); obj.udp_ping_varSpecified = true;
                }
                continue;
            case 10:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.tcp_ping_avg = source.ReadSingle(); obj.tcp_ping_avgSpecified = true;
                }
                continue;
            case 11:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.tcp_ping_var = source.ReadSingle(); obj.tcp_ping_varSpecified = true;
                }
                continue;
            case 12:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    // Same merge for the nested Version under field 12.
                    global::MumbleProto.Version newObj = obj.version; SubItemToken token = ProtoReader.StartSubItem(source); newObj = Read(newObj, source); ProtoReader.EndSubItem(token, source); if(newObj != null) obj.version = newObj;
                }
                continue;
            case 13:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.celt_versions ?? (obj.celt_versions = new List<int>())).Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.celt_versions ?? (obj.celt_versions = new List<int>())).Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 14:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                obj.address = ProtoReader.AppendBytes(obj.address, source); obj.addressSpecified = true;
                continue;
            case 15:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.bandwidth = source.ReadUInt32(); obj.bandwidthSpecified = true;
                }
                continue;
            case 16:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.onlinesecs = source.ReadUInt32(); obj.onlinesecsSpecified = true;
                }
                continue;
            case 17:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                {
                    obj.idlesecs = source.ReadUInt32(); obj.idlesecsSpecified = true;
                }
                continue;
            case 18:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                obj.strong_certificate = source.ReadBoolean(); obj.strong_certificateSpecified = true;
                continue;
            case 19:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
                obj.opus = source.ReadBoolean(); obj.opusSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats(), source);
        return obj;
    }

    /// <summary>
    /// Writes four flagged uint counters, good, late, lost and resync, under fields 1 to 4.
    /// </summary>
    private static void Write(global::MumbleProto.UserStats.Stats obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.UserStats.Stats)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.UserStats.Stats), obj.GetType());}
        if(obj.goodSpecified)        {
            uint value = obj.good;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.lateSpecified)        {
            uint value = obj.late;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.lostSpecified)        {
            uint value = obj.lost;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.resyncSpecified)        {
            uint value = obj.resync;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a Stats body; the caller's StartSubItem bounds it, so the loop ends at the sub-item's
    /// length.
    /// </summary>
    private static global::MumbleProto.UserStats.Stats Read(global::MumbleProto.UserStats.Stats obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats.Stats(), source);
                {
                    obj.good = source.ReadUInt32(); obj.goodSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats.Stats(), source);
                {
                    obj.late = source.ReadUInt32(); obj.lateSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats.Stats(), source);
                {
                    obj.lost = source.ReadUInt32(); obj.lostSpecified = true;
                }
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats.Stats(), source);
                {
                    obj.resync = source.ReadUInt32(); obj.resyncSpecified = true;
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats.Stats(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.UserStats.Stats(), source);
        return obj;
    }

    /// <summary>
    /// Writes the flagged version number and three flagged strings under fields 1 to 4.
    /// </summary>
    private static void Write(global::MumbleProto.Version obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.Version)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.Version), obj.GetType());}
        // version is a uint varint; values from 2^21 up to 2^28 - 1 take four bytes.
        if(obj.versionSpecified)        {
            uint value = obj.version;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.releaseSpecified && obj.release != null)        {
            string value = obj.release;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.osSpecified && obj.os != null)        {
            string value = obj.os;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.os_versionSpecified && obj.os_version != null)        {
            string value = obj.os_version;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a Version, overwriting each field and setting its flag.
    /// </summary>
    private static global::MumbleProto.Version Read(global::MumbleProto.Version obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Version(), source);
                {
                    obj.version = source.ReadUInt32(); obj.versionSpecified = true;
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Version(), source);
                obj.release = source.ReadString(); obj.releaseSpecified = true;
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Version(), source);
                obj.os = source.ReadString(); obj.osSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Version(), source);
                obj.os_version = source.ReadString(); obj.os_versionSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Version(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.Version(), source);
        return obj;
    }

    /// <summary>
    /// Writes the flagged field 1, then each Target as a field-2 sub-message.
    /// </summary>
    private static void Write(global::MumbleProto.VoiceTarget obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.VoiceTarget)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.VoiceTarget), obj.GetType());}
        if(obj.idSpecified)        {
            uint value = obj.id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        {
            List<global::MumbleProto.VoiceTarget.Target> list = obj.targets;
            if(list != null)
            {
                global::System.Collections.Generic.List<global::MumbleProto.VoiceTarget.Target>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::MumbleProto.VoiceTarget.Target item = enumerator.Current; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a VoiceTarget, appending a new Target for each field-2 record.
    /// </summary>
    private static global::MumbleProto.VoiceTarget Read(global::MumbleProto.VoiceTarget obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget(), source);
                {
                    obj.id = source.ReadUInt32(); obj.idSpecified = true;
                }
                continue;
            case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget(), source);
                    List<global::MumbleProto.VoiceTarget.Target> list = obj.targets; if(list == null) obj.targets = list = new List<global::MumbleProto.VoiceTarget.Target>();
                    int field = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each Target is read into a new instance and appended; an existing
                        // targets list keeps its entries.
                        list.Add(Read((global::MumbleProto.VoiceTarget.Target)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(field));
                }
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget(), source);
        return obj;
    }

    /// <summary>
    /// Writes a Target: a uint session list, then the flagged channel_id, group, links and
    /// children.
    /// </summary>
    private static void Write(global::MumbleProto.VoiceTarget.Target obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::MumbleProto.VoiceTarget.Target)){ global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::MumbleProto.VoiceTarget.Target), obj.GetType());}
        {
            // session is written unpacked under field 1 (08 before each value), although Read also
            // accepts a packed block.
            List<uint> list = obj.session;
            if(list != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
        }
        if(obj.channel_idSpecified)        {
            uint value = obj.channel_id;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value, dest);
        }
        if(obj.groupSpecified && obj.group != null)        {
            string value = obj.group;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        if(obj.linksSpecified)        {
            bool value = obj.links;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        if(obj.childrenSpecified)        {
            bool value = obj.children;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a Target. The session list appends from packed or unpacked input, and the other fields
    /// overwrite and set their flags.
    /// </summary>
    private static global::MumbleProto.VoiceTarget.Target Read(global::MumbleProto.VoiceTarget.Target obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget.Target(), source);
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int field = source.FieldNumber;
                    do
                    {
                        (obj.session ?? (obj.session = new List<uint>())).Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(field));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        (obj.session ?? (obj.session = new List<uint>())).Add(source.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget.Target(), source);
                {
                    obj.channel_id = source.ReadUInt32(); obj.channel_idSpecified = true;
                }
                continue;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget.Target(), source);
                obj.group = source.ReadString(); obj.groupSpecified = true;
                continue;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget.Target(), source);
                obj.links = source.ReadBoolean(); obj.linksSpecified = true;
                continue;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget.Target(), source);
                obj.children = source.ReadBoolean(); obj.childrenSpecified = true;
                continue;
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget.Target(), source);
            source.AppendExtensionData(obj);
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::MumbleProto.VoiceTarget.Target(), source);
        return obj;
    }

    /// <summary>
    /// Entry point the library calls with a key from GetKeyImpl. It casts value to the type
    /// numbered key and calls the matching writer. A value of the wrong type raises
    /// InvalidCastException at the cast. A null value fails at the unboxing cast for enum keys, or
    /// at GetType inside the writer for message keys.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            case 0: Write((global::MumbleProto.ACL)value, dest);break;
            case 1: Write((global::MumbleProto.ACL.ChanACL)value, dest);break;
            case 2: Write((global::MumbleProto.ACL.ChanGroup)value, dest);break;
            case 3: Write((global::MumbleProto.Authenticate)value, dest);break;
            case 4: Write((global::MumbleProto.BanList)value, dest);break;
            case 5: Write((global::MumbleProto.BanList.BanEntry)value, dest);break;
            case 6: Write((global::MumbleProto.ChannelRemove)value, dest);break;
            case 7: Write((global::MumbleProto.ChannelState)value, dest);break;
            case 8: Write((global::MumbleProto.CodecVersion)value, dest);break;
            case 9: Write((global::MumbleProto.ContextAction)value, dest);break;
            case 10: Write((global::MumbleProto.ContextActionModify)value, dest);break;
            // Keys 11, 12, 15 and 20 are the four enums. Their writers emit a single field-1
            // varint rather than a message body.
            case 11: Write((global::MumbleProto.ContextActionModify.Context)value, dest);break;
            case 12: Write((global::MumbleProto.ContextActionModify.Operation)value, dest);break;
            case 13: Write((global::MumbleProto.CryptSetup)value, dest);break;
            case 14: Write((global::MumbleProto.PermissionDenied)value, dest);break;
            case 15: Write((global::MumbleProto.PermissionDenied.DenyType)value, dest);break;
            case 16: Write((global::MumbleProto.PermissionQuery)value, dest);break;
            case 17: Write((global::MumbleProto.Ping)value, dest);break;
            case 18: Write((global::MumbleProto.QueryUsers)value, dest);break;
            case 19: Write((global::MumbleProto.Reject)value, dest);break;
            case 20: Write((global::MumbleProto.Reject.RejectType)value, dest);break;
            case 21: Write((global::MumbleProto.RequestBlob)value, dest);break;
            case 22: Write((global::MumbleProto.ServerConfig)value, dest);break;
            case 23: Write((global::MumbleProto.ServerSync)value, dest);break;
            case 24: Write((global::MumbleProto.SuggestConfig)value, dest);break;
            case 25: Write((global::MumbleProto.TextMessage)value, dest);break;
            case 26: Write((global::MumbleProto.UDPTunnel)value, dest);break;
            case 27: Write((global::MumbleProto.UserList)value, dest);break;
            case 28: Write((global::MumbleProto.UserList.User)value, dest);break;
            case 29: Write((global::MumbleProto.UserRemove)value, dest);break;
            case 30: Write((global::MumbleProto.UserState)value, dest);break;
            case 31: Write((global::MumbleProto.UserStats)value, dest);break;
            case 32: Write((global::MumbleProto.UserStats.Stats)value, dest);break;
            case 33: Write((global::MumbleProto.Version)value, dest);break;
            case 34: Write((global::MumbleProto.VoiceTarget)value, dest);break;
            case 35: Write((global::MumbleProto.VoiceTarget.Target)value, dest);break;
            // A key outside 0 to 35 writes nothing and reports no error.
            default: break;
        }
    }

    /// <summary>
    /// Entry point for reading. It casts value to the type for key and calls the matching reader,
    /// which merges into value when it is non-null and creates a new instance when it is null. For
    /// key 17 with a null value, the result is a new Ping holding only the fields present in
    /// source.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            // A non-null value of another type raises InvalidCastException at the cast, before any
            // bytes are read.
            case 0: return Read((global::MumbleProto.ACL)value, source);
            case 1: return Read((global::MumbleProto.ACL.ChanACL)value, source);
            case 2: return Read((global::MumbleProto.ACL.ChanGroup)value, source);
            case 3: return Read((global::MumbleProto.Authenticate)value, source);
            case 4: return Read((global::MumbleProto.BanList)value, source);
            case 5: return Read((global::MumbleProto.BanList.BanEntry)value, source);
            case 6: return Read((global::MumbleProto.ChannelRemove)value, source);
            case 7: return Read((global::MumbleProto.ChannelState)value, source);
            case 8: return Read((global::MumbleProto.CodecVersion)value, source);
            case 9: return Read((global::MumbleProto.ContextAction)value, source);
            case 10: return Read((global::MumbleProto.ContextActionModify)value, source);
            // Enum keys go through the boxed helpers, because value may be null and a null cannot
            // be cast directly to a value type.
            case 11: return ReadContextBoxed(value, source);
            case 12: return ReadOperationBoxed(value, source);
            case 13: return Read((global::MumbleProto.CryptSetup)value, source);
            case 14: return Read((global::MumbleProto.PermissionDenied)value, source);
            case 15: return ReadDenyTypeBoxed(value, source);
            case 16: return Read((global::MumbleProto.PermissionQuery)value, source);
            case 17: return Read((global::MumbleProto.Ping)value, source);
            case 18: return Read((global::MumbleProto.QueryUsers)value, source);
            case 19: return Read((global::MumbleProto.Reject)value, source);
            case 20: return ReadRejectTypeBoxed(value, source);
            case 21: return Read((global::MumbleProto.RequestBlob)value, source);
            case 22: return Read((global::MumbleProto.ServerConfig)value, source);
            case 23: return Read((global::MumbleProto.ServerSync)value, source);
            case 24: return Read((global::MumbleProto.SuggestConfig)value, source);
            case 25: return Read((global::MumbleProto.TextMessage)value, source);
            case 26: return Read((global::MumbleProto.UDPTunnel)value, source);
            case 27: return Read((global::MumbleProto.UserList)value, source);
            case 28: return Read((global::MumbleProto.UserList.User)value, source);
            case 29: return Read((global::MumbleProto.UserRemove)value, source);
            case 30: return Read((global::MumbleProto.UserState)value, source);
            case 31: return Read((global::MumbleProto.UserStats)value, source);
            case 32: return Read((global::MumbleProto.UserStats.Stats)value, source);
            case 33: return Read((global::MumbleProto.Version)value, source);
            case 34: return Read((global::MumbleProto.VoiceTarget)value, source);
            case 35: return Read((global::MumbleProto.VoiceTarget.Target)value, source);
            // An unmapped key returns null and reads nothing from source.
            default: return null;
        }
    }

}

/*
 * Tests MumbleSerializer through two helpers. Encode writes a message and returns its bytes as
 * spaced uppercase hex, and Decode parses such hex and reads it, optionally into an existing
 * instance. The first group checks the serializer's jobs: round trips, nesting, unknown fields,
 * enums, exact types, cloning and length prefixes. The second checks the wire rules those jobs
 * rest on: presence flags, repeated fields, merging into instances, and signed, fixed and 64-bit
 * encodings. Expected bytes are written out literally, so any change in field numbers or encoding
 * shows up as a string mismatch.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using Xunit;

namespace MumbleProto.Tests
{
    /// <summary>
    /// Exists to show that subclasses of table types are rejected: it inherits every UserState
    /// field, yet IsDefined reports false for it.
    /// </summary>
    public class UnlistedUserState : UserState { }

    /// <summary>
    /// Used as UserStats.version to trigger the "Unexpected sub-type" error.
    /// </summary>
    public class VersionSubclass : Version { }

    public class MumbleSerializerTests
    {
        private readonly MumbleSerializer model = new MumbleSerializer();

        /// <summary>
        /// Returns uppercase hex pairs separated by single spaces, the format every expected string
        /// in these tests uses.
        /// </summary>
        private string Encode(object message)
        {
            using (var stream = new MemoryStream())
            {
                model.Serialize(stream, message);
                return BitConverter.ToString(stream.ToArray()).Replace("-", " ");
            }
        }

        /// <summary>
        /// Parses the same spaced hex. Passing an instance as into makes the serializer read into
        /// it and return it, while null yields a new T.
        /// </summary>
        private T Decode<T>(string hex, T into = null) where T : class
        {
            byte[] bytes = hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
            return (T)model.Deserialize(new MemoryStream(bytes), into, typeof(T));
        }

        // Jobs

        [Fact]
        public void Serialize_writes_fields_by_number_and_Deserialize_reads_them_back()
        {
            var state = new UserState { session = 7, sessionSpecified = true, name = "bob", nameSpecified = true, recording = true, recordingSpecified = true };

            string hex = Encode(state);

            // 08 is field 1 as a varint with value 07. 1A is field 3 with length 03 and three
            // bytes. 98 01 is the two-byte tag for field 19, followed by 01 for true.
            Assert.Equal("08 07 1A 03 62 6F 62 98 01 01", hex);
            var read = Decode<UserState>(hex);
            Assert.Equal(7u, read.session);
            Assert.Equal("bob", read.name);
            Assert.True(read.recording);
            Assert.True(read.recordingSpecified);
            Assert.False(read.muteSpecified);
        }

        [Fact]
        public void Deserialize_reads_nested_messages()
        {
            // channel_id 3; group {name "a", add 5}; acl {user_id 9, grant 1}
            var acl = Decode<ACL>("08 03 1A 05 0A 01 61 28 05 22 04 20 09 30 01");

            // 1A 05 wraps the five-byte group and 22 04 the four-byte entry. deny is absent from
            // the entry, so its flag stays false.
            Assert.Equal(3u, acl.channel_id);
            var group = Assert.Single(acl.groups);
            Assert.Equal("a", group.name);
            Assert.Equal(new uint[] { 5 }, group.add);
            var entry = Assert.Single(acl.acls);
            Assert.True(entry.user_idSpecified);
            Assert.Equal(9u, entry.user_id);
            Assert.Equal(1u, entry.grant);
            Assert.False(entry.denySpecified);
        }

        [Fact]
        public void Unknown_fields_are_kept_and_written_back()
        {
            // channel_id 5, then field 10 = 42 and field 20 = "hi", which ChannelRemove lacks
            const string hex = "08 05 50 2A A2 01 02 68 69";

            // Tag 50 is field 10 as a varint, and A2 01 is field 20 as length-delimited. The
            // re-encode must give back the same bytes in the same order after the known
            // channel_id.
            var remove = Decode<ChannelRemove>(hex);

            Assert.Equal(5u, remove.channel_id);
            Assert.Equal(hex, Encode(remove));
        }

        [Fact]
        public void Enums_are_mapped_to_fixed_wire_numbers_both_ways()
        {
            // A bare enum is written as field 1, so Context.User, value 4, becomes 08 04.
            Assert.Equal("08 04", Encode(ContextActionModify.Context.User));
            Assert.Equal(ContextActionModify.Context.User, (ContextActionModify.Context)model.Deserialize(new MemoryStream(new byte[] { 0x08, 0x04 }), null, typeof(ContextActionModify.Context)));
            Assert.Equal("28 0A", Encode(new PermissionDenied { type = PermissionDenied.DenyType.NestingLimit, typeSpecified = true }));
            Assert.Equal(PermissionDenied.DenyType.NestingLimit, Decode<PermissionDenied>("28 0A").type);

            // 0B is 11, outside DenyType, so reading fails; writing 42 cast to RejectType fails
            // the same way.
            Assert.Throws<ProtoException>(() => Decode<PermissionDenied>("28 0B"));
            Assert.Throws<ProtoException>(() => Encode(new Reject { type = (Reject.RejectType)42, typeSpecified = true }));
        }

        [Fact]
        public void Only_exact_table_types_are_taken()
        {
            // IsDefined checks the exact type, so the subclass is unknown and cannot be encoded.
            Assert.True(model.IsDefined(typeof(UserState)));
            Assert.False(model.IsDefined(typeof(UnlistedUserState)));
            Assert.Throws<InvalidOperationException>(() => Encode(new UnlistedUserState()));

            // A member typed Version that holds a subclass fails when its parent is written.
            var stats = new UserStats { version = new VersionSubclass() };
            var error = Assert.Throws<InvalidOperationException>(() => Encode(stats));
            Assert.Contains("Unexpected sub-type", error.Message);
        }

        [Fact]
        public void DeepClone_copies_and_length_prefixed_messages_read_back_in_order()
        {
            var acl = new ACL { channel_id = 4 };
            acl.groups.Add(new ACL.ChanGroup { name = "admin" });

            // DeepClone yields new objects down to the nested group, yet both objects encode to
            // identical bytes.
            var clone = (ACL)model.DeepClone(acl);

            Assert.NotSame(acl, clone);
            Assert.NotSame(acl.groups[0], clone.groups[0]);
            Assert.Equal(Encode(acl), Encode(clone));

            var stream = new MemoryStream();
            // Base128 with field number 0 puts only a varint length before each message, so the
            // reader knows where Version ends and Authenticate begins. The final check proves both
            // prefixes were consumed.
            model.SerializeWithLengthPrefix(stream, new Version { release = "1.5", releaseSpecified = true }, typeof(Version), PrefixStyle.Base128, 0);
            model.SerializeWithLengthPrefix(stream, new Authenticate { username = "alice", usernameSpecified = true }, typeof(Authenticate), PrefixStyle.Base128, 0);
            stream.Position = 0;
            var version = (Version)model.DeserializeWithLengthPrefix(stream, null, typeof(Version), PrefixStyle.Base128, 0);
            var authenticate = (Authenticate)model.DeserializeWithLengthPrefix(stream, null, typeof(Authenticate), PrefixStyle.Base128, 0);
            Assert.Equal("1.5", version.release);
            Assert.Equal("alice", authenticate.username);
            Assert.Equal(stream.Length, stream.Position);
        }

        // Rules the jobs rest on

        [Fact]
        public void Presence_decides_what_is_written()
        {
            // channel_id has no flag and is written at 0. UserState fields need their flag, and a
            // null name or texture writes nothing even with its flag set.
            Assert.Equal("08 00", Encode(new ChannelRemove { channel_id = 0 }));
            Assert.Equal("", Encode(new UserState { session = 5 }));
            Assert.Equal("30 00", Encode(new UserState { mute = false, muteSpecified = true }));
            Assert.Equal("", Encode(new UserState { nameSpecified = true, textureSpecified = true }));
        }

        [Fact]
        public void Repeated_fields_are_written_one_entry_per_item_and_read_packed_or_not()
        {
            var query = new QueryUsers();
            query.ids.AddRange(new uint[] { 1, 2, 3 });
            // Each id is its own 08 entry. The packed form, 0A 03 followed by three bytes, reads
            // back the same.
            Assert.Equal("08 01 08 02 08 03", Encode(query));
            Assert.Equal(new uint[] { 1, 2, 3 }, Decode<QueryUsers>("08 01 08 02 08 03").ids);
            Assert.Equal(new uint[] { 1, 2, 3 }, Decode<QueryUsers>("0A 03 01 02 03").ids);

            var stats = new UserStats();
            stats.certificates.Add(new byte[] { 0xAA });
            stats.certificates.Add(new byte[] { 0xBB, 0xCC });
            // Each byte array is a separate field-3 record carrying its own length.
            Assert.Equal("1A 01 AA 1A 02 BB CC", Encode(stats));
            var read = Decode<UserStats>("1A 01 AA 1A 02 BB CC");
            Assert.Equal(new[] { new byte[] { 0xAA }, new byte[] { 0xBB, 0xCC } }, read.certificates);
        }

        [Fact]
        public void Reading_into_an_instance_replaces_scalars_merges_messages_and_appends_bytes()
        {
            var fromClient = new UserStats.Stats { good = 5, goodSpecified = true };
            var stats = new UserStats { session = 1, sessionSpecified = true, from_client = fromClient, address = new byte[] { 1, 2 }, addressSpecified = true };

            // session 2; from_client {late 3}; address [03]
            var read = Decode("08 02 22 02 10 03 72 01 03", stats);

            // 08 02 replaces session. 22 02 10 03 is field 4 holding late 3, merged into the
            // existing fromClient. 72 01 03 is field 14 with one byte appended to address.
            Assert.Same(stats, read);
            Assert.Equal(2u, read.session);
            Assert.Same(fromClient, read.from_client);
            Assert.Equal(5u, fromClient.good);
            Assert.Equal(3u, fromClient.late);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.address);

            // A list set to null is replaced by the list that was read: tokens "a", celt_versions 7
            var authenticate = Decode("1A 01 61 20 07", new Authenticate { tokens = null, celt_versions = null });
            Assert.Equal(new[] { "a" }, authenticate.tokens);
            Assert.Equal(new[] { 7 }, authenticate.celt_versions);
        }

        [Fact]
        public void Signed_fixed32_and_64_bit_values_keep_their_encoding()
        {
            var channel = new ChannelState { position = -1, positionSpecified = true };
            // 48 is field 9; -1 is sign-extended to 64 bits, so its varint takes ten bytes.
            Assert.Equal("48 FF FF FF FF FF FF FF FF FF 01", Encode(channel));
            Assert.Equal(-1, Decode<ChannelState>("48 FF FF FF FF FF FF FF FF FF 01").position);

            var ping = new Ping { timestamp = ulong.MaxValue, timestampSpecified = true, udp_ping_avg = 1.5f, udp_ping_avgSpecified = true };
            string hex = Encode(ping);
            // ulong.MaxValue is ten varint bytes after tag 08. 45 is field 8 with wire type 5,
            // followed by 1.5f as four little-endian bytes.
            Assert.Equal("08 FF FF FF FF FF FF FF FF FF 01 45 00 00 C0 3F", hex);
            var read = Decode<Ping>(hex);
            Assert.Equal(ulong.MaxValue, read.timestamp);
            Assert.Equal(1.5f, read.udp_ping_avg);
        }
    }
}

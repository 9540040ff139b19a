/*
 * These are plain data classes with no logic of their own. MumbleSerializer reads and writes their
 * public fields. Nested classes such as ACL.ChanGroup, BanList.BanEntry, UserList.User,
 * UserStats.Stats and VoiceTarget.Target travel inside their parent, either as list items or as
 * single members. ChannelRemove.channel_id has no Specified partner and is written even at 0,
 * while UserState fields are written only when their flag is set. Each class keeps unrecognised
 * fields in a private extension store, which protobuf-net's Extensible helper creates on demand.
 * The tests show that a subclass of UserState or Version is refused.
 */
using global::System.Collections.Generic;

// The messages that MumbleSerializer writes and reads, one class per message, each field named and
// typed as the serializer uses it. An optional field has its own Specified flag, a repeated field
// is a list that exists from construction, and unknown fields are kept through IExtensible.
namespace MumbleProto
{
    /// <summary>
    /// Carries a channel's groups and access entries as nested lists. The tests decode channel_id
    /// as field 1, groups as field 3 and acls as field 4, and each list item is its own
    /// length-delimited record.
    /// </summary>
    public class ACL : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no Specified flag, unlike inherit_acls and query beside it, so nothing in this class
        /// can mark it absent.
        /// </summary>
        public uint channel_id;
        public bool inherit_acls;
        public bool inherit_aclsSpecified;
        /// <summary>
        /// Created with the object so callers can Add to it at once, as the DeepClone test does.
        /// Each item is a separate field-3 record holding an encoded ChanGroup.
        /// </summary>
        public List<global::MumbleProto.ACL.ChanGroup> groups = new List<global::MumbleProto.ACL.ChanGroup>();
        public List<global::MumbleProto.ACL.ChanACL> acls = new List<global::MumbleProto.ACL.ChanACL>();
        public bool query;
        public bool querySpecified;

        /// <summary>
        /// Holds fields the reader did not recognise. It stays null until GetExtensionObject is
        /// called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so the store is reachable only through
        /// IExtensible. Extensible.GetExtensionObject reads the private field by reference and
        /// fills it when asked to create one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// One access entry. The tests read user_id from field 4 and grant from field 6, and a deny
        /// absent from the bytes leaves denySpecified false.
        /// </summary>
        public class ChanACL : global::ProtoBuf.IExtensible
        {
            public bool apply_here;
            public bool apply_hereSpecified;
            public bool apply_subs;
            public bool apply_subsSpecified;
            public bool inherited;
            public bool inheritedSpecified;
            public uint user_id;
            public bool user_idSpecified;
            public string group;
            public bool groupSpecified;
            public uint grant;
            public bool grantSpecified;
            public uint deny;
            public bool denySpecified;

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// The tests read name, which has no Specified flag, as field 1 and the add list as field
        /// 5.
        /// </summary>
        public class ChanGroup : global::ProtoBuf.IExtensible
        {
            public string name;
            public bool inherited;
            public bool inheritedSpecified;
            public bool inherit;
            public bool inheritSpecified;
            public bool inheritable;
            public bool inheritableSpecified;
            /// <summary>
            /// add, remove and inherited_members are uint lists created with the group. A decoded
            /// add of 5 yields a one-element list.
            /// </summary>
            public List<uint> add = new List<uint>();
            public List<uint> remove = new List<uint>();
            public List<uint> inherited_members = new List<uint>();

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The tests read tokens as field 3 and celt_versions as field 4. The example client fills
    /// username, opus and two tokens.
    /// </summary>
    public class Authenticate : global::ProtoBuf.IExtensible
    {
        public string username;
        public bool usernameSpecified;
        public string password;
        public bool passwordSpecified;
        /// <summary>
        /// Created with the object, but a caller may set it to null. Reading then stores a new list
        /// of what was read, as the test shows with the single token decoded from 1A 01 61.
        /// </summary>
        public List<string> tokens = new List<string>();
        /// <summary>
        /// Holds signed ints. As with tokens, a null list is replaced on read, so a single 20 07
        /// gives a list containing 7.
        /// </summary>
        public List<int> celt_versions = new List<int>();
        public bool opus;
        public bool opusSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds ban entries as a list of nested BanEntry records, plus a query flag that can be marked
    /// absent.
    /// </summary>
    public class BanList : global::ProtoBuf.IExtensible
    {
        public List<global::MumbleProto.BanList.BanEntry> bans = new List<global::MumbleProto.BanList.BanEntry>();
        public bool query;
        public bool querySpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        public class BanEntry : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// address and mask have no Specified flag, unlike the other BanEntry fields. address
            /// is kept as raw bytes.
            /// </summary>
            public byte[] address;
            public uint mask;
            public string name;
            public bool nameSpecified;
            public string hash;
            public bool hashSpecified;
            public string reason;
            public bool reasonSpecified;
            /// <summary>
            /// start is a plain string; nothing here parses it as a date.
            /// </summary>
            public string start;
            public bool startSpecified;
            public uint duration;
            public bool durationSpecified;

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Its single field has no Specified flag, so channel_id 0 is still written as 08 00. The tests
    /// also use this class to show unknown fields 10 and 20 surviving a decode and re-encode byte
    /// for byte.
    /// </summary>
    public class ChannelRemove : global::ProtoBuf.IExtensible
    {
        public uint channel_id;

        /// <summary>
        /// This store is what carries the test's fields 10 and 20 from the decoded bytes back into
        /// the re-encoded ones.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes optional scalars with three unflagged link lists. The tests encode position as field
    /// 9.
    /// </summary>
    public class ChannelState : global::ProtoBuf.IExtensible
    {
        public uint channel_id;
        public bool channel_idSpecified;
        public uint parent;
        public bool parentSpecified;
        public string name;
        public bool nameSpecified;
        /// <summary>
        /// links, links_add and links_remove are separate uint lists created with the object, and
        /// none has a Specified flag.
        /// </summary>
        public List<uint> links = new List<uint>();
        public string description;
        public bool descriptionSpecified;
        public List<uint> links_add = new List<uint>();
        public List<uint> links_remove = new List<uint>();
        public bool temporary;
        public bool temporarySpecified;
        /// <summary>
        /// Signed int. -1 goes out as tag 48 followed by a ten-byte varint (FF FF FF FF FF FF FF FF
        /// FF 01), because a negative int is sign-extended to 64 bits. It reads back as -1.
        /// </summary>
        public int position;
        public bool positionSpecified;
        /// <summary>
        /// Raw bytes with their own flag, like the texture and comment hashes in UserState.
        /// </summary>
        public byte[] description_hash;
        public bool description_hashSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// alpha, beta and prefer_alpha have no Specified flag; only opus can be marked absent.
    /// </summary>
    public class CodecVersion : global::ProtoBuf.IExtensible
    {
        public int alpha;
        public int beta;
        public bool prefer_alpha;
        public bool opus;
        public bool opusSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// action has no Specified flag, while session and channel_id each have one.
    /// </summary>
    public class ContextAction : global::ProtoBuf.IExtensible
    {
        public uint session;
        public bool sessionSpecified;
        public uint channel_id;
        public bool channel_idSpecified;
        public string action;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// context is a plain uint, not the nested Context enum, while operation uses the Operation
    /// enum and has its own flag.
    /// </summary>
    public class ContextActionModify : global::ProtoBuf.IExtensible
    {
        public string action;
        public string text;
        public bool textSpecified;
        public uint context;
        public bool contextSpecified;
        public global::MumbleProto.ContextActionModify.Operation operation;
        public bool operationSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Values are 1, 2 and 4. The tests encode Context.User on its own as 08 04, the enum
        /// written as field 1, and read it back from the same two bytes.
        /// </summary>
        public enum Context
        {
            Server = 1,
            Channel = 2,
            User = 4,
        }

        /// <summary>
        /// Add is 0, which is also the default value of operation. operationSpecified is therefore
        /// what tells an Add apart from an unset field.
        /// </summary>
        public enum Operation
        {
            Add = 0,
            Remove = 1,
        }
    }

    /// <summary>
    /// key and both nonces are byte arrays, each paired with a flag. For UserState.texture the
    /// tests show that a set flag with a null array writes nothing.
    /// </summary>
    public class CryptSetup : global::ProtoBuf.IExtensible
    {
        public byte[] key;
        public bool keySpecified;
        public byte[] client_nonce;
        public bool client_nonceSpecified;
        public byte[] server_nonce;
        public bool server_nonceSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// type is field 5. DenyType.NestingLimit, value 10, encodes as 28 0A and decodes back. Reading
    /// 28 0B throws ProtoException because 11 is not a DenyType member.
    /// </summary>
    public class PermissionDenied : global::ProtoBuf.IExtensible
    {
        public uint permission;
        public bool permissionSpecified;
        public uint channel_id;
        public bool channel_idSpecified;
        public uint session;
        public bool sessionSpecified;
        public string reason;
        public bool reasonSpecified;
        public global::MumbleProto.PermissionDenied.DenyType type;
        public bool typeSpecified;
        public string name;
        public bool nameSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Members run from 0 to 10 with no gaps. In the tests a number outside them on the wire is
        /// rejected rather than kept as a raw value.
        /// </summary>
        public enum DenyType
        {
            Text = 0,
            Permission = 1,
            SuperUser = 2,
            ChannelName = 3,
            TextTooLong = 4,
            H9K = 5,
            TemporaryChannel = 6,
            MissingCertificate = 7,
            UserName = 8,
            ChannelFull = 9,
            NestingLimit = 10,
        }
    }

    /// <summary>
    /// permissions is a uint here, while ServerSync.permissions is a ulong.
    /// </summary>
    public class PermissionQuery : global::ProtoBuf.IExtensible
    {
        public uint channel_id;
        public bool channel_idSpecified;
        public uint permissions;
        public bool permissionsSpecified;
        public bool flush;
        public bool flushSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// timestamp is a ulong written as a varint, so ulong.MaxValue takes tag 08 plus ten bytes. The
    /// float fields are fixed 32-bit values: udp_ping_avg 1.5f is field 8 with wire type 5, tag 45,
    /// followed by 00 00 C0 3F, its little-endian IEEE bytes.
    /// </summary>
    public class Ping : global::ProtoBuf.IExtensible
    {
        public ulong timestamp;
        public bool timestampSpecified;
        /// <summary>
        /// good, late, lost and resync share names with UserStats.Stats but are separate fields,
        /// each with its own flag.
        /// </summary>
        public uint good;
        public bool goodSpecified;
        public uint late;
        public bool lateSpecified;
        public uint lost;
        public bool lostSpecified;
        public uint resync;
        public bool resyncSpecified;
        public uint udp_packets;
        public bool udp_packetsSpecified;
        public uint tcp_packets;
        public bool tcp_packetsSpecified;
        public float udp_ping_avg;
        public bool udp_ping_avgSpecified;
        public float udp_ping_var;
        public bool udp_ping_varSpecified;
        public float tcp_ping_avg;
        public bool tcp_ping_avgSpecified;
        public float tcp_ping_var;
        public bool tcp_ping_varSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ids are written one field-1 entry per item, so 1, 2, 3 gives 08 01 08 02 08 03. They read
    /// back the same whether unpacked or packed as 0A 03 01 02 03. The empty names list adds
    /// nothing to that encoding.
    /// </summary>
    public class QueryUsers : global::ProtoBuf.IExtensible
    {
        public List<uint> ids = new List<uint>();
        public List<string> names = new List<string>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// type is checked against RejectType on writing too: the tests show that 42 cast to RejectType
    /// makes Encode throw ProtoException.
    /// </summary>
    public class Reject : global::ProtoBuf.IExtensible
    {
        public global::MumbleProto.Reject.RejectType type;
        public bool typeSpecified;
        public string reason;
        public bool reasonSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// None is 0, the default of type, so typeSpecified rather than the value shows whether a
        /// type was sent.
        /// </summary>
        public enum RejectType
        {
            None = 0,
            WrongVersion = 1,
            InvalidUsername = 2,
            WrongUserPW = 3,
            WrongServerPW = 4,
            UsernameInUse = 5,
            ServerFull = 6,
            NoCertificate = 7,
            AuthenticatorFail = 8,
        }
    }

    /// <summary>
    /// Three independent uint lists, created with the object and carrying no Specified flags.
    /// </summary>
    public class RequestBlob : global::ProtoBuf.IExtensible
    {
        public List<uint> session_texture = new List<uint>();
        public List<uint> session_comment = new List<uint>();
        public List<uint> channel_description = new List<uint>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Each of the five values pairs with a Specified flag, so a default-constructed ServerConfig
    /// has none of them marked present.
    /// </summary>
    public class ServerConfig : global::ProtoBuf.IExtensible
    {
        public uint max_bandwidth;
        public bool max_bandwidthSpecified;
        public string welcome_text;
        public bool welcome_textSpecified;
        public bool allow_html;
        public bool allow_htmlSpecified;
        public uint message_length;
        public bool message_lengthSpecified;
        public uint image_message_length;
        public bool image_message_lengthSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// permissions is a ulong here, wider than the uint permission fields in PermissionQuery and
    /// PermissionDenied.
    /// </summary>
    public class ServerSync : global::ProtoBuf.IExtensible
    {
        public uint session;
        public bool sessionSpecified;
        public uint max_bandwidth;
        public bool max_bandwidthSpecified;
        public string welcome_text;
        public bool welcome_textSpecified;
        public ulong permissions;
        public bool permissionsSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Each of the three values has its own flag, so any subset can be marked present.
    /// </summary>
    public class SuggestConfig : global::ProtoBuf.IExtensible
    {
        public uint version;
        public bool versionSpecified;
        public bool positional;
        public bool positionalSpecified;
        public bool push_to_talk;
        public bool push_to_talkSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// message has no Specified flag. actor is optional, and the targets are three separate uint
    /// lists.
    /// </summary>
    public class TextMessage : global::ProtoBuf.IExtensible
    {
        public uint actor;
        public bool actorSpecified;
        public List<uint> session = new List<uint>();
        public List<uint> channel_id = new List<uint>();
        public List<uint> tree_id = new List<uint>();
        public string message;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// packet is a single byte array with no Specified flag.
    /// </summary>
    public class UDPTunnel : global::ProtoBuf.IExtensible
    {
        public byte[] packet;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// users is a list of nested User records created with the object.
    /// </summary>
    public class UserList : global::ProtoBuf.IExtensible
    {
        public List<global::MumbleProto.UserList.User> users = new List<global::MumbleProto.UserList.User>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        public class User : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// user_id has no flag, while name, last_seen and last_channel each have one.
            /// </summary>
            public uint user_id;
            public string name;
            public bool nameSpecified;
            /// <summary>
            /// A plain string; nothing here parses it as a date.
            /// </summary>
            public string last_seen;
            public bool last_seenSpecified;
            public uint last_channel;
            public bool last_channelSpecified;

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// session has no flag, while actor, reason and ban each have one.
    /// </summary>
    public class UserRemove : global::ProtoBuf.IExtensible
    {
        public uint session;
        public uint actor;
        public bool actorSpecified;
        public string reason;
        public bool reasonSpecified;
        public bool ban;
        public bool banSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The tests write session as field 1, name as field 3, mute as field 6 and recording as field
    /// 19, whose tag needs two bytes (98 01). A value is written only with its flag set: session 5
    /// alone writes nothing, while mute false with its flag writes 30 00. Reading sets the flag of
    /// each field found and leaves the others false. A subclass is not defined in the model, and
    /// Encode throws InvalidOperationException for it.
    /// </summary>
    public class UserState : global::ProtoBuf.IExtensible
    {
        public uint session;
        public bool sessionSpecified;
        public uint actor;
        public bool actorSpecified;
        /// <summary>
        /// For reference fields such as name and texture, a set flag is not enough: with a null
        /// value the tests show nothing is written.
        /// </summary>
        public string name;
        public bool nameSpecified;
        public uint user_id;
        public bool user_idSpecified;
        public uint channel_id;
        public bool channel_idSpecified;
        public bool mute;
        public bool muteSpecified;
        public bool deaf;
        public bool deafSpecified;
        public bool suppress;
        public bool suppressSpecified;
        public bool self_mute;
        public bool self_muteSpecified;
        public bool self_deaf;
        public bool self_deafSpecified;
        public byte[] texture;
        public bool textureSpecified;
        public byte[] plugin_context;
        public bool plugin_contextSpecified;
        public string plugin_identity;
        public bool plugin_identitySpecified;
        public string comment;
        public bool commentSpecified;
        public string hash;
        public bool hashSpecified;
        public byte[] comment_hash;
        public bool comment_hashSpecified;
        public byte[] texture_hash;
        public bool texture_hashSpecified;
        public bool priority_speaker;
        public bool priority_speakerSpecified;
        public bool recording;
        public bool recordingSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The tests give certificates field 3, from_client field 4 and address field 14.
    /// </summary>
    public class UserStats : global::ProtoBuf.IExtensible
    {
        public uint session;
        public bool sessionSpecified;
        public bool stats_only;
        public bool stats_onlySpecified;
        /// <summary>
        /// Each certificate is its own field-3 record. [AA] and [BB CC] encode as 1A 01 AA 1A 02 BB
        /// CC and read back as two arrays.
        /// </summary>
        public List<byte[]> certificates = new List<byte[]>();
        /// <summary>
        /// from_client and from_server have no flag, and in the tests a null one is left out.
        /// Reading into an instance whose from_client is set merges into that same object, so good
        /// 5 stays beside a newly read late 3.
        /// </summary>
        public global::MumbleProto.UserStats.Stats from_client;
        public global::MumbleProto.UserStats.Stats from_server;
        /// <summary>
        /// udp_packets through tcp_ping_var repeat the Ping fields of the same names and types.
        /// </summary>
        public uint udp_packets;
        public bool udp_packetsSpecified;
        public uint tcp_packets;
        public bool tcp_packetsSpecified;
        public float udp_ping_avg;
        public bool udp_ping_avgSpecified;
        public float udp_ping_var;
        public bool udp_ping_varSpecified;
        public float tcp_ping_avg;
        public bool tcp_ping_avgSpecified;
        public float tcp_ping_var;
        public bool tcp_ping_varSpecified;
        /// <summary>
        /// Must be exactly a Version. A VersionSubclass here makes Encode throw
        /// InvalidOperationException with "Unexpected sub-type".
        /// </summary>
        public global::MumbleProto.Version version;
        public List<int> celt_versions = new List<int>();
        /// <summary>
        /// Reading into an instance appends to an existing address rather than replacing it, so [1,
        /// 2] plus a read [3] gives [1, 2, 3].
        /// </summary>
        public byte[] address;
        public bool addressSpecified;
        public uint bandwidth;
        public bool bandwidthSpecified;
        public uint onlinesecs;
        public bool onlinesecsSpecified;
        public uint idlesecs;
        public bool idlesecsSpecified;
        public bool strong_certificate;
        public bool strong_certificateSpecified;
        public bool opus;
        public bool opusSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Per-direction counters, all four with flags. A merge sets only the counters present in
        /// the bytes and leaves the rest as they were.
        /// </summary>
        public class Stats : global::ProtoBuf.IExtensible
        {
            public uint good;
            public bool goodSpecified;
            public uint late;
            public bool lateSpecified;
            public uint lost;
            public bool lostSpecified;
            public uint resync;
            public bool resyncSpecified;

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Every value has a flag. The example sets version, release and os and leaves os_version
    /// unflagged, and the length-prefix test sends release alone.
    /// </summary>
    public class Version : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A uint. The example stores 0x010500 and prints it back padded to six hex digits.
        /// </summary>
        public uint version;
        public bool versionSpecified;
        public string release;
        public bool releaseSpecified;
        public string os;
        public bool osSpecified;
        public string os_version;
        public bool os_versionSpecified;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    public class VoiceTarget : global::ProtoBuf.IExtensible
    {
        public uint id;
        public bool idSpecified;
        /// <summary>
        /// A list of nested Target records created with the object, next to an optional id.
        /// </summary>
        public List<global::MumbleProto.VoiceTarget.Target> targets = new List<global::MumbleProto.VoiceTarget.Target>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        public class Target : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// session is a list, while channel_id and group are single optional values.
            /// </summary>
            public List<uint> session = new List<uint>();
            public uint channel_id;
            public bool channel_idSpecified;
            public string group;
            public bool groupSpecified;
            public bool links;
            public bool linksSpecified;
            public bool children;
            public bool childrenSpecified;

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Write and Read share one MumbleSerializer. Write serializes into a MemoryStream, prints the
 * bytes as spaced hex and returns them. Read deserializes with a null target, so the serializer
 * builds a fresh instance of T.
 */
using System;
using System.IO;
using MumbleProto;
using Version = MumbleProto.Version;

// Writes the messages a client sends when it connects, reads them back, then reads a UserState
// from bytes as a server would send them.
var serializer = new MumbleSerializer();

byte[] Write(object message)
{
    var stream = new MemoryStream();
    serializer.Serialize(stream, message);
    byte[] bytes = stream.ToArray();
    Console.WriteLine($"{message.GetType().Name} bytes: {BitConverter.ToString(bytes).Replace("-", " ")}");
    return bytes;
}

T Read<T>(byte[] bytes) => (T)serializer.Deserialize(new MemoryStream(bytes), null, typeof(T));

// Each value needs its Specified flag set. Without the flag the serializer leaves the field out,
// and the read-back object would show defaults.
var version = new Version { version = 0x010500, versionSpecified = true, release = "1.5.0", releaseSpecified = true, os = "Linux", osSpecified = true };
var authenticate = new Authenticate { username = "alice", usernameSpecified = true, opus = true, opusSpecified = true };
authenticate.tokens.Add("lobby");
authenticate.tokens.Add("music");

var versionRead = Read<Version>(Write(version));
var authenticateRead = Read<Authenticate>(Write(authenticate));
Console.WriteLine($"Version: version 0x{versionRead.version:X6}, release {versionRead.release}, os {versionRead.os}");
Console.WriteLine($"Authenticate: username {authenticateRead.username}, tokens {string.Join(", ", authenticateRead.tokens)}, opus {authenticateRead.opus}");

// Tags 08, 1A and 28 mark fields 1, 3 and 5. The tests map field 1 to session and field 3 to name.
byte[] fromServer = { 0x08, 0x0C, 0x1A, 0x05, 0x63, 0x61, 0x72, 0x6F, 0x6C, 0x28, 0x03 };
var state = Read<UserState>(fromServer);
Console.WriteLine($"UserState: session {state.session}, name {state.name}, channel_id {state.channel_id}");

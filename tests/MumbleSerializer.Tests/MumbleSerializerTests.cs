using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MumbleProto.Tests
{
    public class MumbleSerializerTests
    {
        private readonly MumbleSerializer model = new MumbleSerializer();

        private string Encode(object message)
        {
            using (var stream = new MemoryStream())
            {
                model.Serialize(stream, message);
                return BitConverter.ToString(stream.ToArray()).Replace("-", " ");
            }
        }

        private T Decode<T>(string hex) where T : class
        {
            byte[] bytes = hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
            return (T)model.Deserialize(new MemoryStream(bytes), null, typeof(T));
        }

        [Fact]
        public void Serialize_writes_fields_by_number_and_Deserialize_reads_them_back()
        {
            var state = new UserState { session = 7, sessionSpecified = true, name = "bob", nameSpecified = true, recording = true, recordingSpecified = true };

            string hex = Encode(state);

            Assert.Equal("08 07 1A 03 62 6F 62 98 01 01", hex);
            var read = Decode<UserState>(hex);
            Assert.Equal(7u, read.session);
            Assert.Equal("bob", read.name);
            Assert.True(read.recording);
            Assert.True(read.recordingSpecified);
            Assert.False(read.muteSpecified);
        }
    }
}

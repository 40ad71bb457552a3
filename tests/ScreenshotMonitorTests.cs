/*
 * Tests Globals.GetTempPath and the Serializer and Deserializer extensions, which turn a value
 * into bytes and back. The temp-path test expects a LormeRel folder beside the Temp folder that
 * TMPDIR names, with a trailing slash and created on disk.
 */
using Screenshot_Monitor.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Screenshot_Monitor.Tests
{
    public class ScreenshotMonitorTests
    {
        [Fact]
        public void GetTempPath_CreatesAndStoresTheLormeRelFolder()
        {
            // A GUID-named root keeps this run's folders apart from anything else in the real temp
            // folder.
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Temp"));
            var tmpdir = Environment.GetEnvironmentVariable("TMPDIR");
            try
            {
                Environment.SetEnvironmentVariable("TMPDIR", Path.Combine(root, "Temp") + "/");
                Globals.GetTempPath();
            }
            finally
            {
                // Restoring TMPDIR in finally keeps the change from leaking into later tests even
                // if GetTempPath throws.
                Environment.SetEnvironmentVariable("TMPDIR", tmpdir);
            }

            Assert.Equal(Path.Combine(root, "LormeRel") + "/", Globals.TempPath);
            Assert.True(Directory.Exists(Globals.TempPath));
            Directory.Delete(root, true);
        }

        [Fact]
        public void SerializerThenDeserializer_GivesBackTheValue()
        {
            var items = new List<string> { "one", "two" };
            Assert.Equal(items, items.Serializer().Deserializer<List<string>>());
            // An empty class with no members also survives the round trip.
            var projects = new List<ProjectAssigned> { new ProjectAssigned() };
            Assert.Single(projects.Serializer().Deserializer<List<ProjectAssigned>>());
        }

        [Fact]
        public void Deserializer_NeedsTheRuntimeType_AndSerializerThrowsOnNull()
        {
            var bytes = new List<string> { "one" }.Serializer();
            Assert.Throws<SerializationException>(() => bytes.Deserializer<object>());
            Assert.Throws<NullReferenceException>(() => ((object)null).Serializer());
        }
    }
}

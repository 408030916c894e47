/*
 * Checks that Serializer saves an object to a file as compact JSON, loads it back, and gives null
 * for a missing file.
 */
using System.IO;
using Xunit;

namespace SPGenerator.Common.Tests
{
    public class Settings
    {
        public string Server { get; set; }
        public int Port { get; set; }
    }

    public class SerializerTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own fresh random temp
        /// directory.
        /// </summary>
        string filePath = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, Constants.settingTempFileName);

        [Fact]
        public void SaveWritesJson()
        {
            Serializer.Serialize(new Settings { Server = "db", Port = 1433 }, filePath);
            // Expects declaration order and no whitespace.
            Assert.Equal("{\"Server\":\"db\",\"Port\":1433}", File.ReadAllText(filePath));
        }

        [Fact]
        public void LoadReadsSavedValues()
        {
            Serializer.Serialize(new Settings { Server = "db", Port = 1433 }, filePath);
            Settings loaded = Serializer.Deserialize(new Settings(), filePath);
            Assert.Equal("db", loaded.Server);
            Assert.Equal(1433, loaded.Port);
        }

        [Fact]
        public void LoadOfMissingFileGivesNull()
        {
            // This test's new directory holds no file yet.
            Assert.Null(Serializer.Deserialize(new Settings(), filePath));
        }
    }
}

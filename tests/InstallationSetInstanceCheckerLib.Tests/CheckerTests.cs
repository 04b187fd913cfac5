using System;
using System.IO;
using torneTec.InstallationSetInstanceCheckerLib;
using Xunit;

namespace InstallationSetInstanceCheckerLib.Tests
{
    public class CheckerTests
    {
        static string Write(string xml)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void ValidInstanceHasNoErrors()
        {
            var checker = new Checker();
            string path = Write("<InstallationSetInstance Name=\"Set\" Version=\"1.0\"><Installation Name=\"VEOS\" Version=\"3.0\" Path=\"/opt/veos\" /></InstallationSetInstance>");
            Assert.True(checker.Check(path));
            Assert.Equal("", checker.Errors);
            Assert.Equal("", checker.Warnings);
        }

        [Fact]
        public void InstanceWithoutVersionFailsAndNamesIt()
        {
            var checker = new Checker();
            string path = Write("<InstallationSetInstance Name=\"Set\"><Installation Name=\"VEOS\" Version=\"3.0\" Path=\"/opt/veos\" /></InstallationSetInstance>");
            Assert.False(checker.Check(path));
            Assert.Contains("Version", checker.Errors);
        }

        [Fact]
        public void MissingFileThrows()
        {
            Assert.Throws<ArgumentException>(() => new Checker().Check(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
        }
    }
}

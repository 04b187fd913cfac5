/*
 * Runs the installation-set instance checker against small XML files written to temporary paths,
 * covering a valid instance, a missing required attribute, malformed XML, a foreign namespace and
 * a file that does not exist. Check returns the verdict, while Errors and Warnings hold the
 * collected text.
 */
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
            // GetTempFileName creates an empty file with a unique name, which WriteAllText then
            // overwrites; the files are never deleted.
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
        public void MalformedFileFailsWithTheReadersErrorOnly()
        {
            var checker = new Checker();
            // The same checker first passes a good file, so the failing second check shows that a
            // reused checker still reports the new error.
            Assert.True(checker.Check(Write("<InstallationSetInstance Name=\"Set\" Version=\"1.0\"><Installation Name=\"VEOS\" Version=\"3.0\" Path=\"/opt/veos\" /></InstallationSetInstance>")));
            Assert.False(checker.Check(Write("<InstallationSetInstance Name=\"Set\"")));
            Assert.NotEqual("", checker.Errors);
        }

        [Fact]
        public void InstanceInAnotherNamespaceFailsWithAWarning()
        {
            var checker = new Checker();
            Assert.False(checker.Check(Write("<InstallationSetInstance xmlns=\"urn:other\" Name=\"Set\" Version=\"1.0\" />")));
            // A root element in another namespace is reported only as a warning that names the
            // namespace, yet Check still returns false.
            Assert.Equal("", checker.Errors);
            Assert.Contains("urn:other", checker.Warnings);
        }

        [Fact]
        public void MissingFileThrows()
        {
            // The GUID in the name gives a path that was never created.
            Assert.Throws<ArgumentException>(() => new Checker().Check(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
        }
    }
}

using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The installer as its example host runs it. Uninstall deletes CommonApplicationData\Name and
    /// empties ProgramFiles\Name, so every call uses a fresh, non-empty test name.
    /// </summary>
    public class InstallerTests
    {
        [Fact]
        public void UninstallRemovesDataFolderAndKeepsOnlyInstallerFilesInProgramFolder()
        {
            string name = "emdb-test-" + Guid.NewGuid().ToString("N");
            Assert.False(string.IsNullOrWhiteSpace(name.Substring("emdb-test-".Length)));
            string data = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/" + name;
            string program = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "/" + name;
            Assert.False(Directory.Exists(data) || Directory.Exists(program));
            Directory.CreateDirectory(data + "/sub");
            File.WriteAllText(data + "/settings.txt", "x");
            Directory.CreateDirectory(program + "/data");
            foreach (string file in new[] { "MyInstaller.dll", "MyInstaller.InstallState", "EMDB.exe", "notes.txt", "data/x.txt" })
                File.WriteAllText(program + "/" + file, "x");
            try
            {
                Assert.Equal(0, InstallHost.InstallHost.Main(new[] { "uninstall", "Name=" + name }));

                Assert.False(Directory.Exists(data));
                Assert.Equal(new[] { "MyInstaller.InstallState", "MyInstaller.dll" },
                    Directory.GetFiles(program).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
                Assert.Empty(Directory.GetDirectories(program));

                // Once both folders are gone, uninstall again finds nothing to delete and succeeds.
                Directory.Delete(program, true);
                Assert.Equal(0, InstallHost.InstallHost.Main(new[] { "uninstall", "Name=" + name }));
            }
            finally
            {
                if (Directory.Exists(program))
                    Directory.Delete(program, true);
                if (Directory.Exists(data))
                    Directory.Delete(data, true);
            }
        }

        [Fact]
        public void HostRefusesUninstallWithoutName()
        {
            Assert.Equal(2, InstallHost.InstallHost.Main(new[] { "uninstall" }));
            Assert.Equal(2, InstallHost.InstallHost.Main(new[] { "uninstall", "Name=" }));
            Assert.True(Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)));
        }

        [Fact]
        public void InstallSkipsMissingOrEmptyFolder()
        {
            Assert.Equal(0, InstallHost.InstallHost.Main(new[] { "install", "folder=/nonexistent-" + Guid.NewGuid().ToString("N") }));
            Assert.Equal(0, InstallHost.InstallHost.Main(new[] { "install" }));
        }
    }
}

/*
 * Finds installed versions of the simulator kernel server by reading the *.skv XML files under the
 * common application data folder in torneTec\OfflineSimulator, and maps each version string to an
 * executable path. The entry for version "3.0" is the server used here. The code checks whether
 * that executable is running by matching process module paths, starts it only after making sure no
 * other installed version is running, and launches VeosPlayer.exe from the same directory. Every
 * call that needs the server path rereads the installation files, since nothing is cached.
 */
using torneTec.Veos.Common.Libraries.WcfTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace torneTec.Veos.Common.Components.VeosAccess.Access
{
    internal class ServerAccess
    {
        private const string CurrentVersion = "3.0";

        private static ServerAccess instance;

        public static ServerAccess Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ServerAccess();
                }
                return instance;
            }
        }

        private ServerAccess()
        {
        }

        /// <summary>
        /// Any failure, including a missing installation, reads as not running rather than
        /// throwing.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                try
                {
                    return IsProcessRunning(GetPathToServer());
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public string PathToMsgResFiles
        {
            get
            {
                string path = Path.GetDirectoryName(GetPathToServer());
                // Points to a Messages folder beside the server's directory. The ".." is not
                // resolved, so C:\Sim\Bin\server.exe yields C:\Sim\Bin\..\Messages.
                return Path.Combine(path, "..", "Messages");
            }
        }

        public void StartServer()
        {

            if (!IsRunning)
            {
                try
                {
                    // Refuses to start while the executable of any other installed version is
                    // running.
                    foreach (var path in GetPathsToOtherServers())
                    {
                        if (IsProcessRunning(path))
                        {
                            throw new VeosAccessException(string.Format("Another version of SimulatorKernelServer is running."));
                        }
                    }

                    if (!IsProcessRunning(GetPathToServer()))
                    {
                        System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(GetPathToServer());
                        psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
                        System.Diagnostics.Process.Start(psi);
                    }

                    // Polls IsRunning with the default retry settings, so the server has about ten
                    // seconds (20 checks, 500 ms apart) to appear.
                    var success = ConnectionManager.Instance.TryManyTimes(() => IsRunning);
                    if (!success)
                    {
                        throw new VeosAccessException("Failed to start SimulatorKernelServer");
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in the block, including the exceptions thrown above, leaves as
                    // a new VeosAccessException that carries only the original message.
                    throw new VeosAccessException(ex.Message);
                }
            }
        }

        public void StartEditor(string osaFile)
        {
            // Resolved to an absolute path first, so a relative name is taken from the current
            // directory and the player receives a full path.
            osaFile = Path.GetFullPath(osaFile);

            if (!File.Exists(osaFile))
            {
                throw new VeosAccessException(string.Format("OSA file '{0}' does not exist", osaFile));
            }

            var serverPath = GetPathToServer();
            var binPath = Path.GetDirectoryName(serverPath);
            if (string.IsNullOrWhiteSpace(binPath))
            {
                throw new VeosAccessException("Could not find 'Bin' directory in VEOS installation");
            }
            var playerPath = Path.Combine(binPath, "VeosPlayer.exe");

            if (!File.Exists(playerPath))
            {
                throw new VeosAccessException(string.Format("Could not find executable '{0}'.", playerPath));
            }

            try
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(playerPath);
                // Quoted so that a path containing spaces reaches the player as one argument.
                psi.Arguments = string.Format("\"{0}\"", osaFile);
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception ex)
            {
                throw new VeosAccessException(ex.Message);
            }
        }



        /// <summary>
        /// Looks up processes by file name without extension, then counts one only when its main
        /// module path equals processFullPath, ignoring case. Each Process object is disposed after
        /// it is checked.
        /// </summary>
        private bool IsProcessRunning(string processFullPath)
        {
            string processName = Path.GetFileNameWithoutExtension(processFullPath);

            var processes = System.Diagnostics.Process.GetProcessesByName(processName);

            // Prevent collision with other running software, containing an exe with same name
            bool success = false;
            foreach (var process in processes)
            {
                using (process)
                {
                    try
                    {
                        var foundPath = Path.GetFullPath(process.Modules[0].FileName);
                        if (string.Compare(foundPath, processFullPath, StringComparison.InvariantCultureIgnoreCase) == 0)
                        {
                            success = true;
                        }
                    }
                    catch (Exception)
                    {
                        // its modules cannot be read (another user or bitness): it is not this server
                    }
                }
            }

            return success;
        }

        private string GetPathToServer()
        {
            var installations = GetAllServerInstallations();

            // Only the exact key "3.0" counts here, and every other version found is returned by
            // GetPathsToOtherServers instead.
            if (installations.ContainsKey(CurrentVersion))
            {
                return installations[CurrentVersion];
            }
            else
            {
                throw new VeosAccessException("VEOS 3.0 is not installed properly.");
            }
        }

        private IList<string> GetPathsToOtherServers()
        {
            IList<string> paths = new List<string>();

            var installations = GetAllServerInstallations();

            foreach (var installation in installations)
            {
                if (!string.Equals(installation.Key, CurrentVersion, StringComparison.InvariantCultureIgnoreCase))
                {
                    paths.Add(installation.Value);
                }
            }

            return paths;
        }

        private IDictionary<string, string> GetAllServerInstallations()
        {
            IDictionary<string, string> serverInstances = new Dictionary<string, string>();

            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            if (!string.IsNullOrWhiteSpace(folderPath))
            {
                string filePath = Path.Combine(folderPath, "torneTec", "OfflineSimulator");
                if (Directory.Exists(filePath))
                {
                    var skvFiles = Directory.EnumerateFiles(filePath, "*.skv");

                    foreach (var skvFile in skvFiles)
                    {
                        var xmlFile = new XmlDocument();
                        // With no resolver, external DTDs and entities referenced by the file are
                        // not fetched during loading.
                        xmlFile.XmlResolver = null;

                        XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(xmlFile.NameTable);
                        xmlnsManager.AddNamespace("Skv", "http://www.tornetec.de/SimulatorKernelInstallationSchema/1.0.0");

                        try
                        {
                            xmlFile.Load(skvFile);
                            // A missing node makes SelectSingleNode return null, so the InnerText
                            // access throws and the catch skips this file.
                            var path = xmlFile.SelectSingleNode("/Skv:SimulatorKernelInstallationDescription/Skv:SimulatorKernelInstallationSettings/Skv:InstallationPath", xmlnsManager).InnerText;
                            var name = xmlFile.SelectSingleNode("/Skv:SimulatorKernelInstallationDescription/Skv:SimulatorKernelInstallationVersionInfo/Skv:Name", xmlnsManager).InnerText;
                            var version = xmlFile.SelectSingleNode("/Skv:SimulatorKernelInstallationDescription/Skv:SimulatorKernelInstallationVersionInfo/Skv:Version", xmlnsManager).InnerText;
                            var fullPath = Path.GetFullPath(Path.Combine(path, name));
                            if (File.Exists(fullPath) && !string.IsNullOrWhiteSpace(version))
                            {
                                // Add throws on a version already seen, so when two files declare
                                // the same version the first one enumerated wins and the later one
                                // is skipped.
                                serverInstances.Add(version, fullPath);
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                }
                else
                {
                    // A missing folder is an error. An existing folder with no usable files yields
                    // an empty map, which GetPathToServer then reports as an error.
                    throw new VeosAccessException("VEOS 3.0 is not installed properly.");
                }
            }

            return serverInstances;

        }
    }
}

/*
 * Launches a separate dotnet process from the repository's out folder, waits until it prints the
 * port it bound, and on Dispose kills it and deletes its data folder. Passing port 0 lets the
 * process pick a free port, which is read back from its LISTENING line.
 */
using GardeVo.Classes;
using System;
using System.Diagnostics;
using System.IO;

namespace GardeVo.Tests
{
    /// <summary>
    /// Starts a stand-in built by build.sh (out/NAME/NAMEStandIn.dll) on a free port with a fresh
    /// data folder, and stops it again.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly int Port;
        public readonly string DataDir;
        private readonly Process _Process;

        private StandIn(string Name)
        {
            // A GUID in the folder name keeps repeated or parallel runs from sharing data.
            DataDir = Path.Combine(Path.GetTempPath(), "gardevo-" + Name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            var Info = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --port 0 --data \"{1}\"", Path.Combine(Root, "out", Name, Name + "StandIn.dll"), DataDir))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Root
            };
            _Process = Process.Start(Info);
            string Line;
            // Skips earlier output lines and stops at end of stream if the process exits before
            // announcing a port.
            while ((Line = _Process.StandardOutput.ReadLine()) != null && !Line.StartsWith("LISTENING ")) { }
            if (Line == null) throw new Exception(Name + " stand-in did not start");
            // For the line "LISTENING 51234" the port is 51234.
            Port = int.Parse(Line.Substring("LISTENING ".Length));
            // Keeps draining standard output in the background so the child does not stall on a
            // full pipe.
            _Process.StandardOutput.ReadToEndAsync();
        }

        public static StandIn Start(string Name)
        {
            return new StandIn(Name);
        }

        public string Url(string Path)
        {
            return string.Format("http://127.0.0.1:{0}/{1}", Port, Path);
        }

        /// <summary>
        /// Points the program at the Subiekt GT stand-in database of this SQL Server stand-in.
        /// </summary>
        public void Connect(string Password = "GardeVo.1")
        {
            SqlManager.ResetConnections();
            SqlManager.ConnectionData = new SqlConnectionData() { Server = "127.0.0.1," + Port, Catalog = "SubiektDemo", Login = "sa", Password = Password };
        }

        public void Dispose()
        {
            // Each cleanup step swallows its own errors, so a process that has already exited does
            // not prevent folder deletion.
            try { _Process.Kill(); _Process.WaitForExit(); } catch (Exception) { }
            try { Directory.Delete(DataDir, true); } catch (Exception) { }
        }

        private static string FindRoot()
        {
            // Walks up from the test output directory until it finds the folder holding build.sh.
            var Dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(Dir.FullName, "build.sh"))) Dir = Dir.Parent;
            return Dir.FullName;
        }
    }
}

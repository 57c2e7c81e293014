using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ionic.Zip;
using Xunit;

namespace lormeza.Tests
{
    // J77: UpdateLormeza.exe runs Program.Main (new Main("")) in its own folder against the local update server stand-in.
    public class UpdaterTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
        readonly string app, site, started;
        readonly int port;
        readonly HttpListener server;

        public UpdaterTests()
        {
            app = Directory.CreateDirectory(Path.Combine(dir, "app")).FullName;
            site = Directory.CreateDirectory(Path.Combine(dir, "site")).FullName;
            started = Path.Combine(dir, "started.txt");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var f in new[] { "UpdateLormeza.exe", "UpdateLormeza.exe.config", "DotNetZip.dll" })
                File.Copy(Path.Combine(bin, f), Path.Combine(app, f));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            File.WriteAllText(Path.Combine(app, "UpdateLormeza.local.config"), "<appSettings>"
                + $"<add key=\"UpgradeUrl\" value=\"http://127.0.0.1:{port}/\" /><add key=\"NcsiUrl\" value=\"http://127.0.0.1:{port}/ncsi.txt\" />"
                + "<add key=\"NcsiDns\" value=\"localhost\" /><add key=\"NcsiAddress\" value=\"127.0.0.1\" /></appSettings>");
            server = UpdateServer.Program.Start(site, port);
            // The listed program: writes a marker file when it starts.
            string exe = Path.Combine(dir, "lormeza.exe");
            Compile(exe, "[assembly: System.Reflection.AssemblyFileVersion(\"2.0.0.0\")] class P { static void Main() { "
                + $"System.IO.File.WriteAllText(@\"{started}\", \"ok\"); }} }}");
            using (var zip = new ZipFile { AlternateEncoding = Encoding.GetEncoding("euc-kr"), AlternateEncodingUsage = ZipOption.Always })
            {
                zip.AddFile(exe, "");
                zip.AddEntry("감리일지.txt", "감리");
                zip.Save(Path.Combine(site, "BinA.zip"));
            }
        }

        public void Dispose()
        {
            server.Close();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        void WriteUpdateTxt(string code)
        {
            string setupVersion = FileVersionInfo.GetVersionInfo(Path.Combine(app, "UpdateLormeza.exe")).FileVersion;
            File.WriteAllText(Path.Combine(site, "update.txt"), code + "\r\nExeFile=BinA/lormeza.exe[urlupdate]\r\n"
                + $"codeupdate={setupVersion}[setupfile]\r\nExeFileupdate=UpdateLormeza.exe[updatever]\r\nsetupname=setup.exe[file]\r\nname=BinA.zip");
        }

        // Runs UpdateLormeza.exe's Program.Main in a child process whose entry exe sits in the app folder (Mono's
        // Application.StartupPath comes from it); returns the message box texts, each box closed as it appears.
        string[] RunUpdater()
        {
            Compile(Path.Combine(app, "host.exe"), HostSource, "System.dll", "System.Core.dll", "System.Windows.Forms.dll");
            using (var host = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(app, "host.exe") + "\"") { UseShellExecute = false }))
            {
                bool finished = host.WaitForExit(60000);
                if (!finished) host.Kill();
                Assert.True(finished, "the updater did not finish");
            }
            string boxes = Path.Combine(app, "boxes.txt");
            return File.Exists(boxes) ? File.ReadAllLines(boxes) : new string[0];
        }

        const string HostSource = @"using System; using System.IO; using System.Linq; using System.Reflection; using System.Windows.Forms;
public class Boxes : MarshalByRefObject
{
    public void Start()
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == ""MessageBoxForm"").ToList())
            {
                var text = box.GetType().GetField(""msgbox_text"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + ""boxes.txt"", text + ""\n"");
                box.Close();
            }
        };
        timer.Start();
    }

    static void Main()
    {
        string app = AppDomain.CurrentDomain.BaseDirectory;
        var domain = AppDomain.CreateDomain(""updater"", null, new AppDomainSetup { ApplicationBase = app, ConfigurationFile = app + ""UpdateLormeza.exe.config"" });
        ((Boxes)domain.CreateInstanceFromAndUnwrap(Assembly.GetEntryAssembly().Location, ""Boxes"")).Start();
        domain.ExecuteAssembly(app + ""UpdateLormeza.exe"");
    }
}";

        static void Compile(string exe, string source, params string[] references)
        {
            var built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(references, exe) { GenerateExecutable = true }, source);
            Assert.False(built.Errors.HasErrors, string.Join("\n", built.Errors.Cast<CompilerError>()));
        }

        bool ProgramStarted()
        {
            for (int i = 0; i < 300 && !File.Exists(started); i++) Thread.Sleep(100);
            return File.Exists(started);
        }

        [Fact]
        public void InstalledVersionStartsTheProgramWithoutDownloading()
        {
            Directory.CreateDirectory(Path.Combine(app, "BinA"));
            File.Copy(Path.Combine(dir, "lormeza.exe"), Path.Combine(app, "BinA", "lormeza.exe"));
            WriteUpdateTxt("code=2.0.0.0[url]");
            Assert.Empty(RunUpdater());
            Assert.True(ProgramStarted());
            Assert.False(File.Exists(Path.Combine(app, "BinA.zip")));
        }

        [Fact]
        public void NewerVersionDownloadsAndExtractsTheListedZipThenStartsTheProgram()
        {
            Directory.CreateDirectory(Path.Combine(app, "BinA"));
            File.Copy(Path.Combine(app, "UpdateLormeza.exe"), Path.Combine(app, "BinA", "lormeza.exe"));
            WriteUpdateTxt("code=2.0.0.0[url]");
            Assert.Empty(RunUpdater());
            Assert.True(ProgramStarted());
            Assert.Equal("2.0.0.0", FileVersionInfo.GetVersionInfo(Path.Combine(app, "BinA", "lormeza.exe")).FileVersion);
            Assert.Equal("감리", File.ReadAllText(Path.Combine(app, "BinA", "감리일지.txt")));
        }

        [Fact]
        public void MissingListedZipShowsTheErrorAndEnds()
        {
            File.Delete(Path.Combine(site, "BinA.zip"));
            WriteUpdateTxt("code=2.0.0.0[url]");
            Assert.Contains("404", Assert.Single(RunUpdater()));
            Assert.False(File.Exists(started));
        }

        [Fact]
        public void DownloadedProgramOfAnotherVersionIsNotStartedAndTheUpdaterEnds()
        {
            WriteUpdateTxt("code=3.0.0.0[url]");
            Assert.Empty(RunUpdater());
            Assert.False(File.Exists(started));
        }

        [Fact]
        public void UpdateTxtWithoutCodeShowsServerUrlError()
        {
            WriteUpdateTxt("version=2.0.0.0");
            Assert.Equal(new[] { $"서버Url error  : http://127.0.0.1:{port}/update.txt" }, RunUpdater());
            Assert.False(File.Exists(started));
        }

        [Fact]
        public void MissingUpdateTxtShowsTheErrorAndEnds()
        {
            Assert.Contains("404", Assert.Single(RunUpdater()));
        }

        [Fact]
        public void UnreachableConnectionCheckShowsInternetMessage()
        {
            server.Stop();
            Assert.Equal(new[] { "인터넷연결을 확인 하세요!" }, RunUpdater());
        }
    }
}

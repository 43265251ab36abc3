using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>Runs stubs/update_server.py, the update page's stand-in, on the loopback port that the tests' App.config names.</summary>
public sealed class UpdateStub : IDisposable
{
  public const int Port = 18765;
  public const string Address = "http://127.0.0.1:18765/updates.html";
  readonly string _page = Path.Combine(Path.GetTempPath(), "updates-" + Guid.NewGuid() + ".html");
  Process _server;

  /// <summary>The folder that holds stubs/, found upward from the test assembly.</summary>
  public static string RepoRoot
  {
    get
    {
      string dir = AppDomain.CurrentDomain.BaseDirectory;
      while(!Directory.Exists(Path.Combine(dir, "stubs")))
        dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
      return dir;
    }
  }

  /// <summary>Serves the page text, starting the server if it is not running.</summary>
  public void Serve(string pageText)
  {
    File.WriteAllText(_page, pageText);
    if(_server != null)
      return;
    _server = Process.Start(new ProcessStartInfo("python3")
    {
      Arguments = $"\"{Path.Combine(RepoRoot, "stubs", "update_server.py")}\" {Port} \"{_page}\"",
      UseShellExecute = false,
      RedirectStandardError = true
    });
    _server.ErrorDataReceived += (s, e) => { };
    _server.BeginErrorReadLine();
    for(int i = 0; ; i++)
    {
      try { using(new TcpClient("127.0.0.1", Port)) return; }
      catch(SocketException) when(i < 100) { Thread.Sleep(100); }
    }
  }

  public void Stop()
  {
    if(_server == null)
      return;
    _server.Kill();
    _server.WaitForExit();
    _server = null;
  }

  public void Dispose()
  {
    Stop();
    File.Delete(_page);
  }
}

[CollectionDefinition("update page")]
public class UpdatePageCollection : ICollectionFixture<UpdateStub> { }

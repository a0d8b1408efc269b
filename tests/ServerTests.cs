/*
 * Tests run the built program under mono on port 8081, fetch one path, compare its UTF-8 body and
 * read the console output after shutdown.
 */
using System.Diagnostics;
using System.Net;
using System.Text;
using Xunit;

namespace vs.com.galretro.tewc.server.tests
{
    public class ServerTests
    {
        // Starts the program as the README does, checks the body at path, stops it with Enter; returns its console.
        private static string Call(string path, string body)
        {
            Process server = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\" http://localhost:8081/")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            try
            {
                // Waits for the Listening line so the request is not sent before the host is open.
                server.StandardOutput.ReadLine();
                Assert.Equal(body, new WebClient { Encoding = Encoding.UTF8 }.DownloadString("http://localhost:8081" + path));
                // An empty line satisfies the program's Console.ReadLine, so it closes the host
                // and exits.
                server.StandardInput.WriteLine();
                Assert.True(server.WaitForExit(10000));
                return server.StandardOutput.ReadToEnd();
            }
            finally
            {
                // Kills the process only when an assertion or timeout left it running, freeing
                // port 8081 for the next test.
                if (!server.HasExited)
                {
                    server.Kill();
                }
            }
        }

        [Fact]
        public void LoginAnswersCallResult()
        {
            Call("/login/bob/pw", "{\"message\":\"登入成功\",\"status\":0}");
        }

        [Fact]
        public void SocketIoWritesValues()
        {
            Assert.Contains("EIO = 3, transport = polling, t = abc", Call("/socket.io/?EIO=3&transport=polling&t=abc", ""));
        }
    }
}

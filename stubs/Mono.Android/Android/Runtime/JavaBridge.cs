// Stand-in for Mono.Android (not available here): the link to the Java VM. A VM loaded into the .NET
// process fights the .NET runtime over signals, so the VM runs as a process of its own: jvm/Bridge.java,
// run by `java -cp <INTEMPX_JAVA_CLASSPATH> Bridge.java` (source-file mode), started on first use, one per
// .NET process, ended when the .NET process exits. Each request is one line on its standard input and
// each reply one line on its standard output: "R <values>" or "E <throwable handle> <message>".
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Android.Runtime
{
    internal static class JavaBridge
    {
        const string DefaultClassPath = "/usr/share/java/h2.jar";
        static readonly object gate = new object();
        static Process process;
        static bool stopped;

        // Sends one request and returns the reply's values; a Java exception is raised as Java.Lang.Throwable.
        internal static string Call(string request)
        {
            string reply;
            lock (gate) {
                Start();
                process.StandardInput.Write(request);
                process.StandardInput.Write('\n');
                process.StandardInput.Flush();
                reply = process.StandardOutput.ReadLine();
            }
            if (reply == null)
                throw new InvalidOperationException("The Java VM bridge process has ended (its error output tells why).");
            if (reply == "R")
                return "";
            if (reply.StartsWith("R ", StringComparison.Ordinal))
                return reply.Substring(2);
            if (reply.StartsWith("E ", StringComparison.Ordinal)) {
                var parts = reply.Split(' ');
                throw Java.Lang.Throwable.FromJavaException(ToHandle(parts[1]), DecodeString(parts[2]));
            }
            throw new InvalidOperationException("Unexpected reply from the Java VM bridge: " + reply);
        }

        internal static bool IsRunning {
            get { lock (gate) return process != null && !stopped; }
        }

        static void Start()
        {
            if (process != null)
                return;
            if (stopped)
                throw new InvalidOperationException("The Java VM bridge has been stopped.");
            string source = FindBridgeSource();
            string classPath = Environment.GetEnvironmentVariable("INTEMPX_JAVA_CLASSPATH");
            var info = new ProcessStartInfo(Environment.GetEnvironmentVariable("INTEMPX_JAVA") ?? "java") {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = new UTF8Encoding(false),
            };
            info.ArgumentList.Add("-cp");
            info.ArgumentList.Add(string.IsNullOrEmpty(classPath) ? DefaultClassPath : classPath);
            info.ArgumentList.Add(source);
            process = Process.Start(info) ?? throw new InvalidOperationException("The Java VM bridge could not be started.");
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
        }

        static string FindBridgeSource()
        {
            foreach (var dir in new[] { AppContext.BaseDirectory, Path.GetDirectoryName(typeof(JavaBridge).Assembly.Location) }) {
                if (string.IsNullOrEmpty(dir))
                    continue;
                string path = Path.Combine(dir, "jvm", "Bridge.java");
                if (File.Exists(path))
                    return path;
            }
            throw new FileNotFoundException("jvm/Bridge.java was not found next to Mono.Android.dll.");
        }

        // Closing its input ends the Java side's loop; a bridge that doesn't end at once is killed.
        internal static void Stop()
        {
            lock (gate) {
                if (process == null || stopped)
                    return;
                stopped = true;
                try {
                    process.StandardInput.Close();
                    if (!process.WaitForExit(3000))
                        process.Kill();
                } catch (InvalidOperationException) {
                } catch (IOException) {
                }
                process.Dispose();
            }
        }

        internal static IntPtr ToHandle(string token) => (IntPtr)long.Parse(token, System.Globalization.CultureInfo.InvariantCulture);

        // Strings travel as "s" + Base64 of their UTF-8 bytes, null as "-".
        internal static string EncodeString(string value)
            => value == null ? "-" : "s" + Convert.ToBase64String(Encoding.UTF8.GetBytes(value));

        internal static string DecodeString(string token)
            => token == "-" ? null : Encoding.UTF8.GetString(Convert.FromBase64String(token.Substring(1)));
    }
}

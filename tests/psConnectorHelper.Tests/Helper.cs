using psConnectorHelper;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace psConnectorHelper.Tests
{
    /// <summary>
    /// The serial line: socat ties a pty named COM{n} in the working folder to the terminal stand-in.
    /// Needs the modem-line library preloaded in the test run (README). With readBytes, the line
    /// passes only so many bytes to the terminal, which then answers and hangs up.
    /// </summary>
    sealed class SerialLine : IDisposable
    {
        private readonly Process socat;
        private readonly StringBuilder log = new StringBuilder();

        public SerialLine(int com, int readBytes = 0)
        {
            string link = Path.Combine(Environment.CurrentDirectory, "COM" + com);
            string terminal = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosTerminal.exe");
            File.Delete(link);
            ProcessStartInfo start = new ProcessStartInfo("socat", "pty,link=" + link + ",raw,echo=0" + (readBytes > 0 ? ",readbytes=" + readBytes : "") + " \"EXEC:mono " + terminal + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            socat = Process.Start(start);
            socat.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            socat.BeginErrorReadLine();
            Helper.WaitFor(() => File.Exists(link), "the line " + link);
        }

        /// <summary>What the terminal logged of the requests it received.</summary>
        public string Received
        {
            get { lock (log) return log.ToString(); }
        }

        public void Dispose()
        {
            // SIGTERM, so that socat removes its link and the terminal sees the line close.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit(5000);
        }
    }

    /// <summary>
    /// Shows EcrMain on the test run's one UI thread, whose message loop starts again whenever a
    /// quit message ends it: the helper ends its run with Application.Exit, which disposes the form
    /// and posts a quit message, as it does in the program.
    /// </summary>
    sealed class Helper : IDisposable
    {
        public static readonly string StatusFile = Path.Combine(Path.GetDirectoryName(typeof(EcrMain).Assembly.Location), "psConnectorHelper.out");
        private static readonly Control uiThread = StartUiThread();
        private readonly ManualResetEvent exited = new ManualResetEvent(false);
        private EcrMain form;

        public Helper(params string[] args)
        {
            // A result left from an earlier run, which the helper removes as it starts.
            File.WriteAllText(StatusFile, "Status=OK");
            IAsyncResult shown = uiThread.BeginInvoke(new Action(() =>
            {
                form = new EcrMain(args);
                InitialState = form.WindowState;
                form.Disposed += (s, e) =>
                {
                    FinalOutput = Control("output").Text;
                    exited.Set();
                };
                form.Show();
            }));
            if (!shown.AsyncWaitHandle.WaitOne(30000)) throw new TimeoutException("The UI thread does not answer");
            uiThread.EndInvoke(shown);
        }

        private static Control StartUiThread()
        {
            Control marshal = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                marshal = new Control();
                IntPtr handle = marshal.Handle;
                // An error on the UI thread is logged, not shown in a dialog that would stop the run.
                Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
                ready.Set();
                while (true) Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return marshal;
        }

        public FormWindowState InitialState { get; private set; }

        /// <summary>The log as the window closed.</summary>
        public string FinalOutput { get; private set; }

        public string Output
        {
            get { return (string)form.Invoke(new Func<string>(() => Control("output").Text)); }
        }

        public void Do(Action<EcrMain> action)
        {
            form.Invoke(new Action(() => action(form)));
        }

        public Control Control(string name)
        {
            return (Control)typeof(EcrMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Click(string button)
        {
            Do(f => ((Button)Control(button)).PerformClick());
        }

        public void WaitForOutput(string text)
        {
            WaitFor(() => Output.Contains(text), "\"" + text + "\" in the log");
        }

        public bool Exited(int milliseconds)
        {
            return exited.WaitOne(milliseconds);
        }

        public void Dispose()
        {
            if (!Exited(0)) Application.Exit();
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            for (int i = 0; i < 300; i++)
            {
                if (condition()) return;
                Thread.Sleep(100);
            }
            throw new TimeoutException("Waited in vain for " + what);
        }
    }
}

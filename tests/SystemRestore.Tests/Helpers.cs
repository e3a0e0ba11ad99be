using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share static state (FormMain, SystemRestoreForm) and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemRestore.Tests
{
    /// <summary>
    /// A WINDOWS_NETWORK folder of its own for a test, with the local computer and a remote one in
    /// this user's domain.
    /// </summary>
    public sealed class Network : IDisposable
    {
        public const string Remote = "REMOTE1";
        public readonly string Root = Path.Combine(Path.GetTempPath(), "network-" + Guid.NewGuid().ToString("N"));

        private readonly string workingDirectory = Environment.CurrentDirectory;

        /// <summary>Also the working directory, where WakeOnLan keeps MACAddress.xml.</summary>
        public Network()
        {
            Directory.CreateDirectory(Computer(Environment.MachineName));
            Directory.CreateDirectory(Computer(Remote));
            Environment.SetEnvironmentVariable("WINDOWS_NETWORK", Root);
            Environment.CurrentDirectory = Root;
        }

        public string Computer(string name)
        {
            return Path.Combine(Root, Environment.UserDomainName, name);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Environment.CurrentDirectory = workingDirectory;
            Directory.Delete(Root, true);
        }
    }

    public static class UI
    {
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls an event handler or other method of the form, as its control would.</summary>
        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Runs the action while answering each message box that it shows, also one that a
        /// background worker shows, with the given answer, and returns their texts.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Respond(action, "MessageBoxForm", box =>
            {
                texts.Add(Get<string>(box, "msgbox_text"));
                box.DialogResult = answer;
            });
            return texts;
        }

        /// <summary>Runs the action and has respond close each modal form of that type that it shows.</summary>
        public static void Respond(Action action, string formType, Action<Form> respond)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formType && f.Visible && f.DialogResult == DialogResult.None).ToList())
                    respond(form);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Pumps this thread's messages until the form's background worker has completed.</summary>
        public static void Wait(object form, string worker)
        {
            System.ComponentModel.BackgroundWorker backgroundWorker = Get<System.ComponentModel.BackgroundWorker>(form, worker);
            for (DateTime end = DateTime.Now.AddSeconds(30); backgroundWorker.IsBusy && DateTime.Now < end; )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.False(backgroundWorker.IsBusy);
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using GARVATRA.Panels;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GARVATRA.Tests
{
    /// <summary>
    /// Builds the system and the main form as Program.Main does, runs each test on the one thread
    /// that owns the controls, and reaches the handlers the controls call.
    /// </summary>
    static class TestSystem
    {
        private const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static Thread ui_thread;

        public static void OnUiThread(Action test)
        {
            if (ui_thread == null)
            {
                ui_thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
                ui_thread.SetApartmentState(ApartmentState.STA);
                ui_thread.Start();
            }
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { test(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        // A new system for each test; the main form is built once, after the system.
        public static PRIDEVIO Start()
        {
            Program.system = new clsMainSystem();
            if (Program.main_form == null) Program.main_form = new PRIDEVIO();
            LogLines().Clear();
            return Program.main_form;
        }

        // A range named "R" on the given port holding the given targets, as the panels build it.
        public static clsRange Range(clsCOMPort port, params string[] targets)
        {
            Program.system.AddRange("R", true, true);
            clsRange range = Program.system.GetRangeByName("R");
            range.COMport = port;
            foreach (string t in targets)
            {
                string[] pair = t.Split('#');
                Program.system.AddTarget(int.Parse(pair[1]), clsTarget.GetTypeFromString(pair[0]));
                Program.system.MoveTargetToRange(pair[0], int.Parse(pair[1]), "R");
            }
            Program.main_form.UpdateRanges();
            Program.main_form.UpdateTargets();
            Program.main_form.UpdatePrograms();
            return range;
        }

        public static ListBox.ObjectCollection LogLines()
        {
            return Program.main_form.pnlLog.lstLog.Items;
        }

        public static bool Logged(string text)
        {
            return LogLines().Cast<string>().Any(line => line.Contains(text));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, ANY).GetValue(owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, ANY).SetValue(owner, value);
        }

        public static void Click(object owner, string handler, EventArgs args = null)
        {
            owner.GetType().GetMethod(handler, ANY).Invoke(owner, new object[] { owner, args ?? EventArgs.Empty });
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, ANY).Invoke(owner, args);
        }

        // Message boxes shown while the action runs are answered at once; their texts are returned.
        public static List<string> MessageBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add(Field<string>(box, "msgbox_text"));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static string WriteFile(string text, string extension = ".pridevio")
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + extension);
            File.WriteAllText(path, text);
            return path;
        }
    }

    /// <summary>
    /// A target port that records what the program sends instead of writing it, and hands reply
    /// bytes to the receive path as the serial port's DataReceived would.
    /// </summary>
    class CapturePort : clsTargetCOMPort
    {
        public List<byte[]> Sent = new List<byte[]>();

        public CapturePort(string name = "/dev/ttyGARVATRA_CAPTURE") : base(name) { }

        // Takes GetLen() bytes as SerialPort.Write(data, 0, len) does, throwing past the data.
        public override void SendPacket(clsPacket pkt)
        {
            byte[] data = pkt.GetByteArray();
            byte[] sent = new byte[pkt.GetLen()];
            Array.Copy(data, sent, sent.Length);
            Sent.Add(sent);
        }

        public void Receive(params byte[] bytes)
        {
            foreach (byte b in bytes) RxStateMachine(b);
        }

        public string SentText => string.Join(" ", Sent.Select(p => BitConverter.ToString(p)));
    }
}

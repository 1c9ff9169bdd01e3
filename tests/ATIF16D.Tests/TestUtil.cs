using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UnitedUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ATIF16D.Tests
{
    /// <summary>
    /// Drives the program as a user and the jig would: login, answers of the jig, modal windows
    /// </summary>
    static class TestUtil
    {
        /// <summary>
        /// Without Static, only instance fields and handlers can be reached.
        /// </summary>
        const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Logs in at a level through FormLogin, as the program starts</summary>
        public static FormMain Login(Define.LoginIds level)
        {
            // Queued data left over from an earlier test would otherwise be parsed into this one.
            lock (Define.RecvDataQue) Define.RecvDataQue.Clear();
            lock (Define.RpkQue) Define.RpkQue.Clear();
            Define.SelectedChip = 0;
            Define.FrmLogin = new FormLogin();
            Define.FrmLogin.Show();
            Get<ComboBox>(Define.FrmLogin, "cbbLoginId").SelectedItem = level;
            Get<Button>(Define.FrmLogin, "btnLogin").PerformClick();
            Application.DoEvents();
            return Define.FrmMain;
        }

        /// <summary>Logs out (FormMain closes, the login window shows again) and closes the login window</summary>
        public static void Logout(FormMain frm)
        {
            Call(frm, "FM_Logout_Click", null, EventArgs.Empty);
            Define.FrmLogin.Close();
            Application.DoEvents();
        }

        public static T Get<T>(object obj, string field)
        {
            // An unknown field name makes GetField return null, which ends in a
            // NullReferenceException.
            return (T)obj.GetType().GetField(field, ANY).GetValue(obj);
        }

        public static object Call(object obj, string method, params object[] args)
        {
            foreach (MethodInfo _m in obj.GetType().GetMethods(ANY))
            {
                // Only the name and the argument count are matched. The first overload that fits
                // is used.
                if (_m.Name == method && _m.GetParameters().Length == args.Length)
                    return _m.Invoke(obj, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>Waits, pumping the window messages, until cond holds</summary>
        public static void Until(Func<bool> cond)
        {
            // After 5 seconds the assert fails the test instead of letting it hang.
            DateTime _end = DateTime.Now.AddSeconds(5);
            while (cond() == false)
            {
                Assert.True(DateTime.Now < _end, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Feeds jig answers into Define.RecvDataQue as serialPort_DataReceived does (under its lock), waits until
        /// ReceiveThread has parsed them (an HW echo follows them), then runs one tick of tmrPacketProc as while connected
        /// </summary>
        public static void Answer(FormMain frm, params string[] answers)
        {
            foreach (string _a in answers)
                lock (Define.RecvDataQue) Define.RecvDataQue.Enqueue(_a);
            // The answers are parsed in order, so once this echo reaches RpkQue, every answer
            // before it has been parsed.
            lock (Define.RecvDataQue) Define.RecvDataQue.Enqueue("$HW00#");
            Until(() => { lock (Define.RpkQue) return Array.Exists(Define.RpkQue.ToArray(), _p => _p.Kind == Packet.Kinds.HwSetRelayStatus); });
            if (frm != null) Tick(frm);
            // The echo and anything the tick left behind must not reach the next Answer.
            lock (Define.RpkQue) Define.RpkQue.Clear();
        }

        /// <summary>One tick of tmrPacketProc; the timer, which the tick enables again, stays off</summary>
        public static void Tick(FormMain frm)
        {
            Call(frm, "tmrPacketProc_Tick", null, EventArgs.Empty);
            // The tick enables the timer again. Left on, it would fire during a later DoEvents.
            Get<System.Windows.Forms.Timer>(frm, "tmrPacketProc").Enabled = false;
        }

        /// <summary>
        /// Runs start; each modal window it opens is handed to act, then closed. Returns their captions.
        /// </summary>
        public static List<string> Modal(Action start, Action<Form> act = null)
        {
            List<string> _captions = new List<string>();
            List<Form> _done = new List<Form>();
            // A Forms timer ticks on the UI thread, which the modal window's own loop keeps
            // pumping while start blocks.
            System.Windows.Forms.Timer _tmr = new System.Windows.Forms.Timer { Interval = 50 };
            _tmr.Tick += (s, e) =>
            {
                foreach (Form _f in Application.OpenForms)
                {
                    // A closed form can still be listed on the next tick, so _done stops it from
                    // being handled twice.
                    if (_f.Modal == false || _f.Visible == false || _done.Contains(_f)) continue;
                    _done.Add(_f);
                    _captions.Add(_f.Text);
                    if (act != null) act(_f);
                    // act may already have closed the form.
                    if (_f.Visible) _f.Close();
                    // Closing changes OpenForms, so only one form is handled per tick.
                    break;
                }
            };
            _tmr.Start();
            try { start(); }
            finally { _tmr.Dispose(); }
            return _captions;
        }
    }
}

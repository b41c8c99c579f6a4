/*
 * Runs the notice assembly's entry point inside this AppDomain with a fixed device list and
 * records any form that opens. Separately, it sends hand-built WM_COPYDATA messages straight into
 * a form's window procedure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Cytelor.Assistant.Notice;
using Xunit;

namespace Tests
{
    public class NoticeTests
    {
        static void Start(params string[] args)
        {
            // Only USB001 and USB002 count as connected phones.
            Environment.SetEnvironmentVariable("NT_MOBILE_DEVICES", "USB001,USB002");
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(FormConnectNotice).Assembly.Location, args);
        }

        [Fact]
        public void StartWithAConnectedIdShowsTheNoticeAtTheBottomRightAndOtherwiseNone()
        {
            var shown = new List<string>();
            // Idle fires once the message loop is running; closing the form there ends
            // Application.Run, so ExecuteAssembly can return.
            EventHandler close = (sender, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    Form form = Application.OpenForms[0];
                    Rectangle area = Screen.PrimaryScreen.WorkingArea;
                    bool bottomRight = form.Location == new Point(area.Right - form.Width, area.Bottom - form.Height);
                    shown.Add(form.Text + "|" + form.Controls[0].Text + "|" + bottomRight);
                    form.Close();
                }
            };
            Application.Idle += close;
            try
            {
                // USB002 is listed and opens a form; USB009 is not listed and no argument is given
                // after it, so neither of the later runs adds an entry.
                Start("USB002");
                Start("USB009");
                Start();
            }
            finally
            {
                // The handler is removed so that later tests on this thread don't close their
                // forms.
                Application.Idle -= close;
            }
            Assert.Equal(new[] { "奶糖游戏手机连接提示|手机已连接：USB002|True" }, shown);
        }

        [Fact]
        public void TheNoticeShowsTheIdOfACopyDataMessageTaggedOneHundred()
        {
            using (var form = new FormConnectNotice("USB001"))
            {
                Send(form, 7, "USB003");
                Assert.Contains("USB001", form.Controls[0].Text);
                Send(form, 100, "USB002");
                Assert.Contains("USB002", form.Controls[0].Text);
            }
        }

        static void Send(FormConnectNotice form, int tag, string connId)
        {
            // cbData counts the characters plus a terminating null.
            var data = new COPYDATASTRUCT { dwData = (IntPtr)tag, lpData = connId, cbData = connId.Length + 1 };
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, lParam, false);
            // 0x004A is the value of WM_COPYDATA.
            var message = Message.Create(form.Handle, 0x004A, IntPtr.Zero, lParam);
            // OnMessage runs the form's WndProc at once, without going through the message queue.
            form.WindowTarget.OnMessage(ref message);
            // DestroyStructure frees the string memory that StructureToPtr allocated, before
            // FreeHGlobal releases the block itself.
            Marshal.DestroyStructure(lParam, typeof(COPYDATASTRUCT));
            Marshal.FreeHGlobal(lParam);
        }
    }
}

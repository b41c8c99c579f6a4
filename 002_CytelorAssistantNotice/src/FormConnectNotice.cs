/*
 * Shows a fixed-size window whose centred label names a phone connection id. The id comes first
 * from the constructor and can later be replaced by a WM_COPYDATA message sent to this window,
 * which lets another instance pass its id to the window already open.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Cytelor.Assistant.Notice
{
    /// <summary>
    /// 手机连接提示窗口：显示已连接手机的connID，第2个实例以WM_COPYDATA发来的connID也显示在此
    /// </summary>
    public class FormConnectNotice : Form
    {
        private Label labelNotice = new Label();

        public FormConnectNotice(string connId)
        {
            Text = "奶糖游戏手机连接提示";   //SendMsgToWindow按此标题查找窗口
            StartPosition = FormStartPosition.Manual;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Size = new Size(300, 120);
            labelNotice.Dock = DockStyle.Fill;
            labelNotice.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(labelNotice);
            ShowConnId(connId);
        }

        private void ShowConnId(string connId)
        {
            labelNotice.Text = "手机已连接：" + connId;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Program.WM_COPYDATA)
            {
                // LParam of a WM_COPYDATA message points to the sender's COPYDATASTRUCT, so it is
                // copied into a managed struct before its fields are read.
                var cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                // Only tag 100 updates the label; a message tagged 7, for example, leaves the
                // earlier id showing.
                if (cds.dwData == (IntPtr)100)
                {
                    ShowConnId(cds.lpData);
                }
            }
            base.WndProc(ref m);
        }
    }
}

/*
 * Shows a connection notice form for the id passed as the first argument, placed in the
 * bottom-right corner of the primary screen. A named mutex decides which launch owns the form.
 * Main first exits on missing arguments or when Mobile.CreateEquipment rejects the id, then tries
 * to create the mutex. The process that creates it runs the form. Any later launch finds the
 * running form by its title and hands over its id in a WM_COPYDATA message.
 */
using System;
using System.Windows.Forms;
using Nt.Mobile;
using System.Threading;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Cytelor.Assistant.Notice
{
    static class Program
    {
        //定义copydata常数值
        internal const int WM_COPYDATA = 0x004A;
        //创建一个互斥量，此互斥量是实现open form的关键 
        static Mutex mutex;

        //该dll函数的功能是查找到想要的窗口，其中的参数是窗口名称，在提示窗口的Text属性中可以设置窗口的名称
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        //该dll函数的功能是向创建好的窗体中传递消息，SendMessage(c, WM_COPYDATA, 0 , ref cds1);
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);



        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            #region 系统初始化 

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // With no arguments the process exits before any mutex or window is created.
            if (args.Length == 0)         //当调用参数为空时
            {
                return;
            }
            
            //验证connID是否存在
            if (!Mobile.CreateEquipment(args[0]))
            {
                // Only ids accepted by Mobile.CreateEquipment reach the single-instance check.
                return;
            }
            #endregion

            //检测应用程序是否已经打开 
            //Start第1个实例
            if (args != null && args.Length > 0)
            {
                // Only the process that created the named mutex gets true; a second launch
                // forwards its id instead of opening another form.
                if (CreateMutex())
                {
                    var newNoticeForm = new FormConnectNotice(args[0]);

                    //将窗口放置于右下角  
                    Size resolution = Screen.PrimaryScreen.WorkingArea.Size;
                    // Offsets come from the working area's size, so a 1920x1040 area and a 300x120
                    // form give the location (1620, 920).
                    int x = resolution.Width - newNoticeForm.Width;
                    int y = Screen.PrimaryScreen.WorkingArea.Size.Height - newNoticeForm.Height;
                    newNoticeForm.Location = new Point(x, y);
                    Application.Run(newNoticeForm);
                    // Application.Run returns only after the form closes, so the mutex handle is
                    // closed then and a later launch can become the first instance.
                    ReleaseMutex();
                }
                else
                {
                    SendMsgToWindow(args[0]);
                }
            }
            else     //第1个实例调用参数为空 
            {
                if (CreateMutex())
                {
                    var newNoticeForm = new FormConnectNotice("");
                    Application.Run(newNoticeForm);
                    ReleaseMutex();
                }
                else  //参数为空：实现第2个实例向第1个实例转移消息 
                {
                    //作用：主要是给第1个实例发一个消息，然后退出第2个实例的进程 
                    SendMsgToWindow(""); //发送给你需要消息的窗体;
                    Application.Exit();
                }
            }
        }
        //向窗口发送数据的方法
        public static void SendMsgToWindow(string dataUsbId)
        {
            // FindWindow matches the exact window title; if no window has it, the id is dropped
            // silently.
            IntPtr noticeWindow = FindWindow(null, "奶糖游戏手机连接提示"); //按窗口标题找到需要接受消息的窗体
            if (noticeWindow == IntPtr.Zero)
            {
                return;
            }

            // Encoding.Default yields system ANSI bytes, matching the LPStr marshalling of lpData;
            // cbData adds one byte for the terminating null.
            byte[] sarr = System.Text.Encoding.Default.GetBytes(dataUsbId);
            int len = sarr.Length;

            COPYDATASTRUCT cds1 = new COPYDATASTRUCT();
            // The value 100 lets the receiving window tell this message apart from other
            // WM_COPYDATA messages.
            cds1.dwData = (IntPtr)100;  //它的作用是作为参数传递给目标窗口，以区分不同的消息。  
            cds1.lpData = dataUsbId;  //lpData:它是需要发送的字符串;   
            cds1.cbData = len + 1;       //cbData数据大小 
            SendMessage(noticeWindow, WM_COPYDATA, 0, ref cds1);
        }

        //创建互斥锁
        public static bool CreateMutex()
        {
            bool ret = false;
            // Every process of the same entry assembly uses the same mutex name; ret is true only
            // when this call created the mutex and took initial ownership.
            mutex = new Mutex(true, System.Reflection.Assembly.GetEntryAssembly().FullName, out ret);
            return ret;
        }

        //释放互斥锁
        public static void ReleaseMutex()
        {
            if (mutex != null)
            {
                mutex.Close();
            }
        }

    }

    //定义和WM_COPYDATA相关的结构
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}

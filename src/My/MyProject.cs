// VB's My project class, which the VB compiler generates for a Windows Forms program and this one
// lacked: the start (MyApplication.Main runs Form1) and what Form1 calls of it,
// Application.Info.DirectoryPath and Computer.Clipboard.
using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace ProxyChecker.My
{
    internal static class MyProject
    {
        internal static MyApplication Application { get; } = new MyApplication();

        internal static Computer Computer { get; } = new Computer();
    }

    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }
    }
}

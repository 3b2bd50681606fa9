using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;

namespace App
{
    internal class ShellLauncher
    {
        public const int SeeMaskInvokeIdList = 12;

        public const int SeeMaskNoCloseProcess = 64;

        public const int SeeMaskFlagNoUi = 1024;

        [DllImport("shell32.dll", EntryPoint = "ShellExecuteEx", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        public static extern int ShellExecuteEx(ShellLauncher.ShellExecuteInfo info);

        public ShellLauncher(string fileName, IntPtr ownerWindow)
        {
            ShellLauncher.ShellExecuteInfo info = new ShellLauncher.ShellExecuteInfo();
            // The shell checks this size against the record it expects, so it must come from the
            // marshalled layout.
            info.Size = Marshal.SizeOf(info);
            // SeeMaskFlagNoUi keeps the shell from showing error dialogs.
            info.Mask = SeeMaskInvokeIdList | SeeMaskNoCloseProcess | SeeMaskFlagNoUi;
            info.OwnerWindow = ownerWindow;
            info.Verb = App.About.StringTable.ReadString(22646);
            info.File = fileName;
            info.Parameters = App.About.StringTable.ReadString(22667);
            info.Directory = App.About.StringTable.ReadString(22667);
            info.ShowCommand = 0;
            info.InstanceHandle = IntPtr.Zero;
            info.IdList = IntPtr.Zero;
            try
            {
                ShellLauncher.ShellExecuteEx(info);
            }
            catch (DllNotFoundException)
            {
                // Without the Windows shell (Mono on Linux) the file goes to the desktop's
                // default program.
                System.Diagnostics.Process.Start(fileName);
            }
        }

        /// <summary>
        /// Fields are passed in declared order to shell32, so reordering or retyping them breaks
        /// the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class ShellExecuteInfo
        {
            public int Size;
            public int Mask;
            public IntPtr OwnerWindow;
            
            [MarshalAs(UnmanagedType.LPWStr)]
            public string Verb;
            
            [MarshalAs(UnmanagedType.LPWStr)]
            public string File;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string Parameters;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string Directory;
            
            public int ShowCommand;
            public IntPtr InstanceHandle;
            public IntPtr IdList;
            public string ClassName;
            public IntPtr ClassKey;
            public int HotKey;
            public IntPtr Icon;
            public IntPtr ProcessHandle;
        }
    }
}

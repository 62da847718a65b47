using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GPLX.Tests.Infrastructure
{
    /// <summary>
    /// The screens read their appSettings (011's appConfig) from the .config of the running executable, which
    /// in a test run is the test host's. For the steps given, Application.ExecutablePath (Mono: the process's
    /// first argument) is the start's GPLX.Start.exe beside the tests, so they read its App.config as when
    /// the program runs them.
    /// </summary>
    internal static class ProgramExe
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, IntPtr[] argv);

        public static void Run(Action steps)
        {
            string[] host = Environment.GetCommandLineArgs();
            string[] program = (string[])host.Clone();
            program[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GPLX.Start.exe");
            Set(program);
            try { steps(); }
            finally { Set(host); }
        }

        private static void Set(string[] args)
        {
            IntPtr[] argv = Array.ConvertAll(args, Marshal.StringToHGlobalAnsi);
            try { mono_runtime_set_main_args(argv.Length, argv); }
            finally { Array.ForEach(argv, Marshal.FreeHGlobal); }
        }
    }
}

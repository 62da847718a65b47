using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GPLX.Tests.Infrastructure
{
    /// <summary>
    /// Mono's file dialog opens in the folder it showed last, which a test may since have removed (the dialog then
    /// refuses every name with a message box) or which may hold images (it then makes thumbnails on a thread that
    /// fails once the dialog has closed, and the test host with it). Before a test types its file's full name, the
    /// dialog is moved to an empty folder of the tests'.
    /// </summary>
    internal static class MonoFileDialog
    {
        public static void ToEmptyFolder(FileDialog dialog)
        {
            ToEmptyFolder((Control)typeof(FileDialog).GetField("mwfFileView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog));
        }

        /// <summary>The dialog's file view (MWFFileView).</summary>
        public static void ToEmptyFolder(Control view)
        {
            string empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gplx-tests-dialog")).FullName;
            view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, empty });
        }
    }
}

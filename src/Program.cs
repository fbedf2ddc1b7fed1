using System;
using System.Windows.Forms;

namespace MelmeLix
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            // Mono learns the form's thread when its handle is made, so it is made before Load starts the status thread.
            IntPtr handle = form.Handle;
            Application.Run(form);
        }
    }
}

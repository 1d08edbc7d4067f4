// Stand-in for the installed program (last MCleaner.exe): a plain window that shows its own
// path until it is closed, so that the finished page's Launch can be seen to start it.
using System;
using System.Reflection;
using System.Windows.Forms;
namespace Setup
{
    static class last_MCleaner
    {
        [STAThread]
        static void Main()
        {
            Form window = new Form();
            window.Text = "last MCleaner";
            window.Controls.Add(new Label { Text = Assembly.GetEntryAssembly().Location, Dock = DockStyle.Fill });
            Application.Run(window);
        }
    }
}

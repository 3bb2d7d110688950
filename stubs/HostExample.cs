// Host example: does the host program's part in starting the plug-in, and no more.
// Usage: RealEstateAm.exe CODE ID
using System;
using System.Windows.Forms;

namespace Obsalin
{
    internal static class HostExample
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var account = new Account { Code = args[0], Id = int.Parse(args[1]) };
            IPlugin2 plugin = new AppPlugin(account, new Form { Text = "Menu" });
            plugin.Start().GetAwaiter().GetResult();
            var window = plugin.PluginForm();
            window.Text = plugin.Name();
            window.FormClosed += (sender, e) => plugin.Stop();
            Application.Run(window);
        }
    }
}

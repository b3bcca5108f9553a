using System;
using System.Threading;
using System.Windows.Forms;
using CommonVariables;
using StockManager;

namespace StockManagerHost
{
    /// <summary>
    /// Does the host program's part: loads the module, shows its form holder in a window with a
    /// menu item for the module, and starts its start function.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Thread.CurrentThread.CurrentCulture = EnvironmentVars.getCultureInfo();
            Application.EnableVisualStyles();
            StockManagerModule module = new StockManagerModule();
            module.loadModule();

            Form window = new Form();
            window.Text = module.ModuleName + " - " + module.Description;
            window.ClientSize = new System.Drawing.Size(1000, 720);
            window.Menu = new MainMenu();
            window.Menu.MenuItems.Add(new MenuItem(module.ModuleName, delegate { module.activeWithFunction(module.StartFunctionID); }, module.ShortCutKey));
            module.FormSpaceHolder.Dock = DockStyle.Fill;
            window.Controls.Add(module.FormSpaceHolder);
            module.activeWithFunction(module.StartFunctionID);
            Application.Run(window);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PointlessResistanceInterface;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads every plugin found in the DLLs of the folder into m_Plugins and gives each an
        /// entry in the "Plugin" menu that runs it. A DLL that cannot be loaded is reported and
        /// skipped.
        /// </summary>
        private void LoadPlugins(string sPath)
        {
            m_Plugins = new List<IPlugin>();
            DirectoryInfo diPlugins = new DirectoryInfo(sPath);
            if (!diPlugins.Exists)
            {
                return;
            }

            foreach (FileInfo fiPlugin in diPlugins.GetFiles("*.dll"))
            {
                try
                {
                    foreach (Type tPlugin in Assembly.LoadFrom(fiPlugin.FullName).GetExportedTypes())
                    {
                        if (typeof(IPlugin).IsAssignableFrom(tPlugin))
                        {
                            IPlugin plugin = (IPlugin)Activator.CreateInstance(tPlugin);
                            m_Plugins.Add(plugin);

                            ToolStripMenuItem tsmiRun = new ToolStripMenuItem(plugin.GetName());
                            tsmiRun.ToolTipText = plugin.GetToolTip();
                            tsmiRun.Click += new EventHandler(plugin.Run_Event);
                            tsmiPlugin.DropDownItems.Add(tsmiRun);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(fiPlugin.Name + ": " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}

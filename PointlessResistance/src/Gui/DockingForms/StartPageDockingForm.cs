/*
 * Lists the loaded plugins in a two-column details view, one row per plugin with its tooltip, and
 * keeps each plugin object in its row's Tag; activating a row raises OpenNewPlugin with that
 * plugin and leaves the opening to whoever subscribed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PointlessResistanceInterface;

using WeifenLuo.WinFormsUI.Docking;

namespace PointlessResistance.Gui.DockingForms
{
  public delegate void OpenNewPluginHandler (IPlugin plugin);

  /// <summary>
  /// The start page: lists the loaded plugins; a double click (or Enter) on one opens it.
  /// </summary>
  public class StartPageDockingForm : DockContent
  {
    public event OpenNewPluginHandler OpenNewPlugin;

    private ListView m_PluginList;

    public StartPageDockingForm (List<IPlugin> plugins)
    {
      Text = "Start Page";

      m_PluginList = new ListView ();
      m_PluginList.Dock = DockStyle.Fill;
      m_PluginList.View = View.Details;
      m_PluginList.FullRowSelect = true;
      m_PluginList.MultiSelect = false;
      m_PluginList.ShowItemToolTips = true;
      m_PluginList.Columns.Add ("Plugin", 200);
      m_PluginList.Columns.Add ("Info", 400);
      m_PluginList.ItemActivate += new EventHandler (m_PluginList_ItemActivate);

      foreach (IPlugin plugin in plugins)
      {
        // '&' marks a mnemonic in menus; the list shows the plain name
        ListViewItem item = new ListViewItem (new String[] { plugin.GetName ().Replace ("&", ""), plugin.GetInfo () });
        item.ToolTipText = plugin.GetToolTip ();
        // m_PluginList_ItemActivate casts the Tag of the selected row back to IPlugin, so each row
        // must carry its plugin here.
        item.Tag = plugin;
        m_PluginList.Items.Add (item);
      }

      Controls.Add (m_PluginList);
    }

    private void m_PluginList_ItemActivate (object sender, EventArgs e)
    {
      // MultiSelect is off, so index 0 is the one selected row; with no selection or no subscriber
      // the activation does nothing.
      if (m_PluginList.SelectedItems.Count > 0 && OpenNewPlugin != null)
        OpenNewPlugin ((IPlugin)m_PluginList.SelectedItems[0].Tag);
    }
  }
}

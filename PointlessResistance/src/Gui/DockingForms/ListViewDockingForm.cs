using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PointlessResistanceInterface;

using WeifenLuo.WinFormsUI.Docking;

namespace PointlessResistance.Gui.DockingForms
{
  /// <summary>
  /// The result list: shows the columns and rows of the current plugin.
  /// </summary>
  public class ListViewDockingForm : DockContent
  {
    private ListView m_ResultList;

    public IPlugin CurrentPlugin { get; set; }

    public ListViewDockingForm ()
    {
      Text = "Results";
      // the main window shows and hides the list as the active document changes
      HideOnClose = true;

      m_ResultList = new ListView ();
      m_ResultList.Dock = DockStyle.Fill;
      m_ResultList.View = View.Details;
      m_ResultList.FullRowSelect = true;
      Controls.Add (m_ResultList);
    }

    public void Columns ()
    {
      m_ResultList.Columns.Clear ();
      foreach (String column in CurrentPlugin.GetColumns ())
        m_ResultList.Columns.Add (column, 100);
    }

    public void ClearItems ()
    {
      m_ResultList.Items.Clear ();
    }

    public void AddItems ()
    {
      m_ResultList.BeginUpdate ();
      foreach (String[] row in CurrentPlugin.GetItems ())
        m_ResultList.Items.Add (new ListViewItem (row));
      m_ResultList.EndUpdate ();
    }

    /// <summary>
    /// The list as text lines for printing: the column names, a rule and one line a row, in
    /// columns as wide as their longest text. Null when there is no row to print.
    /// </summary>
    public List<String> GetPrintingLines (bool selectedOnly)
    {
      List<ListViewItem> rows = new List<ListViewItem> ();
      foreach (ListViewItem item in m_ResultList.Items)
        if (!selectedOnly || item.Selected)
          rows.Add (item);

      if (rows.Count == 0)
        return null;

      int[] widths = new int[m_ResultList.Columns.Count];
      for (int i = 0; i < widths.Length; i++)
      {
        widths[i] = m_ResultList.Columns[i].Text.Length;
        foreach (ListViewItem row in rows)
          if (i < row.SubItems.Count)
            widths[i] = Math.Max (widths[i], row.SubItems[i].Text.Length);
      }

      List<String> lines = new List<String> ();
      String header = "";
      for (int i = 0; i < widths.Length; i++)
        header += "| " + m_ResultList.Columns[i].Text.PadRight (widths[i]) + " ";
      lines.Add (header + "|");
      lines.Add ("".PadRight (header.Length + 1, '-'));
      foreach (ListViewItem row in rows)
      {
        String line = "";
        for (int i = 0; i < widths.Length; i++)
          line += "| " + (i < row.SubItems.Count ? row.SubItems[i].Text : "").PadLeft (widths[i]) + " ";
        lines.Add (line + "|");
      }
      return lines;
    }
  }
}

using System;
using System.Collections.Generic;

namespace PointlessResistanceInterface
{
    /// <summary>
    /// What a plugin can ask its host for through GetObject.
    /// </summary>
    public enum ObjectEnum
    {
        SHOW_RESISTORS,
        DECIMAL_SEPERATOR,
        RESISTORS
    }

    public enum PluginReturn
    {
        Ok
    }

    public delegate object GetObjectHandler(ObjectEnum objEnum);
    public delegate void UpdateHandler();
    public delegate void StatusHandler(string status);

    /// <summary>
    /// A plugin of the program, loaded from the plugin folder. A plugin that is also a
    /// DockContent is opened as a document of the main window.
    /// </summary>
    public interface IPlugin
    {
        string GetName();
        string GetInfo();
        string GetToolTip();
        PluginReturn Run();
        void Run_Event(object objSender, EventArgs e);

        // true when the host shows the columns and rows below in its result list
        bool UseResultList { get; }
        List<string> GetColumns();
        List<string[]> GetItems();

        event GetObjectHandler GetObject;
        event UpdateHandler UpdateListViewColumns;
        event UpdateHandler UpdateListViewElements;
        event StatusHandler UpdateStatus;
    }
}

namespace PR_Interface
{
    public enum CommandLineArguments
    {
        CheckUpdate
    }
}

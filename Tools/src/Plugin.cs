using System;
using System.Collections.Generic;

namespace Tools
{
    public class Plugin : PointlessResistanceInterface.IPlugin 
    {
        // constructor
        public Plugin()
        { }

        // return the name
        public string GetName()
        {
            return Resource.sPluginName; 
        }

        // return the info
        public string GetInfo()
        {
            return Resource.sPluginInfo;
        }

        // return an ToolTip
        public string GetToolTip()
        {
            return Resource.sPluginToolTip;
        }

        // fuction that do the job
        public PointlessResistanceInterface.PluginReturn Run()
        {
            // Each call opens a new independent window without waiting for it to close, so Ok is
            // returned right away.
            new Main().Show();
            return PointlessResistanceInterface.PluginReturn.Ok;
        }

        // event function that do the job
        public void Run_Event(object objSender, EventArgs e)
        {
            // Lets the host wire this plug-in straight to an event such as a menu click.
            Run();
        }

        // the voltage divider has its own window and no rows for the host's result list
        public bool UseResultList { get { return false; } }
        public List<string> GetColumns() { return null; }
        public List<string[]> GetItems() { return null; }

        public event PointlessResistanceInterface.GetObjectHandler GetObject;
        public event PointlessResistanceInterface.UpdateHandler UpdateListViewColumns;
        public event PointlessResistanceInterface.UpdateHandler UpdateListViewElements;
        public event PointlessResistanceInterface.StatusHandler UpdateStatus;
    }
}

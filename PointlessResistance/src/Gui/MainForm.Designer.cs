namespace PointlessResistance.Gui
{
  partial class MainForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent ()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (MainForm));
      WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin ();
      WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin ();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient ();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient ();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin ();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient ();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient ();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient ();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient ();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient ();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient ();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient ();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient ();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient ();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient ();
      this.m_MainStatus = new System.Windows.Forms.StatusStrip ();
      this.m_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel ();
      this.m_MainMenu = new System.Windows.Forms.MenuStrip ();
      this.m_FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator ();
      this.m_CloseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_ExtrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_ShowERangeTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator ();
      this.m_CheckForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_MainHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_BugFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
      this.m_PrintDocument = new System.Drawing.Printing.PrintDocument ();
      this.m_PrintDialog = new System.Windows.Forms.PrintDialog ();
      this.m_MainDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel ();
      this.m_MainStatus.SuspendLayout ();
      this.m_MainMenu.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // m_MainStatus
      // 
      resources.ApplyResources (this.m_MainStatus, "m_MainStatus");
      this.m_MainStatus.BackColor = System.Drawing.SystemColors.ControlLight;
      this.m_MainStatus.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.m_StatusLabel});
      this.m_MainStatus.Name = "m_MainStatus";
      // 
      // m_StatusLabel
      // 
      resources.ApplyResources (this.m_StatusLabel, "m_StatusLabel");
      this.m_StatusLabel.Name = "m_StatusLabel";
      // 
      // m_MainMenu
      // 
      resources.ApplyResources (this.m_MainMenu, "m_MainMenu");
      this.m_MainMenu.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.m_MainMenu.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.m_FileToolStripMenuItem,
            this.m_ExtrasToolStripMenuItem,
            this.m_MainHelpToolStripMenuItem});
      this.m_MainMenu.Name = "m_MainMenu";
      // 
      // m_FileToolStripMenuItem
      // 
      resources.ApplyResources (this.m_FileToolStripMenuItem, "m_FileToolStripMenuItem");
      this.m_FileToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.m_PrintToolStripMenuItem,
            this.toolStripSeparator8,
            this.m_CloseToolStripMenuItem1});
      this.m_FileToolStripMenuItem.Name = "m_FileToolStripMenuItem";
      // 
      // m_PrintToolStripMenuItem
      // 
      resources.ApplyResources (this.m_PrintToolStripMenuItem, "m_PrintToolStripMenuItem");
      this.m_PrintToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.printer;
      this.m_PrintToolStripMenuItem.Name = "m_PrintToolStripMenuItem";
      this.m_PrintToolStripMenuItem.Click += new System.EventHandler (this.m_PrintToolStripMenuItem_Click);
      // 
      // toolStripSeparator8
      // 
      resources.ApplyResources (this.toolStripSeparator8, "toolStripSeparator8");
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      // 
      // m_CloseToolStripMenuItem1
      // 
      resources.ApplyResources (this.m_CloseToolStripMenuItem1, "m_CloseToolStripMenuItem1");
      this.m_CloseToolStripMenuItem1.Image = global::PointlessResistance.Properties.Resources.cross;
      this.m_CloseToolStripMenuItem1.Name = "m_CloseToolStripMenuItem1";
      this.m_CloseToolStripMenuItem1.Click += new System.EventHandler (this.m_CloseToolStripMenuItem_Click);
      // 
      // m_ExtrasToolStripMenuItem
      // 
      resources.ApplyResources (this.m_ExtrasToolStripMenuItem, "m_ExtrasToolStripMenuItem");
      this.m_ExtrasToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.m_OptionsToolStripMenuItem,
            this.m_ShowERangeTableToolStripMenuItem,
            this.toolStripSeparator1,
            this.m_CheckForUpdatesToolStripMenuItem});
      this.m_ExtrasToolStripMenuItem.Name = "m_ExtrasToolStripMenuItem";
      // 
      // m_OptionsToolStripMenuItem
      // 
      resources.ApplyResources (this.m_OptionsToolStripMenuItem, "m_OptionsToolStripMenuItem");
      this.m_OptionsToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.application_form;
      this.m_OptionsToolStripMenuItem.Name = "m_OptionsToolStripMenuItem";
      this.m_OptionsToolStripMenuItem.Click += new System.EventHandler (this.m_OptionsToolStripMenuItem_Click);
      // 
      // m_ShowERangeTableToolStripMenuItem
      // 
      resources.ApplyResources (this.m_ShowERangeTableToolStripMenuItem, "m_ShowERangeTableToolStripMenuItem");
      this.m_ShowERangeTableToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.application_form_magnify;
      this.m_ShowERangeTableToolStripMenuItem.Name = "m_ShowERangeTableToolStripMenuItem";
      this.m_ShowERangeTableToolStripMenuItem.Click += new System.EventHandler (this.m_ShowERangeTableToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      resources.ApplyResources (this.toolStripSeparator1, "toolStripSeparator1");
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      // 
      // m_CheckForUpdatesToolStripMenuItem
      // 
      resources.ApplyResources (this.m_CheckForUpdatesToolStripMenuItem, "m_CheckForUpdatesToolStripMenuItem");
      this.m_CheckForUpdatesToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.world_go;
      this.m_CheckForUpdatesToolStripMenuItem.Name = "m_CheckForUpdatesToolStripMenuItem";
      this.m_CheckForUpdatesToolStripMenuItem.Click += new System.EventHandler (this.ShowUpdateForm);
      // 
      // m_MainHelpToolStripMenuItem
      // 
      resources.ApplyResources (this.m_MainHelpToolStripMenuItem, "m_MainHelpToolStripMenuItem");
      this.m_MainHelpToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.m_HelpToolStripMenuItem,
            this.m_BugFeatureToolStripMenuItem,
            this.m_AboutToolStripMenuItem});
      this.m_MainHelpToolStripMenuItem.Name = "m_MainHelpToolStripMenuItem";
      // 
      // m_HelpToolStripMenuItem
      // 
      resources.ApplyResources (this.m_HelpToolStripMenuItem, "m_HelpToolStripMenuItem");
      this.m_HelpToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.help;
      this.m_HelpToolStripMenuItem.Name = "m_HelpToolStripMenuItem";
      this.m_HelpToolStripMenuItem.Click += new System.EventHandler (this.m_HelpToolStripMenuItem_Click);
      // 
      // m_BugFeatureToolStripMenuItem
      // 
      resources.ApplyResources (this.m_BugFeatureToolStripMenuItem, "m_BugFeatureToolStripMenuItem");
      this.m_BugFeatureToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.ant_32;
      this.m_BugFeatureToolStripMenuItem.Name = "m_BugFeatureToolStripMenuItem";
      this.m_BugFeatureToolStripMenuItem.Click += new System.EventHandler (this.m_BugFeatureToolStripMenuItem_Click);
      // 
      // m_AboutToolStripMenuItem
      // 
      resources.ApplyResources (this.m_AboutToolStripMenuItem, "m_AboutToolStripMenuItem");
      this.m_AboutToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.information;
      this.m_AboutToolStripMenuItem.Name = "m_AboutToolStripMenuItem";
      this.m_AboutToolStripMenuItem.Click += new System.EventHandler (this.m_AboutToolStripMenuItem_Click);
      // 
      // m_PrintDocument
      // 
      this.m_PrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler (this.pdTabelle_BeginPrint);
      this.m_PrintDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler (this.pdTabelle_EndPrint);
      this.m_PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler (this.pdTabelle_PrintPage);
      // 
      // m_PrintDialog
      // 
      this.m_PrintDialog.AllowSelection = true;
      this.m_PrintDialog.Document = this.m_PrintDocument;
      this.m_PrintDialog.UseEXDialog = true;
      // 
      // m_MainDockPanel
      // 
      resources.ApplyResources (this.m_MainDockPanel, "m_MainDockPanel");
      this.m_MainDockPanel.ActiveAutoHideContent = null;
      this.m_MainDockPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.m_MainDockPanel.DockBackColor = System.Drawing.SystemColors.Control;
      this.m_MainDockPanel.DockBottomPortion = 300D;
      this.m_MainDockPanel.DockLeftPortion = 200D;
      this.m_MainDockPanel.DockRightPortion = 200D;
      this.m_MainDockPanel.DockTopPortion = 150D;
      this.m_MainDockPanel.Name = "m_MainDockPanel";
      this.m_MainDockPanel.RightToLeftLayout = true;
      dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
      dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
      autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
      tabGradient1.EndColor = System.Drawing.SystemColors.Control;
      tabGradient1.StartColor = System.Drawing.SystemColors.Control;
      tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
      autoHideStripSkin1.TabGradient = tabGradient1;
      dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
      tabGradient2.EndColor = System.Drawing.SystemColors.GradientActiveCaption;
      tabGradient2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
      tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
      dockPanelGradient2.EndColor = System.Drawing.SystemColors.InactiveBorder;
      dockPanelGradient2.StartColor = System.Drawing.SystemColors.InactiveBorder;
      dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
      tabGradient3.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
      tabGradient3.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      tabGradient3.StartColor = System.Drawing.SystemColors.ControlLightLight;
      tabGradient3.TextColor = System.Drawing.SystemColors.ControlDarkDark;
      dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
      dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
      tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
      tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
      tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
      dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
      tabGradient5.EndColor = System.Drawing.SystemColors.Control;
      tabGradient5.StartColor = System.Drawing.SystemColors.Control;
      tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
      dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
      dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
      dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
      tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
      tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
      tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
      tabGradient7.EndColor = System.Drawing.Color.Transparent;
      tabGradient7.StartColor = System.Drawing.Color.Transparent;
      tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
      dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
      dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
      dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
      this.m_MainDockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.PlainTheme (dockPanelSkin1);
      this.m_MainDockPanel.ActiveDocumentChanged += new System.EventHandler (this.m_MainDockPanel_ActiveDocumentChanged);
      // 
      // MainForm
      // 
      resources.ApplyResources (this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add (this.m_MainDockPanel);
      this.Controls.Add (this.m_MainStatus);
      this.Controls.Add (this.m_MainMenu);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.IsMdiContainer = true;
      this.MainMenuStrip = this.m_MainMenu;
      this.Name = "MainForm";
      this.Load += new System.EventHandler (this.MainForm_Load);
      this.m_MainStatus.ResumeLayout (false);
      this.m_MainStatus.PerformLayout ();
      this.m_MainMenu.ResumeLayout (false);
      this.m_MainMenu.PerformLayout ();
      this.ResumeLayout (false);
      this.PerformLayout ();
    }

    #endregion

    private System.Windows.Forms.StatusStrip m_MainStatus;
    private System.Windows.Forms.MenuStrip m_MainMenu;
    private System.Windows.Forms.ToolStripStatusLabel m_StatusLabel;
    private System.Windows.Forms.ToolStripMenuItem m_FileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_CloseToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem m_ExtrasToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_OptionsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_MainHelpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_AboutToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_CheckForUpdatesToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Drawing.Printing.PrintDocument m_PrintDocument;
    private System.Windows.Forms.PrintDialog m_PrintDialog;
    private System.Windows.Forms.ToolStripMenuItem m_PrintToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripMenuItem m_ShowERangeTableToolStripMenuItem;
    private WeifenLuo.WinFormsUI.Docking.DockPanel m_MainDockPanel;
    private System.Windows.Forms.ToolStripMenuItem m_BugFeatureToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_HelpToolStripMenuItem;
  }
}

namespace Erp.UI.Proc.VerifyExistingConfig
{
   using System;
   using Ice.Lib.Framework;
   using Ice.Lib.Searches;
   using Ice.Lib.Customization;
   using Ice.Lib.ExtendedProps;
   using Ice.UI.FormFunctions;
   using Ice.Lib;
   using Ice.Lib.Exceptions;

   public class FilterPanel : EpiDockManagerPanel
   {
      #region Constructor Methods
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public FilterPanel()
      {
         InitializeComponent();
      }
      #endregion Constructor Methods

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("4f5918b7-c717-4dde-b236-ce1586f9a99a"));
         Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6c11e83f-6b92-47af-bf58-3cb577849fb4"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("4f5918b7-c717-4dde-b236-ce1586f9a99a"), -1);
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
         this.partPanel1 = new partPanel();
         this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
         this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
         ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
         this.windowDockingArea1.SuspendLayout();
         this.dockableWindow1.SuspendLayout();
         this.SuspendLayout();
         // 
         // baseDockManager
         // 
         this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
         this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
         this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
         dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
         dockableControlPane1.Control = this.partPanel1;
         dockableControlPane1.Key = "part";
         dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(232, 32, 168, 72);
         dockableControlPane1.Size = new System.Drawing.Size(624, 328);
         resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
         dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
         dockAreaPane1.Size = new System.Drawing.Size(624, 328);
         dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
         this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
         // 
         // partPanel1
         // 
         this.partPanel1.EpiGuid = "bcfceec2-70ba-41ee-b082-a64d8e7872f3";
         this.partPanel1.Location = new System.Drawing.Point(0, 0);
         this.partPanel1.Name = "partPanel1";
         this.partPanel1.Size = new System.Drawing.Size(624, 328);
         this.partPanel1.TabIndex = 15;
         // 
         // windowDockingArea1
         // 
         this.windowDockingArea1.Controls.Add(this.dockableWindow1);
         this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
         this.windowDockingArea1.Name = "windowDockingArea1";
         this.windowDockingArea1.Owner = this.baseDockManager;
         this.windowDockingArea1.Size = new System.Drawing.Size(624, 328);
         this.windowDockingArea1.TabIndex = 16;
         // 
         // dockableWindow1
         // 
         this.dockableWindow1.Controls.Add(this.partPanel1);
         this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
         this.dockableWindow1.Name = "dockableWindow1";
         this.dockableWindow1.Owner = this.baseDockManager;
         this.dockableWindow1.Size = new System.Drawing.Size(624, 328);
         this.dockableWindow1.TabIndex = 17;
         // 
         // FilterPanel
         // 
         this.Controls.Add(this.windowDockingArea1);
         this.Name = "FilterPanel";
         this.Controls.SetChildIndex(this.windowDockingArea1, 0);
         ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
         this.windowDockingArea1.ResumeLayout(false);
         this.dockableWindow1.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      public partPanel partPanel1;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
   }
}

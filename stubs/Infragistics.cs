// Stand-in for the Infragistics.Win control library, which no package registry serves: the members
// the module's designers set, on plain WinForms. The dock manager shows a dock area's panes as tabs
// captioned by the panes' Text; the grid is a DataGridView shaped by its layout's columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
   public enum DefaultableBoolean { Default, True, False }

   /// <summary>Colours and fonts of a control; the module's designers set none.</summary>
   public class Appearance { }
}

namespace Infragistics.Win.UltraWinTabs
{
   public enum TabStyle { Excel, Flat }
}

namespace Infragistics.Win.UltraWinDock
{
   public enum DockedLocation { DockedBottom }
   public enum ChildPaneStyle { TabGroup }
   public enum Location { Bottom }

   public class DockablePaneBase
   {
      public Size Size { get; set; }
   }

   public class DockableControlPane : DockablePaneBase
   {
      public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid areaId, int areaIndex) { }
      public Control Control { get; set; }
      public string Key { get; set; }
      public string Text { get; set; }
      public Rectangle OriginalControlBounds { get; set; }
   }

   public class DockAreaPane : DockablePaneBase
   {
      public DockAreaPane(DockedLocation location, Guid id) { }
      public ChildPaneStyle ChildPaneStyle { get; set; }
      public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
      public Size UnfilledSize { get; set; }
   }

   public class GroupSettings
   {
      public Location TabLocation { get; set; }
      public UltraWinTabs.TabStyle TabStyle { get; set; }
   }

   public class PaneSettings
   {
      public DefaultableBoolean ShowCaption { get; set; }
   }

   public class UltraDockManager : Component, ISupportInitialize
   {
      public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
      public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
      public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
      public bool UseDefaultContextMenus { get; set; }

      public void BeginInit() { }

      /// <summary>Each pane's control sits in a DockableWindow, a tab of the docking area: it takes the pane's caption.</summary>
      public void EndInit()
      {
         foreach (DockableControlPane pane in DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>())
         {
            if (pane.Control?.Parent is DockableWindow window) window.Text = pane.Text;
         }
      }
   }

   /// <summary>The area that shows its DockableWindows as tabs.</summary>
   public class WindowDockingArea : TabControl
   {
      public UltraDockManager Owner { get; set; }
   }

   public class DockableWindow : TabPage
   {
      public UltraDockManager Owner { get; set; }
   }
}

namespace Infragistics.Win.UltraWinGrid
{
   public enum HeaderClickAction { SortMulti }
   public enum ViewStyle { SingleBand }
   public enum ViewStyleBand { OutlookGroupBy }

   public class ColumnHeader
   {
      public int VisiblePosition { get; set; }
   }

   public class UltraGridColumn
   {
      public UltraGridColumn(string key) { Key = key; }
      public string Key { get; }
      public ColumnHeader Header { get; } = new ColumnHeader();
      public bool Hidden { get; set; }
      public int Width { get; set; }
   }

   public class ColumnsCollection : List<UltraGridColumn>
   {
      public void AddRange(object[] columns) { AddRange(columns.Cast<UltraGridColumn>()); }
   }

   public class UltraGridBand
   {
      public UltraGridBand(string key, int parentIndex) { }
      public ColumnsCollection Columns { get; } = new ColumnsCollection();
   }

   public class UltraGridOverride
   {
      public HeaderClickAction HeaderClickAction { get; set; }
   }

   public class UltraGridLayout
   {
      public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
      public int MaxBandDepth { get; set; }
      public UltraGridOverride Override { get; } = new UltraGridOverride();
      public ViewStyle ViewStyle { get; set; }
      public ViewStyleBand ViewStyleBand { get; set; }
   }

   /// <summary>
   /// A DataGridView whose layout columns hide, order and size the bound columns. A new row starts with
   /// the Down key on the last row, through the data source, since Mono's own new-row handling
   /// commits an empty row.
   /// </summary>
   public class UltraGrid : DataGridView, ISupportInitialize
   {
      public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

      public UltraGrid()
      {
         AllowUserToAddRows = false;
         // An edit the bound row refuses is dropped, with the row's other pending changes, and the grid stays usable.
         DataError += (s, e) =>
         {
            e.ThrowException = false;
            CancelEdit();
            BindingContext[DataSource, DataMember].CancelCurrentEdit();
            // Mono's grid keeps showing the cancelled row: binding again shows the rows as they are.
            BeginInvoke((Action)(() => { object rows = DataSource; DataSource = null; DataSource = rows; }));
         };
      }

      /// <summary>Leaving the grid saves the row being edited, as the host's grid does.</summary>
      protected override void OnLeave(EventArgs e)
      {
         base.OnLeave(e);
         if (DataSource != null) BindingContext[DataSource, DataMember].EndCurrentEdit();
      }

      public void BeginInit() { }
      public void EndInit() { }

      protected override void OnMouseDown(MouseEventArgs e)
      {
         Focus();
         base.OnMouseDown(e);
      }

      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         if (keyData != Keys.Down || DataSource == null || (CurrentCell != null && CurrentCell.RowIndex < Rows.Count - 1)) return base.ProcessCmdKey(ref msg, keyData);
         EndEdit();
         BindingContext[DataSource, DataMember].AddNew();
         return true;
      }

      protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
      {
         base.OnDataBindingComplete(e);
         foreach (UltraGridColumn layout in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns))
         {
            DataGridViewColumn column = Columns[layout.Key];
            if (column == null) continue;
            column.Visible = !layout.Hidden;
            column.DisplayIndex = Math.Min(layout.Header.VisiblePosition, Columns.Count - 1);
            if (layout.Width > 0) column.Width = layout.Width;
         }
      }
   }
}

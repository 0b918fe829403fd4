// Stand-in for the host client's controls and windows (Ice.*): the Epi controls and panels the
// module's designers use, the base form that binds them to the transaction's views and carries the
// host's process bar, the message and exception boxes, and the part search. A test answers the
// dialogs in code through their Answer hooks; the program shows real windows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;
using DefaultableBoolean = Infragistics.Win.DefaultableBoolean;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Customization
{
   /// <summary>A control the form binds by its EpiBinding: "View.Column", or a view name for a grid.</summary>
   public interface IEpiBound
   {
      string EpiBinding { get; }
   }
}

namespace Ice.Lib.Framework
{
   using Ice.Lib.Controls;
   using Ice.Lib.ExceptionManager;
   using Ice.Lib.Customization;
   using Ice.Lib.ExtendedProps;

   public class EpiLabel : Label
   {
      public Appearance Appearance { get; set; }
      public string EpiGuid { get; set; }
   }

   public class EpiBoundLabel : EpiLabel
   {
      public string DBColumn { get; set; }
   }

   public class EpiGroupBox : GroupBox, ISupportInitialize
   {
      public string EpiGuid { get; set; }
      public void BeginInit() { }
      public void EndInit() { }
   }

   public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
   {
      public Appearance Appearance { get; set; }
      public string EpiGuid { get; set; }
      public string EpiLabel { get; set; }
      public string DBColumn { get; set; }
      public string EpiBinding { get; set; }
      public void BeginInit() { }
      public void EndInit() { }
   }

   public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
   {
      public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
      public string EpiGuid { get; set; }
      public string EpiLabel { get; set; }
      public string DBColumn { get; set; }
      public string EpiBinding { get; set; }
      public void BeginInit() { }
      public void EndInit() { }
   }

   public class EpiButton : Button, IEpiBound
   {
      public string EpiGuid { get; set; }
      public string DBColumn { get; set; }
      public string EpiBinding { get; set; }
      public DefaultableBoolean UseOsThemes { get; set; }
   }

   public class EpiUltraGrid : UltraGrid, IEpiBound
   {
      public string EpiGuid { get; set; }
      public string EpiBinding { get; set; }
      public string[] BaseCurrencyCols { get; set; }
      public string[] DocCurrencyCols { get; set; }
      public string[] DisabledColumns { get; set; }
      public string[] PreserveColSettings { get; set; }
   }

   public class EpiBasePanel : UserControl
   {
      public string EpiGuid { get; set; }
      public UltraDockManager TabDockManager { get; set; }
      public object EpiSelectedSheet { get; set; }
      public int EpiTabIndex { get; set; }
   }

   public class EpiDockManagerPanel : EpiBasePanel
   {
      protected UltraDockManager baseDockManager = new UltraDockManager();
   }

   /// <summary>
   /// The host's form around a module: binds each control's EpiBinding to the transaction's view,
   /// routes EpiButton clicks to the transaction, applies row rules to the bound controls, and
   /// carries the process bar of a process transaction.
   /// </summary>
   public class EpiBaseForm : Form
   {
      readonly List<KeyValuePair<string, Control>> bound = new List<KeyValuePair<string, Control>>();
      readonly HashSet<EpiDataView> followed = new HashSet<EpiDataView>();

      public EpiBaseForm(EpiTransaction trans)
      {
         Trans = trans;
         if (trans is EpiProcedureTrans process) Controls.Add(new ProcessBar(process) { Dock = DockStyle.Top });
         trans.ControlSetting += (binding, style, on) =>
         {
            foreach (Control control in bound.Where(b => b.Key == binding).Select(b => b.Value))
            {
               if (control is TextBoxBase box) box.ReadOnly = on; else control.Enabled = !on;
            }
         };
      }

      public EpiTransaction Trans { get; }

      protected internal virtual void BindControls()
      {
         Bind(Controls);
         foreach (EpiDataView view in Trans.EpiDataViews.Values) view.ApplyRules();
      }

      void Bind(Control.ControlCollection controls)
      {
         foreach (Control control in controls)
         {
            if (control is IEpiBound epi && !string.IsNullOrEmpty(epi.EpiBinding)) Bind(control, epi.EpiBinding);
            Bind(control.Controls);
         }
      }

      void Bind(Control control, string binding)
      {
         bound.Add(new KeyValuePair<string, Control>(binding, control));
         if (control is EpiButton)
         {
            control.Click += (s, e) => ExceptionHandler.Try(() => Trans.OnButtonClick(binding));
            return;
         }
         string[] parts = binding.Split('.');
         EpiDataView view = Trans.EpiDataViews[parts[0]];
         if (control is DataGridView grid) grid.DataSource = view.dataView;
         else control.DataBindings.Add(control is CheckBox ? "Checked" : "Text", view.dataView, parts[1], true, DataSourceUpdateMode.OnPropertyChanged);
         CurrencyManager current = (CurrencyManager)BindingContext[view.dataView];
         if (followed.Add(view)) current.PositionChanged += (s, e) => view.Row = current.Position;
      }

      protected override void OnFormClosed(FormClosedEventArgs e)
      {
         base.OnFormClosed(e);
         Trans.Dispose();
      }
   }
}

namespace Ice.Lib.Controls
{
   using Ice.Lib.ExceptionManager;
   using Ice.Lib.Framework;

   /// <summary>The host's bar for a process: schedule, recurring and task of the parameter row, and the run buttons.</summary>
   public class ProcessBar : FlowLayoutPanel
   {
      readonly EpiProcedureTrans trans;

      public ProcessBar(EpiProcedureTrans trans)
      {
         this.trans = trans;
         AutoSize = true;
         Controls.Add(new Label { Text = "Schedule", AutoSize = true });
         Controls.Add(new EpiTextBox { Name = "txtAgentSchedNum", EpiBinding = "ReportParam.AgentSchedNum", Width = 50 });
         Controls.Add(new EpiCheckBox { Name = "chkRecurring", Text = "Recurring", EpiBinding = "ReportParam.RecurringTask", AutoSize = true });
         Controls.Add(new Label { Text = "Task", AutoSize = true });
         Controls.Add(new EpiTextBox { Name = "txtAgentTaskNum", EpiBinding = "ReportParam.AgentTaskNum", Width = 50 });
         Controls.Add(new EpiButton { Name = "btnSubmit", Text = "Submit", EpiBinding = "ReportParam.Submit" });
         AddButton("btnSubmitToAgent", "Submit to Agent", () => trans.SubmitToAgent(Agent, Schedule, Task));
         AddButton("btnOpenAgentTask", "Open Agent Task", () => trans.GetParamsFromAgent(Agent, Schedule, Task));
         AddButton("btnSaveProcessTask", "Save Process Task", trans.SaveProcessTask);
         AddButton("btnTaskDefinition", "Task Definition", trans.GetParamTaskDef);
         AddButton("btnClear", "Clear", () => { trans.ClearDataSets(); trans.GetNewParameters(); });
      }

      DataRowView Row => trans.ReportParmsView.dataView[trans.ReportParmsView.Row];
      string Agent => Row["AgentID"].ToString();
      long Schedule => Convert.ToInt64(Row["AgentSchedNum"]);
      int Task => Convert.ToInt32(Row["AgentTaskNum"]);

      void AddButton(string name, string text, Action action)
      {
         Button button = new Button { Name = name, Text = text, AutoSize = true };
         button.Click += (s, e) => ExceptionHandler.Try(action);
         Controls.Add(button);
      }
   }
}

namespace Ice.Lib
{
   public static class EpiMessageBox
   {
      /// <summary>When set, answers each message in place of a window; only a test sets it.</summary>
      public static Func<string, DialogResult> Answer;

      public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);

      public static DialogResult ShowLocale(string key, string titleKey, MessageBoxButtons buttons, MessageBoxIcon icon)
      {
         return Show(Framework.EpiString.GetString(key), Framework.EpiString.GetString(titleKey), buttons, icon);
      }

      internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
      {
         return Answer != null ? Answer(text) : MessageBox.Show(text, caption, buttons, icon);
      }
   }

   public static class ExceptionBox
   {
      public static void Show(Exception ex) { EpiMessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error); }
   }
}

namespace Ice.Lib.ExceptionManager
{
   /// <summary>Runs what the user started, and shows what fails in the exception box.</summary>
   internal static class ExceptionHandler
   {
      internal static void Try(Action action)
      {
         try { action(); }
         catch (Exception ex) { ExceptionBox.Show(ex); }
      }
   }
}

namespace Ice.Lib.Exceptions
{
   /// <summary>An error that the application server reports to the client.</summary>
   public class ServerException : ApplicationException
   {
      public ServerException(string message) : base(message) { }
   }
}

namespace Ice.Lib.Searches
{
   /// <summary>The search window: lists the rows found and returns the ones picked.</summary>
   public class SearchForm : Form
   {
      /// <summary>When set, picks from the rows found in place of a window (null for Cancel); only a test sets it.</summary>
      public static Func<DataTable, IEnumerable<DataRow>> Answer;

      readonly DataGridView grid = new DataGridView
      {
         Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
      };

      SearchForm(DataTable found, bool multiSelect)
      {
         Text = "Search";
         grid.DataSource = found;
         grid.MultiSelect = multiSelect;
         Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
         Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
         Controls.AddRange(new Control[] { grid, ok, cancel });
         AcceptButton = ok;
         CancelButton = cancel;
      }

      internal static IEnumerable<DataRow> Pick(DataTable found, bool multiSelect)
      {
         if (Answer != null) return Answer(found);
         using (SearchForm form = new SearchForm(found, multiSelect))
         {
            if (form.ShowDialog() != DialogResult.OK) return null;
            return form.grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
         }
      }
   }
}

namespace Ice.UI.FormFunctions
{
   using Ice.Lib.Framework;
   using Ice.Lib.Searches;

   public static class SearchFunctions
   {
      /// <summary>
      /// The parts the where clause finds on the sender's server: all of them without a search; with
      /// one, those picked in the search window. retVal tells whether any came back.
      /// </summary>
      public static DataSet listLookup(object sender, string adapterName, ref bool retVal, bool showSearch, string whereClause, bool multiSelect)
      {
         Erp.BO.PartListDataSet found = ((ILaunch)sender).Session.Server.GetPartList(whereClause);
         if (showSearch)
         {
            List<DataRow> picked = SearchForm.Pick(found.PartList, multiSelect)?.ToList() ?? new List<DataRow>();
            foreach (DataRow row in found.PartList.Select().Except(picked)) found.PartList.Rows.Remove(row);
         }
         retVal = found.PartList.Rows.Count > 0;
         return found;
      }
   }
}

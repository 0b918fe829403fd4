// Stand-in for the host client's framework (Ice.*), which loads the module: the launch, the session,
// the transaction base classes, the data views with their row rules, and the host functions the
// transaction calls. Written from the module's calls; host strings are shown as their keys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Epicor.ServiceModel;

namespace Ice.Core
{
   /// <summary>The user's session: its connection to the application server, here one in process.</summary>
   public class Session
   {
      public AppServer Server { get; } = new AppServer();
   }
}

namespace Ice.Lib.Framework
{
   using Ice.Core;
   using Ice.Lib.ExtendedProps;

   public interface ILaunch
   {
      Session Session { get; }
   }

   /// <summary>What the host creates to open a module: it hands in the session, then shows the form that Start returns.</summary>
   public abstract class EpiBaseLaunch : ILaunch
   {
      protected EpiTransaction lTrans;
      protected EpiBaseForm lForm;

      public Session Session { get; set; }

      protected abstract void InitializeLaunch();

      public EpiBaseForm Start()
      {
         InitializeLaunch();
         lTrans.TransactionLoad();
         lForm.BindControls();
         return lForm;
      }
   }

   public class EpiNotifyArgs : EventArgs
   {
      public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { }
      public EpiNotifyArgs(object sender, int row, int column) { }
   }

   /// <summary>A named view of a table, with its current row and the rules that style the controls bound to it.</summary>
   public class EpiDataView
   {
      public DataView dataView;
      readonly List<RowRule> rules = new List<RowRule>();
      int row;

      public int Row { get { return row; } set { row = value; ApplyRules(); } }
      public int Column { get; set; }
      public bool HasRow => dataView != null && row >= 0 && row < dataView.Count;

      public void AddRowRule(RowRule rule) { rules.Add(rule); }

      public void Notify(EpiNotifyArgs args) { ApplyRules(); }

      internal void OnListChanged(object sender, ListChangedEventArgs e)
      {
         // A reset, a new row or a removed one can change which row is current.
         if (e.ListChangedType != ListChangedType.ItemChanged) ApplyRules();
      }

      internal void ApplyRules()
      {
         DataRowView current = HasRow ? dataView[row] : null;
         foreach (RowRule rule in rules) rule.Apply(current);
      }
   }

   public class UIException : Exception { }

   public static class EpiString
   {
      public static string GetString(string key) => key;
   }

   public class EpiTransaction : IDisposable, ILaunch
   {
      public enum NotifyType { Initialize }

      readonly object sender;

      public EpiTransaction(object Sender) { sender = Sender; }

      public Session Session => (sender as ILaunch)?.Session;
      public string Name => GetType().FullName;
      public Dictionary<string, EpiDataView> EpiDataViews { get; } = new Dictionary<string, EpiDataView>();
      public bool TransChangeData { get; private set; }

      /// <summary>Raised by row rules: the controls bound to a binding take or lose a setting.</summary>
      internal event Action<string, SettingStyle, bool> ControlSetting;

      public virtual void TransactionLoad() { }

      protected void PreTransactionLoad(object sender) { }

      protected void setTableKey(DataTable table, string column) { table.PrimaryKey = new[] { table.Columns[column] }; }

      protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool readOnly)
      {
         view.dataView = new DataView(table) { AllowEdit = !readOnly, AllowNew = !readOnly };
         view.dataView.ListChanged += view.OnListChanged;
         EpiDataViews[name] = view;
      }

      /// <summary>Marks the changes that follow as the transaction's own, not the user's.</summary>
      protected void TranBeginEdit() { TransChangeData = true; }

      protected void TranEndEdit(DataRowView row) { TransChangeData = false; }

      protected internal virtual void OnButtonClick(string EpiBinding) { }

      internal void OnControlSetting(string binding, SettingStyle style, bool on) { ControlSetting?.Invoke(binding, style, on); }

      public void Dispose() { Dispose(true); }

      public virtual void Dispose(bool disposing) { }
   }

   /// <summary>A transaction of a process: its parameter view, and the host's calls that run its adapter.</summary>
   public class EpiProcedureTrans : EpiTransaction
   {
      public EpiProcedureTrans(object Sender) : base(Sender) { }

      public EpiDataView ReportParmsView { get; } = new EpiDataView();

      public bool GetNewParameters() => adapterGetNewParameters();
      public void RunDirect(string processAction) { adapterRunDirect(); }
      public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum); }
      public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum); }
      public void SaveProcessTask() { adapterSaveProcessTask(); }
      public void GetParamTaskDef() { adapterGetParamTaskDef(); }
      public void ClearDataSets() { adapterClearDataSets(); }
      public string GetTokenList(string tokenDataType) => adapterGetTokenList(tokenDataType);

      protected virtual bool adapterGetNewParameters() => false;
      protected virtual void adapterRunDirect() { }
      protected virtual void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
      protected virtual void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
      protected virtual void adapterSaveProcessTask() { }
      protected virtual void adapterGetParamTaskDef() { }
      protected virtual void adapterClearDataSets() { }
      protected virtual string adapterGetTokenList(string tokenDataType) => "";
   }
}

namespace Ice.Lib.ExtendedProps
{
   using Ice.Lib.Framework;

   public enum RuleCondition { Equals, GreaterThan }
   public enum SettingStyle { ReadOnly }

   /// <summary>A condition on a column of the current row, and what holds while it is true.</summary>
   public class RowRule
   {
      readonly string column;
      readonly RuleCondition condition;
      readonly object value;
      readonly List<RuleAction> actions = new List<RuleAction>();

      public RowRule(string column, RuleCondition condition, object value)
      {
         this.column = column; this.condition = condition; this.value = value;
      }

      public void AddAction(RuleAction action) { actions.Add(action); }

      internal void Apply(DataRowView row)
      {
         bool holds = false;
         if (row != null && !(row[column] is DBNull))
         {
            int compared = Comparer.Default.Compare(row[column], Convert.ChangeType(value, row[column].GetType()));
            holds = condition == RuleCondition.Equals ? compared == 0 : compared > 0;
         }
         foreach (RuleAction action in actions) action.Apply(holds);
      }
   }

   public class RuleAction
   {
      EpiTransaction trans;
      string binding;
      SettingStyle style;

      public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
      {
         return new RuleAction { trans = trans, binding = binding, style = style };
      }

      internal void Apply(bool holds) { trans.OnControlSetting(binding, style, holds); }
   }
}

namespace Ice.Lib.Report
{
   public static class EpiReportFunctions
   {
      /// <summary>The column's values of the table's current rows, joined by '~'.</summary>
      public static string CreateList(System.Data.DataTable table, string column)
      {
         return string.Join("~", table.Rows.Cast<System.Data.DataRow>()
            .Where(r => r.RowState != System.Data.DataRowState.Deleted).Select(r => r[column].ToString()));
      }
   }
}

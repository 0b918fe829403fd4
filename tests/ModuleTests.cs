/*
 * These xUnit tests drive the module's form through its launcher and its controls, as a user
 * would. Each test gets a fresh form from the constructor, sets values or clicks buttons found by
 * name, then checks the ReportParam row, the partList view, the grid or a log file. Message boxes
 * and part searches are answered by static hooks, so the answers are fixed and no dialog blocks a
 * test. Because those hooks are static, parallel runs are turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.VerifyExistingConfig;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ModuleTests : IDisposable
{
   /// <summary>
   /// Texts of every message box shown during a test, in order; tests assert it is empty or holds
   /// the expected message keys.
   /// </summary>
   readonly List<string> messages = new List<string>();
   readonly VerifyExistingConfigForm form;

   public ModuleTests()
   {
      // Each message box records its text here and answers OK.
      EpiMessageBox.Answer = text => { messages.Add(text); return DialogResult.OK; };
      // Launching with a session yields the form; launching without one is refused, as the second
      // test shows.
      form = (VerifyExistingConfigForm)new Ice.Lib.App.Launch { Session = new Ice.Core.Session() }.Start();
      form.Show();
   }

   public void Dispose()
   {
      // A test may already have closed the form itself, as the close test does.
      if (!form.IsDisposed) form.Close();
      // The static hooks are reset so that one test's answers cannot reach the next one.
      EpiMessageBox.Answer = null;
      SearchForm.Answer = null;
   }

   /// <summary>
   /// Searches the whole control tree; Single throws when the name is missing or belongs to more
   /// than one control.
   /// </summary>
   T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();
   DataRowView Param => form.Trans.EpiDataViews["ReportParam"].dataView[0];
   DataView Parts => form.Trans.EpiDataViews["partList"].dataView;
   void Click(string name) => Find<Button>(name).PerformClick();
   /// <summary>
   /// Sheet 0 is Selection and sheet 1 is Filter, as the launch test checks.
   /// </summary>
   TabControl Sheets => form.mainPanel1.Controls.OfType<TabControl>().Single();

   void PickParts(params string[] partNums)
   {
      // The search answer keeps only the offered rows whose PartNum is among the given numbers.
      SearchForm.Answer = found => found.Rows.Cast<DataRow>().Where(r => partNums.Contains(r["PartNum"]));
      Sheets.SelectedIndex = 1;
      Click("btnPartLookup");
   }

   [Fact]
   public void Launch_OpensBothSheetsWithTheDefaultParameterRow()
   {
      Assert.Equal("VerifyExistingConfig.log", Param["LogFileName"]);
      Assert.Equal("VerifyExistingConfig.log", form.mainPanel1.detailPanel1.txtFilename.Text);
      Assert.Equal(new[] { "Selection", "Filter" }, Sheets.TabPages.Cast<TabPage>().Select(p => p.Text));
      Assert.Equal("Part...", Find<Button>("btnPartLookup").Text);
   }

   [Fact]
   public void Launch_WithoutSession_IsRefusedWithInvalidSender()
   {
      ApplicationException refused = Assert.Throws<ApplicationException>(() => new Ice.Lib.App.Launch().Start());
      Assert.Equal("invalidSender", refused.Message);
   }

   [Fact]
   public void Close_DetachesTheTableHandlers()
   {
      DataRowView param = Param;
      param["RecurringTask"] = true;
      form.Close();
      // With the form open, a zero schedule clears RecurringTask, as the schedule test shows;
      // after Close the flag must stay true.
      param["AgentSchedNum"] = 0L;
      Assert.Equal(true, param["RecurringTask"]);
   }

   [Fact]
   public void Options_ReachTheParameterRow()
   {
      form.mainPanel1.detailPanel1.txtFilename.Text = "run.log";
      foreach (string box in new[] { "chkUpdateSIValues", "chkVerifyQuotes", "chkVerifyOrders", "chkVerifyJobs" }) Find<CheckBox>(box).Checked = true;
      Assert.Equal("run.log", Param["LogFileName"]);
      foreach (string column in new[] { "UpdateSIValues", "VerifyExistingQuotes", "VerifyExistingOrders", "VerifyExistingJobs" }) Assert.Equal(true, Param[column]);
   }

   [Fact]
   public void ScheduleRules_LockRecurringWithoutScheduleAndScheduleOnceATaskExists()
   {
      TextBox schedule = Find<TextBox>("txtAgentSchedNum");
      CheckBox recurring = Find<CheckBox>("chkRecurring");
      Assert.False(recurring.Enabled);
      schedule.Text = "3";
      Assert.True(recurring.Enabled);
      recurring.Checked = true;
      schedule.Text = "0";
      Assert.Equal(false, Param["RecurringTask"]);
      Assert.False(recurring.Enabled);

      // With a schedule and a task number set, submitting and opening the task must show no
      // message, and the schedule box turns read-only.
      schedule.Text = "3";
      Find<TextBox>("txtAgentTaskNum").Text = "7";
      Click("btnSubmitToAgent");
      Click("btnOpenAgentTask");
      Assert.Empty(messages);
      Assert.True(schedule.ReadOnly);
   }

   [Fact]
   public void PartButton_FillsTheGridWithThePartsPickedAndCancelKeepsThem()
   {
      List<object> offered = null;
      SearchForm.Answer = found =>
      {
         offered = found.Rows.Cast<DataRow>().Select(r => r["PartNum"]).ToList();
         // Contains works on the string, so "P1" and "P2" match as substrings of "P1 P2" and "P3"
         // does not.
         return found.Rows.Cast<DataRow>().Where(r => "P1 P2".Contains(r["PartNum"].ToString()));
      };
      Sheets.SelectedIndex = 1;
      Click("btnPartLookup");
      Assert.Equal(new object[] { "P1", "P2", "P3" }, offered);
      Assert.Equal(new object[] { "Steel bracket", "Pump housing" }, Parts.Cast<DataRowView>().Select(r => r["PartDescription"]));
      Assert.Equal(2, form.mainPanel1.filterPanel1.partPanel1.grdPart.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
      Assert.Equal("P1~P2", form.mainPanel1.detailPanel1.txtPart.Text);

      // A null answer stands for a cancelled search; the two parts already picked must remain.
      SearchForm.Answer = found => null;
      Click("btnPartLookup");
      Assert.Equal(2, Parts.Count);
   }

   [Fact]
   public void GridEntry_FillsAKnownPartAndRefusesAnUnknownOrExternallyConfiguredOne()
   {
      DataGridView grid = form.mainPanel1.filterPanel1.partPanel1.grdPart;
      Sheets.SelectedIndex = 1;
      foreach (string partNum in new[] { "P3", "NOPART", "CFG1" })
      {
         // Each pass adds a row through the currency manager and types the part number into its
         // PartNum cell, as a user would. P3 is kept, while NOPART and CFG1 are refused and each
         // shows invalidPartNum.
         CurrencyManager rows = (CurrencyManager)form.BindingContext[Parts];
         rows.AddNew();
         grid.CurrentCell = grid.Rows[rows.Position].Cells["PartNum"];
         grid.BeginEdit(false);
         grid.EditingControl.Text = partNum;
         grid.EndEdit();
      }
      Assert.Equal(new object[] { "P3" }, Parts.Cast<DataRowView>().Select(r => r["PartNum"]));
      Assert.Equal("Gear shaft", Parts[0]["PartDescription"]);
      Assert.Equal(new[] { "invalidPartNum", "invalidPartNum" }, messages);
   }

   string LogFile()
   {
      // A GUID name gives each test its own log file in the temp folder.
      string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
      form.mainPanel1.detailPanel1.txtFilename.Text = log;
      // Only quotes are turned on, so the Options suffix reads True just for VerifyExistingQuotes.
      Find<CheckBox>("chkVerifyQuotes").Checked = true;
      return log;
   }

   /// <summary>
   /// Each log line is a part number followed by this suffix, one line per picked part.
   /// </summary>
   const string Options = " UpdateSIValues=False VerifyExistingQuotes=True VerifyExistingOrders=False VerifyExistingJobs=False";

   [Fact]
   public void Submit_RunsTheProcessWithThePickedPartsAndOptions()
   {
      PickParts("P1", "P2");
      string log = LogFile();
      Click("btnSubmit");
      Assert.Equal(new[] { "P1" + Options, "P2" + Options }, File.ReadAllLines(log));
   }

   [Fact]
   public void SubmitToAgent_ScheduledNow_RunsTheProcess()
   {
      PickParts("P3");
      string log = LogFile();
      Click("btnSubmitToAgent");
      Assert.Equal(new[] { "P3" + Options }, File.ReadAllLines(log));
   }

   [Fact]
   public void OpenAgentTask_BringsBackTheOptionsAndReloadsTheParts()
   {
      PickParts("P1", "P2");
      string log = LogFile();
      Click("btnSubmitToAgent");
      Click("btnClear");
      Click("btnOpenAgentTask");
      Assert.Equal(log, Param["LogFileName"]);
      Assert.Equal(true, Param["VerifyExistingQuotes"]);
      Assert.Equal(new object[] { "P1", "P2" }, Parts.Cast<DataRowView>().Select(r => r["PartNum"]));

      EpiProcedureTrans trans = (EpiProcedureTrans)form.Trans;
      // Once the datasets are cleared, reading the agent's parameters again must bring back the
      // saved log name.
      trans.ClearDataSets();
      trans.GetParamsFromAgent("SystemTaskAgent", 0L, 0);
      Assert.Equal(log, Param["LogFileName"]);
   }

   [Fact]
   public void TaskDefinition_BringsBackTheSavedProcessTask()
   {
      PickParts("P2");
      Find<CheckBox>("chkVerifyJobs").Checked = true;
      // The task is saved with Jobs checked; after unchecking, loading the definition must restore
      // True and the part list.
      Click("btnSaveProcessTask");
      Find<CheckBox>("chkVerifyJobs").Checked = false;
      Click("btnTaskDefinition");
      Assert.Equal(true, Param["VerifyExistingJobs"]);
      Assert.Equal("P2", Param["PartList"]);
   }

   [Fact]
   public void Clear_EmptiesThePartsAndRestoresTheDefaultOptions()
   {
      PickParts("P1");
      Find<CheckBox>("chkVerifyOrders").Checked = true;
      Click("btnClear");
      Assert.Equal(0, Parts.Count);
      Assert.Equal(false, Param["VerifyExistingOrders"]);
      Assert.False(Find<CheckBox>("chkVerifyOrders").Checked);
   }

   [Fact]
   public void TokenList_ComesFromTheServer()
   {
      // The server returns the tokens as one string separated by "~", the same separator as the
      // part list.
      Assert.Contains("Today", ((EpiProcedureTrans)form.Trans).GetTokenList("Date").Split('~'));
   }
}

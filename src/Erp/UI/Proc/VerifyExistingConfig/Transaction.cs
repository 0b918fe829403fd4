/*
 * Runs a procedure that verifies existing configurations for a list of parts the user picks. The
 * picked parts live in a local PartList table, and the run settings live in the adapter's
 * VerifyExistingConfigParam table. TransactionLoad creates the adapter, binds both tables to
 * views, connects, hooks the column events and loads fresh parameters. Parts are picked through
 * LookupPart, which limits the part search to rows with ExtConfig false. Before a run, an agent
 * submit or a task save, preSubmit writes the picked part numbers into the PartList parameter, and
 * loadParms turns that stored string back into grid rows.
 */
namespace Erp.UI.Proc.VerifyExistingConfig
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    using Erp.BO;
    using Ice.Core;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.Controls;
    using Ice;
    using Ice.Lib;
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.ExceptionManager;
    using Ice.Lib.Report;
    using Ice.UI.FormFunctions;
    using System.Diagnostics.CodeAnalysis;
    
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        
        /// <summary>
        /// Created in TransactionLoad; every adapter* override uses it, so none of them can run
        /// before TransactionLoad.
        /// </summary>
        private Erp.Adapters.VerifyExistingConfigAdapter adapter;
        
        // EpiDataViews

        private EpiDataView partListView = new EpiDataView();
        
        // Data Sets
        private Erp.BO.PartListDataSet dsPartList = new Erp.BO.PartListDataSet();
        
        public Transaction(object Sender) : 
                base(Sender)
        {
        }
        
        public override void TransactionLoad()
        {
            this.adapter = new Erp.Adapters.VerifyExistingConfigAdapter(this);
            this.PreTransactionLoad(this);
            // Set the primary key columns that are used to automatically refresh data.
            this.setTableKey(this.dsPartList.PartList, "PartNum");
            
            // Load Any DataSets into dataView Containers
            this.loadEpiDataView(this.partListView, "partList", this.dsPartList.PartList, false);
            this.loadEpiDataView(this.ReportParmsView, "ReportParam", this.adapter.ReportData.VerifyExistingConfigParam, false);
            
            this.adapter.BOConnect();
            // ColumnChanging runs before a typed part number is stored, so
            // LookupTable_ColumnChanging can reject it.
            this.dsPartList.PartList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
            this.adapter.ReportData.VerifyExistingConfigParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
            
            GetNewParameters();
            setupRowRules();
            setExtendProps();
        }
        
        /// <summary>
        /// Adds two row rules to the parameter view. When AgentSchedNum is 0, the RecurringTask
        /// control becomes read-only. When AgentTaskNum is above 0, the AgentSchedNum control
        /// becomes read-only. ReportParms_ColumnChanged also sets RecurringTask to false when the
        /// schedule becomes 0.
        /// </summary>
        private void setupRowRules()
        {
            Ice.Lib.ExtendedProps.RowRule noScheduleRule = new Ice.Lib.ExtendedProps.RowRule("AgentSchedNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, 0);
            noScheduleRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", Ice.Lib.ExtendedProps.SettingStyle.ReadOnly));
            this.ReportParmsView.AddRowRule(noScheduleRule);
            Ice.Lib.ExtendedProps.RowRule hasTaskRule = new Ice.Lib.ExtendedProps.RowRule("AgentTaskNum", Ice.Lib.ExtendedProps.RuleCondition.GreaterThan, 0);
            hasTaskRule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", Ice.Lib.ExtendedProps.SettingStyle.ReadOnly));
            this.ReportParmsView.AddRowRule(hasTaskRule);
        }
        
        private void setExtendProps()
        {
        }

        /// <summary>
        /// Only these two bindings are handled here; the lookup button opens the part search dialog
        /// (showSearch true).
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            if ((EpiBinding == "ReportParam.PartList"))
            {
                this.LookupPart(true, "", "");
            }
            else if ((EpiBinding == "ReportParam.Submit"))
            {
                this.RunDirect("Submit");
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return this.adapter.GetTokenList(tokenDataType);
        }
        
        protected override void adapterRunDirect()
        {
            // preSubmit runs first so the parameter row sent to the adapter carries the current
            // part list.
            this.preSubmit();
            this.adapter.RunDirect();
        }
        
        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // The part list is written into the parameters before the agent receives them.
            this.preSubmit();
            this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // The grid is rebuilt only when a parameter row came back, because loadParms reads the
            // row at ReportParmsView.Row.
            if ((this.ReportParmsView.dataView.Count > 0))
            {
                this.loadParms();
            }
        }
        
        protected override void adapterClearDataSets()
        {
            // A failure while clearing is shown to the user and then swallowed, so the caller
            // carries on.
            try
            {
                this.adapter.clearData();
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1803:AvoidCostlyCallsWherePossible")]
        private void preSubmit()
        {
            // Builds one string from the PartNum column of every picked part; when loadParms reads
            // it back, LookupPart turns '~' into ','.
            string partList = EpiReportFunctions.CreateList(this.dsPartList.PartList, "PartNum");
            // The edit bracket commits the new PartList value on the current parameter row.
            this.TranBeginEdit();
            this.ReportParmsView.dataView[this.ReportParmsView.Row]["PartList"] = partList;
            this.TranEndEdit(this.ReportParmsView.dataView[this.ReportParmsView.Row]);
        }
        
        /// <summary>
        /// Has three modes. With showSearch true it opens the search filtered to ExtConfig false
        /// and replaces the whole list. With a tableID it checks a single part number. With a
        /// loadString it reloads the list from stored parameters. The result is retVal as
        /// listLookup set it; exceptions are shown, not rethrown.
        /// </summary>
        private bool LookupPart(bool showSearch, string tableID, string loadString)
        {
            System.Data.DataSet ds;
            string whereClause = "";
            bool reloadBrowse = false;
            bool retVal = false;
            
            try
            {
                if (((showSearch == false) 
                            && ((tableID.Length == 0) && (loadString.Length == 0))))
                {
                    // With no search and nothing to look up, no query runs and the call counts as
                    // a success.
                    return true;
                }

                if ((showSearch == false))
                {
                    if ((tableID.Length > 0))
                    {
                        // Single quotes are doubled so that part O'Ring stays inside the literal
                        // as O''Ring.
                        whereClause = ("PartNum = \'" 
                                    + (tableID.Replace("\'", "\'\'") + " \' and ExtConfig = false"));
                    }
                    else
                    {
                        // Example: "P1~P2" becomes "P1,P2", giving lookup(PartNum, 'P1,P2') > 0
                        // and ExtConfig = false. The result then replaces the grid because
                        // reloadBrowse is set.
                        loadString = loadString.Replace("~", ",");
                        whereClause = ("lookup(PartNum, \'" 
                                    + (loadString.Replace("\'", "\'\'") + "\') > 0 and ExtConfig = false"));
                        reloadBrowse = true;
                    }
                }
                else
                {
                    whereClause = "ExtConfig = false";
                }

                ds = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "PartAdapter", ref retVal, showSearch, whereClause, true);
                if (retVal)
                {
                    // For a search or a reload, the list is cleared and the result merged in. The
                    // view is then initialized at its last row and the parameter view is
                    // refreshed.
                    if ((showSearch || reloadBrowse))
                    {
                        this.TranBeginEdit();
                        this.dsPartList.Clear();
                        this.dsPartList.Merge(ds, true);
                        this.TranEndEdit(this.partListView.dataView[(this.partListView.dataView.Count - 1)]);
                        this.partListView.Notify(new EpiNotifyArgs(this, (this.partListView.dataView.Count - 1), EpiTransaction.NotifyType.Initialize));
                        this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    }
                    else if (this.partListView.HasRow)
                    {
                        // For a single-part check, every non-key column from the first result row
                        // is copied onto the grid's current row. The key is skipped because it is
                        // the value still being changed.
                        this.TranBeginEdit();
                        foreach (DataColumn dc in ds.Tables[0].Columns)
                        {
                            if ((this.dsPartList.PartList.Columns.Contains(dc.ColumnName) 
                                        && (dc.ColumnName != this.dsPartList.PartList.PrimaryKey[0].ColumnName)))
                            {
                                this.partListView.dataView[this.partListView.Row][dc.ColumnName] = ds.Tables[0].Rows[0][dc.ColumnName];
                            }

                        }

                        this.TranEndEdit(this.partListView.dataView[this.partListView.Row]);
                    }

                }

            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            
            return retVal;
        }
        
        protected override bool adapterGetNewParameters()
        {
            this.clearFilters();
            return this.adapter.GetNewParameters();
        }
        
        private void LookupTable_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            string tableName = ea.Column.Table.TableName;
            // Reacts only to PartNum edits in PartList while TransChangeData is false; any other
            // column or table passes through.
            if (((tableName == "PartList") 
                        && ((this.TransChangeData == false) 
                        && (ea.Column.ColumnName == "PartNum"))) 
                        && (this.LookupPart(false, ea.ProposedValue.ToString(), "") == false))
            {
                Ice.Lib.EpiMessageBox.ShowLocale("invalidPartNum", "invalidPartNum_title", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // Throwing from a ColumnChanging handler stops the proposed value from being
                // stored, so the invalid part number never lands in the row.
                throw new Ice.Lib.Framework.UIException();
            }
        }
        
        private void ReportParms_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            ea.Row.EndEdit();
            string colName = ea.Column.ColumnName;
            if ((colName == "AgentSchedNum"))
            {
                // A schedule of 0 means no schedule, so the recurring flag is cleared to match the
                // read-only rule.
                if ((System.Convert.ToInt64(ea.ProposedValue) == 0))
                {
                    ea.Row["RecurringTask"] = false;
                }

                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void clearFilters()
        {
            this.dsPartList.Clear();
        }
        
        public void loadParms()
        {
            // Old rows are cleared so the grid shows only the parts stored in the loaded
            // parameters.
            this.clearFilters();
            this.LookupPart(false, "", this.ReportParmsView.dataView[this.ReportParmsView.Row]["PartList"].ToString());
        }
        
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Unhooks both handlers attached in TransactionLoad; a failure shows
                    // EventDeregError with this transaction's name rather than stopping disposal.
                    this.adapter.ReportData.VerifyExistingConfigParam.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
                    this.dsPartList.PartList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

            }

            base.Dispose(disposing);
        }
        
        protected override void adapterGetParamTaskDef()
        {
            this.adapter.GetParamTaskDef();
        }
        
        protected override void adapterSaveProcessTask()
        {
            // The part list is written into the parameters before the task is saved, as for a run
            // or an agent submit.
            this.preSubmit();
            this.adapter.SaveProcessTask();
        }
    }
}

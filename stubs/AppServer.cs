// Stand-in for the application server and its service-model client: the contract the adapter calls,
// its proxy, the data sets, and behind them an in-process server, one per session. Parts come from
// Parts.csv in the program's folder; a run writes one line per part, with the options, to the file
// named by LogFileName; agent and process tasks are kept in memory for the server's lifetime.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Epicor.ServiceModel.Channels;
using Erp.BO;
using Erp.Contracts;
using Erp.Proc;

namespace Erp.BO
{
   public class PartListDataSet : DataSet
   {
      public PartListDataSet()
      {
         PartList = Tables.Add("PartList");
         foreach (string column in "PartNum PartDescription SearchWord TypeCode ProdCode ClassID Company IUM PUM RowMod".Split(' '))
            PartList.Columns.Add(column);
         foreach (string column in ("Method NonStock OnHold InActive TrackLots PhantomBom TrackSerialNum TrackDimension QtyBearing LotMfgBatch "
            + "LotBatch LotMfgLot LotHeat LotFirmware LotBeforeDt LotMfgDt LotCureDt LotExpDt ExtConfig").Split(' '))
            PartList.Columns.Add(column, typeof(bool));
         PartList.Columns.Add("SysRowID", typeof(Guid));
      }

      public DataTable PartList { get; }
   }
}

namespace Erp.Proc
{
   public class VerifyExistingConfigParamDataTable : DataTable
   {
      public VerifyExistingConfigParamDataTable() : base("VerifyExistingConfigParam")
      {
         foreach (string column in "LogFileName PartList AgentID".Split(' ')) Columns.Add(column);
         foreach (string column in "UpdateSIValues VerifyExistingQuotes VerifyExistingOrders VerifyExistingJobs RecurringTask".Split(' '))
            Columns.Add(column, typeof(bool));
         Columns.Add("AgentSchedNum", typeof(long));
         Columns.Add("AgentTaskNum", typeof(int));
      }

      public int Count => Rows.Count;
   }

   public class VerifyExistingConfigDataSet : DataSet
   {
      public VerifyExistingConfigDataSet() { Tables.Add(VerifyExistingConfigParam); }

      public VerifyExistingConfigParamDataTable VerifyExistingConfigParam { get; } = new VerifyExistingConfigParamDataTable();
   }

   /// <summary>The server's side of the process.</summary>
   public class VerifyExistingConfigSvc : VerifyExistingConfigSvcContract
   {
      const string ProcessName = "Erp.UIProc.VerifyExistingConfig";
      static readonly string[] Options = { "UpdateSIValues", "VerifyExistingQuotes", "VerifyExistingOrders", "VerifyExistingJobs" };
      static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>
      {
         { "Date", "Today~Yesterday~Tomorrow~FirstDayOfMonth~LastDayOfMonth" },
         { "Character", "CurrentCompany~CurrentUser" },
      };

      readonly Dictionary<string, VerifyExistingConfigDataSet> agentTasks = new Dictionary<string, VerifyExistingConfigDataSet>();
      readonly Dictionary<string, VerifyExistingConfigDataSet> processTasks = new Dictionary<string, VerifyExistingConfigDataSet>();

      public VerifyExistingConfigDataSet GetNewParameters()
      {
         VerifyExistingConfigDataSet ds = new VerifyExistingConfigDataSet();
         ds.VerifyExistingConfigParam.Rows.Add("VerifyExistingConfig.log", "", "SystemTaskAgent", false, false, false, false, false, 0L, 0);
         return ds;
      }

      public VerifyExistingConfigDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
      {
         string key = agentID + "/" + agentSchedNum + "/" + agentTaskNum;
         if (!agentTasks.TryGetValue(key, out VerifyExistingConfigDataSet task)) throw new Ice.Lib.Exceptions.ServerException("No agent task " + key);
         return Copy(task);
      }

      public string GetTokenList(string tokenDataType) => Tokens.TryGetValue(tokenDataType, out string tokens) ? tokens : "";

      public void RunDirect(VerifyExistingConfigDataSet ds)
      {
         DataRow param = ds.VerifyExistingConfigParam.Rows[0];
         string options = string.Join(" ", Options.Select(o => o + "=" + param[o]));
         string[] parts = param["PartList"].ToString().Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
         File.WriteAllLines(param["LogFileName"].ToString(), parts.Select(p => p + " " + options));
      }

      /// <summary>Keeps the task for the agent; schedule 0 means now, so it runs at once.</summary>
      public void SubmitToAgent(VerifyExistingConfigDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
      {
         agentTasks[agentID + "/" + agentSchedNum + "/" + agentTaskNum] = Copy(ds);
         if (agentSchedNum == 0) RunDirect(ds);
      }

      public void SaveProcessTask(string processName, VerifyExistingConfigDataSet ds) { processTasks[processName] = Copy(ds); }

      public void GetParamTaskDef(VerifyExistingConfigDataSet ds)
      {
         if (!processTasks.TryGetValue(ProcessName, out VerifyExistingConfigDataSet task)) throw new Ice.Lib.Exceptions.ServerException("No process task " + ProcessName);
         ds.Clear();
         ds.Merge(task);
      }

      static VerifyExistingConfigDataSet Copy(VerifyExistingConfigDataSet ds)
      {
         VerifyExistingConfigDataSet copy = new VerifyExistingConfigDataSet();
         copy.Merge(ds);
         return copy;
      }
   }
}

namespace Erp.Contracts
{
   public interface VerifyExistingConfigSvcContract
   {
      VerifyExistingConfigDataSet GetNewParameters();
      VerifyExistingConfigDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
      string GetTokenList(string tokenDataType);
      void RunDirect(VerifyExistingConfigDataSet ds);
      void SubmitToAgent(VerifyExistingConfigDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName);
      void SaveProcessTask(string processName, VerifyExistingConfigDataSet ds);
      void GetParamTaskDef(VerifyExistingConfigDataSet ds);
   }
}

namespace Erp.Proxy.Proc
{
   /// <summary>The client's proxy of the service: each call goes to the server through the channel.</summary>
   public class VerifyExistingConfigImpl : ImplBase<VerifyExistingConfigSvcContract>
   {
      public VerifyExistingConfigImpl(object channel) : base(channel) { }

      public VerifyExistingConfigDataSet GetNewParameters() => Channel.GetNewParameters();
      public VerifyExistingConfigDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) => Channel.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
      public string GetTokenList(string tokenDataType) => Channel.GetTokenList(tokenDataType);
      public void RunDirect(VerifyExistingConfigDataSet ds) { Channel.RunDirect(ds); }
      public void SubmitToAgent(VerifyExistingConfigDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName) { Channel.SubmitToAgent(ds, agentID, agentSchedNum, agentTaskNum, processName); }
      public void SaveProcessTask(string processName, VerifyExistingConfigDataSet ds) { Channel.SaveProcessTask(processName, ds); }
      public void GetParamTaskDef(VerifyExistingConfigDataSet ds) { Channel.GetParamTaskDef(ds); }
   }
}

namespace Epicor.ServiceModel.Channels
{
   public abstract class ImplBase<TContract>
   {
      public static string UriPath => typeof(TContract).FullName;

      protected ImplBase(object channel) { Channel = (TContract)channel; }

      protected TContract Channel { get; }
   }

   public static class WCFServiceSupport
   {
      public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) where T : class
      {
         return (T)Activator.CreateInstance(typeof(T), session.Server.Open(uriPath));
      }
   }
}

namespace Epicor.ServiceModel
{
   /// <summary>The in-process server: its services by path, and the parts it searches.</summary>
   public class AppServer
   {
      readonly VerifyExistingConfigSvc verifyExistingConfig = new VerifyExistingConfigSvc();
      readonly PartListDataSet parts = new PartListDataSet();

      public AppServer()
      {
         string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parts.csv"));
         string[] header = lines[0].Split(',');
         foreach (string line in lines.Skip(1))
         {
            DataRow row = parts.PartList.NewRow();
            string[] cells = line.Split(',');
            for (int i = 0; i < header.Length; i++) row[header[i]] = cells[i];
            parts.PartList.Rows.Add(row);
         }
      }

      public object Open(string uriPath)
      {
         if (uriPath != ImplBase<VerifyExistingConfigSvcContract>.UriPath) throw new InvalidOperationException("No service at " + uriPath);
         return verifyExistingConfig;
      }

      /// <summary>The parts the where clause finds; lookup(Column, 'a,b') > 0 is read as membership in the list.</summary>
      public PartListDataSet GetPartList(string whereClause)
      {
         string filter = Regex.Replace(whereClause, @"lookup\((\w+), '((?:[^']|'')*)'\) > 0",
            m => m.Groups[1].Value + " IN ('" + string.Join("','", m.Groups[2].Value.Split(',')) + "')");
         PartListDataSet found = new PartListDataSet();
         foreach (DataRow row in parts.PartList.Select(filter)) found.PartList.ImportRow(row);
         return found;
      }
   }
}

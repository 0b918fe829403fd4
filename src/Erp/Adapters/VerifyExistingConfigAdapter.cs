/*
 * Wraps a server process object for a UI and keeps one parameter dataset that every call reads or
 * refills. BOConnect has to succeed first, because the other calls use a server object that stays
 * null until then. GetNewParameters and GetParamsFromAgent load parameters into the dataset.
 * RunDirect, SubmitToAgent, SaveProcessTask and GetParamTaskDef send it to the server. Each
 * bool-returning method returns true on success and rethrows any failure, so callers never receive
 * false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ice.Lib.Framework;
using Erp.Proc;
using Erp.Proxy.Proc;
using Epicor.ServiceModel;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;

namespace Erp.Adapters
{
   public class VerifyExistingConfigAdapter
   {
      /// <summary>
      /// Null until BOConnect succeeds; every other server call dereferences it, so calling them
      /// earlier throws a NullReferenceException.
      /// </summary>
      VerifyExistingConfigImpl reportBO = null;
      /// <summary>
      /// Created once in the constructor and only cleared and merged afterward, so a reference
      /// taken from ReportData keeps seeing current parameters.
      /// </summary>
      VerifyExistingConfigDataSet reportData = null;
      object sender = null;
      /// <summary>
      /// Set only after the server object is created, so a repeated BOConnect returns at once
      /// without opening a second connection.
      /// </summary>
      bool isConnected = false;

      public VerifyExistingConfigAdapter(object Sender)
      {
         reportData = new VerifyExistingConfigDataSet();
         sender = Sender;

         this.isConnected = false;
      }

      public VerifyExistingConfigDataSet ReportData
      {
         get { return reportData; }
      }

      public object Sender
      {
         get { return sender; }
      }

      public void clearData()
      {
         reportData.Clear();
      }

      public bool BOConnect()
      {
         if (this.isConnected) return true;
         bool ret = true;
         try
         {
            // The sender must implement an interface named ILaunch and carry a non-null session.
            // Otherwise a localized ApplicationException is thrown and isConnected stays false.
            if (sender != null &&
                sender.GetType().GetInterface("ILaunch") != null &&
                ((ILaunch)sender).Session != null)
            {
               Ice.Core.Session session = (Ice.Core.Session)((ILaunch)sender).Session;
               reportBO = WCFServiceSupport.CreateImpl<VerifyExistingConfigImpl>(session, ImplBase<Erp.Contracts.VerifyExistingConfigSvcContract>.UriPath);
            }
            else
            {
               throw new ApplicationException(EpiString.GetString("invalidSender"));
            }

            this.isConnected = true;
         }
         catch (Exception ex)
         {
            ret = false;
            throw ex;// do not hide failures
         }

         return ret;
      }
      public bool GetNewParameters()
      {
         bool getNewReturn = true;

         try 
         { 
            // Clearing first makes the server's defaults replace earlier values rather than mix
            // with them. Passing false means incoming rows overwrite local ones, and Ignore drops
            // columns missing from the local schema.
            reportData.Clear();
            reportData.Merge(reportBO.GetNewParameters(), false, System.Data.MissingSchemaAction.Ignore);
         }
         catch 
         {
            getNewReturn = false; 

            throw;
         }

         return getNewReturn;
      }

      /// <summary>
      /// Set the parameters of Report From Server side
      /// </summary>
      public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
      {
         bool ret = true;
         VerifyExistingConfigDataSet reportSetting;

         try 
         {
            reportSetting = this.reportBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            {
               // The server result is merged only when it holds parameters; with no parameter
               // rows, reportData is left unchanged.
               if (reportSetting.VerifyExistingConfigParam.Count > 0)
               {
                  reportData.Clear();
                  reportData.Merge(reportSetting, false, System.Data.MissingSchemaAction.Ignore);
               }			
            }
         }
         catch 
         {
            ret = false;

            throw;
         }

         return ret;
      }

      /// <summary>
      /// Get the List of Dynamic Tokens
      /// </summary>
      public string GetTokenList(string tokenDataType)
      {
         string tokenValue = "";
         
         try 
         { 
            tokenValue = this.reportBO.GetTokenList(tokenDataType); 
         }
         catch
         {
            throw;
         }

         return tokenValue;
      }

      public bool RunDirect()
      {
         bool ret = true;

         try
         {
            // Sends whatever reportData holds at this moment; nothing here checks or reloads it.
            reportBO.RunDirect(reportData);
         }
         catch
         {
            ret = false;

            throw;
         }

         return ret;
      }

      public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
      {
         bool ret = true;
         
            try
            {
               // The fixed process identifier is the same string that SaveProcessTask passes, so
               // both calls refer to one process.
               reportBO.SubmitToAgent(reportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.VerifyExistingConfig");
            }
            catch
            {
                ret = false;

                throw;
            }

            return ret;
        }

      public bool SaveProcessTask()
      {
         bool ret = true;

         try
         {
            this.reportBO.SaveProcessTask("Erp.UIProc.VerifyExistingConfig", reportData);
         }

         catch
         {
             ret = false;

             throw;
         }

         return ret;
      }

      public bool GetParamTaskDef()
      {
         bool ret = true;
         try
         {
            // reportData is handed over directly, with no clear or merge here, unlike the two
            // parameter loaders.
            this.reportBO.GetParamTaskDef(reportData);
         }

         catch
         {
             ret = false;

             throw;
         }

         return ret;
      }
   }
}

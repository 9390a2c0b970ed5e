/*
 * Connects to the server-side recurring-journal process and forwards each call to it, keeping one
 * dataset of parameters and books that the UI binds to. BOConnect must run first: it takes the
 * session from the sender and creates the service object that every other method calls. The
 * methods either fill the shared dataset, by merging server results into it or by having the
 * server fill it in place, or send the whole dataset to the server to save, validate, run or
 * schedule the process. Each method returns true when its call completes and rethrows any failure
 * to the caller.
 */
namespace Erp.Adapters
{
    using System;
    using System.Text;
    using System.Data;
    using System.Windows.Forms;

    using Ice;
    using Ice.Data;
    using Ice.Lib;
    using Ice.Lib.BusObj;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Communications;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.BO;
    using Erp.Proc;
    using Erp.Contracts;
    using Erp.Proxy.Proc;
    
    public class ApplyRecurJrnlsAdapter
    {
        /// <summary>
        /// Null until BOConnect succeeds; any other method called before that fails on this
        /// reference.
        /// </summary>
        ApplyRecurJrnlsImpl procBO;
        /// <summary>
        /// The one dataset handed out through ProcData; methods change it in place, so views bound
        /// to its tables see new rows without rebinding.
        /// </summary>
        private ApplyRecurJrnlsDataSet procData;
        private object sender;

        bool isConnected;

        public ApplyRecurJrnlsAdapter(object Sender)
        {
           
            procData = new ApplyRecurJrnlsDataSet();
            sender = Sender;
            isConnected = false;
        }
        
        public ApplyRecurJrnlsDataSet ProcData
        {
            get
            {
                return procData;
            }
        }
        
        public object Sender
        {
            get
            {
                return sender;
            }
        }
        
        public void clearData()
        {
            procData.Clear();
            
        }

        /// <summary>
        /// Calling this again after a successful connect returns true without creating a second
        /// service object.
        /// </summary>
        public bool BOConnect()
        {
            if (isConnected)
                return true;

            bool retVal = true;
            try
            {
                // The sender must implement an interface named ILaunch and carry a non-null
                // Session; otherwise a localized "invalidSender" error is thrown.
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Ice.Core.Session mySession = ((ILaunch)sender).Session;
                    procBO = WCFServiceSupport.CreateImpl<ApplyRecurJrnlsImpl>(mySession, ApplyRecurJrnlsImpl.UriPath);
                }
                else
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }
                // Set only after the service object exists, so a failed attempt can be retried.
                isConnected = true;
            }
            catch (Exception ex)
            {
                retVal = false;
                throw ex;
            }
            
            return retVal;
        }
        
        public bool GetNewParameters()			
        {

            ApplyRecurJrnlsDataSet dataSet;
            // The false value is never returned, because the catch rethrows; callers see either
            // true or an exception, and the same holds for the other bool methods here.
            bool retVal = true;
            try
            {
                // Clearing first ensures no rows from a previous parameter set survive the merge.
                procData.Clear();
                dataSet = procBO.GetNewParameters();
                // With preserveChanges false, incoming values overwrite local ones; Ignore drops
                // any columns or tables that procData's schema lacks.
                procData.Merge(dataSet, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }
		public bool SaveDefaults()
		{
			bool retVal = true;
            try
            {
                // Sends the whole dataset, so whatever the user has edited becomes the saved
                // defaults.
                procBO.SaveDefaults(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
		}

		public bool GetDefaults()
        {
            bool retVal = true;
            try
            {
                procBO.GetDefaults(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

		public bool RemoveDefaults(string paramSetID)
		{
			bool retVal = true;
            try
            {
                // Works by ID alone and leaves procData untouched.
                procBO.RemoveDefaults(paramSetID);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }
        
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            ApplyRecurJrnlsDataSet dataSet;
            bool retVal = true;
            try
            {
                dataSet = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // The agent's parameters replace the local data when the agent returned a
                // parameter row, whether or not a local row exists yet.
                if (dataSet.ApplyRecurJrnlParams.Count > 0)
                {
                    procData.Clear();
                    procData.Merge(dataSet, false, MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        
        }

        public string GetTokenList(string tokenDataType)
        {
            string retVal = "";
            try
            {
                // Passes the server's token list straight through; an empty string is returned
                // only if the server returns one.
                retVal = procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return retVal;
        }        
       
        public bool RunDirect()
        {
            bool retVal = true;
            try
            {
                procBO.RunDirect(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool retVal = true;
            try
            {
                // This process identifier is the same one passed by SaveProcessTask, so scheduled
                // and saved tasks refer to the same process.
                procBO.SubmitToAgent(procData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.ApplyRecurJrnls");
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

        public bool SaveProcessTask()
        {
            bool retVal = true;
            try
            {
                procBO.SaveProcessTask("Erp.UIProc.ApplyRecurJrnls", procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }
       

        public bool GetParamTaskDef()
        {
            bool retVal = true;
            try
            {
                procBO.GetParamTaskDef(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

        public bool GetRecurringBookList()
        {
            bool retVal = true;
            
            ApplyRecurJrnlsDataSet tempDataSet;

            try
            {
                // The result is merged without clearing, so existing book rows stay; where the
                // table has a primary key, matching rows are overwritten instead of duplicated.
                tempDataSet = procBO.GetRecurringBookList();

                procData.Merge(tempDataSet, false, MissingSchemaAction.Ignore);
                 return retVal;
            }
            catch
            {
                retVal = false;
                throw;
            }
        }
        public bool GetSelectedRecurringBookList(string bookList, string groupList)
        {
            bool retVal = true;

            ApplyRecurJrnlsDataSet tempDataSet;

            try
            {
                // Both lists are passed to the server as given; GetParamTaskDef callers take them
                // from the first parameter row.
                tempDataSet = procBO.GetSelectedRecurringBookList(bookList, groupList);

                procData.Merge(tempDataSet, false, MissingSchemaAction.Ignore);
                return retVal;
            }
            catch
            {
                retVal = false;
                throw;
            }
        }

        public bool PreValidateParam()
        {
            bool retVal = true;
            try
            {
                procBO.PreValidateParam(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }
        public bool GetApplicationDefaults()
        {
             bool retVal = true;
            try
            {
                // Saved defaults load first, then application defaults are applied to the same
                // dataset, so the second call sees the result of the first.
                procBO.GetDefaults(procData);
                procBO.GetApplicationDefaults(procData);
            }
            catch
            {
                retVal = false;
                throw;
            }
            return retVal;
        }

        
    }


}

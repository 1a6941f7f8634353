/*
 * Runs a connection attempt to a TSE on a BackgroundWorker, using the TSE and parameter fixed at
 * construction. The completed handler turns an exception, a missing result or a real result into
 * one ConnectCommandResult. That result goes into ConnectionResult and then into
 * ConnectionAttemptFinished. Calls to Connect while an attempt runs are dropped, so one instance
 * runs at most one attempt at a time.
 */
using System;
using System.ComponentModel;
using CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect;
using CR_TechnicalSecurityEngine.TSE;
using GUI_Common_Journal.Common;
using TSE_GUICommon.Commands.ComposedCommands.Connect;

namespace TSE_GUICommon.Commands.AdditionalCommands.Connect.QuickConnect
{
    /// <summary>
    /// Connects to a TSE in the background with fixed parameters and tells when the attempt is over.
    /// </summary>
    public class QuickConnectTSEVM : ABaseVM
    {
        #region Fields
        private BackgroundWorker mConnectionWorker;
        private ConnectCommandResultVM mConnectionResult;
        #endregion

        #region Con-Decon-structur
        /// <summary>
        /// pConnectImmediately starts the first attempt at once; otherwise Connect does.
        /// </summary>
        public QuickConnectTSEVM(ATSE pTSE, ConnectCommandParameter pParameter, bool pConnectImmediately)
        {
            TSE = pTSE;
            Parameter = pParameter;
            if (pConnectImmediately)
            {
                Connect();
            }
        }
        #endregion

        #region EventHandling
        public delegate void ConnectionAttemptFinishedEvent(object pSender, ConnectionAttemptFinishedEventArgs pArgs);

        public event ConnectionAttemptFinishedEvent ConnectionAttemptFinished;

        public class ConnectionAttemptFinishedEventArgs : EventArgs
        {
            public ConnectionAttemptFinishedEventArgs(ConnectCommandResult pResult)
            {
                Result = pResult;
            }

            public ConnectCommandResult Result { get; private set; }
        }
        #endregion

        #region Properties
        public ATSE TSE { get; private set; }

        public ConnectCommandParameter Parameter { get; private set; }

        /// <summary>
        /// The outcome of the last attempt; null before the first one ended.
        /// </summary>
        public ConnectCommandResultVM ConnectionResult
        {
            get { return mConnectionResult; }
            set
            {
                mConnectionResult = value;
                ThrowPropertyChangedEvent("ConnectionResult");
            }
        }

        public BackgroundWorker ConnectionWorker
        {
            get
            {
                // The worker is built once and reused for every attempt. Both handlers are
                // attached only here, so each of them runs once per attempt.
                if (mConnectionWorker == null)
                {
                    mConnectionWorker = new BackgroundWorker();
                    mConnectionWorker.DoWork += ConnectionWorkerDoWork;
                    mConnectionWorker.RunWorkerCompleted += ConnectionWorkerCompleted;
                }
                return mConnectionWorker;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Starts an attempt; a call while one runs is ignored.
        /// </summary>
        public void Connect()
        {
            // RunWorkerAsync throws while the worker is busy, so this check turns a second call
            // into a no-op instead.
            if (!ConnectionWorker.IsBusy)
            {
                ConnectionWorker.RunWorkerAsync();
            }
        }

        private void ConnectionWorkerDoWork(object pSender, DoWorkEventArgs pE)
        {
            // Runs on the worker thread. This exception does not reach the caller of Connect; it
            // arrives as pE.Error in the completed handler.
            if (TSE == null)
            {
                throw new InvalidOperationException("Es wurde keine TSE angegeben.");
            }
            // The returned result travels to the completed handler through pE.Result.
            pE.Result = TSE.Connect(Parameter);
        }

        private void ConnectionWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            // Error is checked first because reading pE.Result after a failed DoWork throws. A
            // result of another type, or null, becomes an empty result, so the event never carries
            // a null result.
            ConnectCommandResult lResult = pE.Error != null
                ? new ConnectCommandResult { Exception = pE.Error }
                : pE.Result as ConnectCommandResult ?? new ConnectCommandResult();
            if (pE.Error != null)
            {
                Log.Error(pE.Error);
            }
            // Set before the event is raised, so handlers can already read the new outcome from
            // the view model.
            ConnectionResult = new ConnectCommandResultVM(lResult);
            ConnectionAttemptFinishedEvent lHandler = ConnectionAttemptFinished;
            if (lHandler != null)
            {
                lHandler(this, new ConnectionAttemptFinishedEventArgs(lResult));
            }
        }
        #endregion
    }
}

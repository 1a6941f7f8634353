/*
 * Holds the message, sub-message and percentage of a running process, and shows or hides itself
 * through SetVisible and SetInvisible. The SetStatus overloads narrow step by step, from event
 * arguments to process information to percent and message. A null at either of the first two steps
 * clears everything instead.
 */
using Common_Journal.General.StatusReporting;
using GUI_Common_Journal.Common;

namespace GUI_Common_Journal.Status
{
    /// <summary>
    /// Shows the message and progress of a running process.
    /// </summary>
    public class ProcessStatusVM : ABaseVM
    {
        #region Fields
        private string mMessage;
        private decimal mInPercent;
        private string mSubMessage;
        #endregion

        #region Properties
        public string Message
        {
            get { return mMessage; }
            private set
            {
                mMessage = value;
                ThrowPropertyChangedEvent("Message");
            }
        }

        public decimal InPercent
        {
            get { return mInPercent; }
            private set
            {
                mInPercent = value;
                ThrowPropertyChangedEvent("InPercent");
            }
        }

        public string SubMessage
        {
            get { return mSubMessage; }
            private set
            {
                mSubMessage = value;
                ThrowPropertyChangedEvent("SubMessage");
            }
        }
        #endregion

        #region Methods
        public void SetStatus(AStatusReportingComponent.StatusChangedEventArgs pArgs)
        {
            if (pArgs == null)
            {
                Clear();
                return;
            }
            // The main process sets message and percent; of the sub-process only its message is
            // kept, its percent is not shown.
            SetStatus(pArgs.MainProcess);
            SubMessage = pArgs.SubProcess == null ? null : pArgs.SubProcess.Message;
        }

        public void SetStatus(ProcessInformation pProcess)
        {
            if (pProcess == null)
            {
                Clear();
                return;
            }
            SetStatus(pProcess.InPercent, pProcess.Message);
        }

        public void SetStatus(decimal pInPercent, string pMessage)
        {
            Message = pMessage;
            InPercent = pInPercent;
            // Any status makes the view visible, even 0 with a null message; Clear hides it again.
            SetVisible();
        }

        public void Clear()
        {
            Message = null;
            SubMessage = null;
            InPercent = 0;
            // Resets the percent as well as both texts, so a later SetStatus starts from a blank
            // display.
            SetInvisible();
        }
        #endregion
    }
}

using CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect;
using Common_Journal.JournalModels.SecurityData.BSITar;

namespace CR_TechnicalSecurityEngine.TSE
{
    /// <summary>
    /// A technical security engine (TSE) device.
    /// </summary>
    public abstract class ATSE
    {
        protected ATSE(string pName)
        {
            Name = pName;
        }

        /// <summary>
        /// Name of the storage the TSE is reached through.
        /// </summary>
        public string Name { get; private set; }

        public bool IsConnected { get; protected set; }

        public abstract ConnectCommandResult Connect(ConnectCommandParameter pParameter);

        /// <summary>
        /// The TSE's export (BSI TAR); null when there is none.
        /// </summary>
        public abstract BsiTar Export();
    }
}

using System;

namespace CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect
{
    /// <summary>
    /// Outcome of a connection attempt to a TSE.
    /// </summary>
    public class ConnectCommandResult
    {
        public bool Connected { get; set; }

        /// <summary>
        /// Why the attempt failed; null when it did not fail by an error.
        /// </summary>
        public Exception Exception { get; set; }

        public bool HasPositiveConnectionState()
        {
            return Connected && Exception == null;
        }
    }
}

namespace CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect
{
    /// <summary>
    /// The usual connect parameters.
    /// </summary>
    public static class ConnectionStandardParameter
    {
        /// <summary>
        /// A management software that only reads the TSE's export; a new instance on every read.
        /// </summary>
        public static ConnectCommandParameter StandardParameterManagementSoftware
        {
            get { return new ConnectCommandParameter { ClientID = "MDMS" }; }
        }
    }
}

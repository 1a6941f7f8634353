namespace CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect
{
    /// <summary>
    /// How to connect to a TSE: the client that connects.
    /// </summary>
    public class ConnectCommandParameter
    {
        public string ClientID { get; set; }
    }
}

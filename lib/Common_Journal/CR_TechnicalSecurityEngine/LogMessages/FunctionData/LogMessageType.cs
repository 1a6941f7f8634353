namespace CR_TechnicalSecurityEngine.LogMessages.FunctionData
{
    /// <summary>
    /// Kind of a TSE log message in a BSI TAR export; TR-03153 file names carry it as "Log-Tra",
    /// "Log-Sys" or "Log-Aud".
    /// </summary>
    public enum LogMessageType
    {
        TransactionLog,
        SystemLog,
        AuditLog
    }
}

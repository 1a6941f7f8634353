namespace MDMS_Common.Helper
{
    /// <summary>
    /// Folders the program works in (see AppConfigHelper.ReadDirectory).
    /// </summary>
    public enum DirectoryType
    {
        /// <summary>The base of the program's data: the data folder.</summary>
        APPLICATION_BASE,
        /// <summary>The folder the program runs from.</summary>
        Program,
        /// <summary>The data folder holding the local store.</summary>
        Default,
        /// <summary>Folder for temporary files.</summary>
        Temporary,
        /// <summary>Folder the updates and the change log are taken from.</summary>
        Update
    }
}

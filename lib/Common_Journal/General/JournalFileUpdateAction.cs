namespace Common_Journal.General
{
    /// <summary>
    /// What an integration does with one journal file in the local store.
    /// </summary>
    public enum JournalFileUpdateAction
    {
        NEW,
        UPDATED,
        DELETED
    }
}

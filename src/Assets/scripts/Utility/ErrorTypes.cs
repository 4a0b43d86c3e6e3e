namespace Assets.scripts.Utility
{
    /// <summary>
    /// How a popup message is shown.
    /// </summary>
    public enum ErrorSeverity
    {
        Success
    }

    /// <summary>
    /// What raised a system error; the pages quit on the first four.
    /// </summary>
    public enum ErrorCategory
    {
        Ethernet,
        Server,
        Danger,
        Bug,
        Update
    }
}

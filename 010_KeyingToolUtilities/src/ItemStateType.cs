namespace KeyingToolUtilities
{
    /// <summary>
    /// How an AutoEnableToolStripItem shows that it has no handler: an Enabler item is only
    /// disabled, the others are hidden as well.
    /// </summary>
    public enum ItemStateType
    {
        Enabler,
        Always,
        TimerRunning
    }
}

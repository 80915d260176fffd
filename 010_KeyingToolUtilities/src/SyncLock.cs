namespace KeyingToolUtilities
{
    /// <summary>
    /// Locks shared by the whole program: LockObject guards writing batch data, CatalogLockObject
    /// the read-modify-write of a project's local batch catalog.
    /// </summary>
    public static class SyncLock
    {
        public static readonly object LockObject = new object();
        public static readonly object CatalogLockObject = new object();
    }
}

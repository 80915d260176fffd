namespace Interfaces
{
  public enum KeyType
  {
    /// <summary>
    /// NONE is 0, so a new BatchInfo starts with this key type, yet its KeyerRole stays empty until
    /// KeyType is assigned.
    /// </summary>
    NONE,
    NORMAL,
    REVIEW,
    ARBITRATE
  };
}

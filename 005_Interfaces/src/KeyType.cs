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
    ARBITRATE,

    // The names other parts use for the same three modes.
    Key = NORMAL, Key1 = NORMAL, Keying = NORMAL, DataEntry = NORMAL, DataEntryOrAudit = NORMAL, Full = NORMAL,
    Review = REVIEW, Reviewing = REVIEW, Verification = REVIEW, Arbitration2 = REVIEW,
    Arbitrate = ARBITRATE, Arbitrating = ARBITRATE, Arbitration = ARBITRATE, ArbitrationFormType = ARBITRATE
  };
}

namespace Interfaces
{
  /// <summary>
  ///  ArbitrationPageStats hold the statistics for the arbitration page
  /// </summary>
  public class ArbitrationPageStats
  {
    /// <summary>
    /// All counts start at 0 and are zeroed together when BatchInfo.IsBatchLoaded is set to false.
    /// </summary>
    public int CountA = 0;
    public int CountB = 0;
    public int CountC = 0;
    public int CountAgreement = 0;

    public int ArbitratedRecords = 0;
  }
}

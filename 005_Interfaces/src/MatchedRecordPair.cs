using System.Collections.Generic;
using KTDataManager;
using DataSets = KTDataManager.DataSets;

namespace Interfaces
{
  public class MatchedRecordPair
  {
    /// <summary>
    /// Keyed by int; the shown code never fills this map, it only hands out the same instance, so
    /// callers add and clear entries directly.
    /// </summary>
    public Dictionary<int, string> NormalizedValues
    {
      get { return m_normalizedValues; }
    }
    private Dictionary<int, string> m_normalizedValues = new Dictionary<int, string>();

    /// <summary>
    /// A record pair is a representation of a single record line. A single pair consists of two records, one from 
    /// source A and one from source B. Created/represented here as separate objects because their field values are
    /// initially shown in separate A/B columns a display component. This same object is used for display during
    /// and after arbitration.
    /// </summary>
    public MatchedRecordPair()
    {
    }

    public bool IsHeaderPair
    {
      get { return m_bIsHeaderPair; }
      set { m_bIsHeaderPair = value; }
    }

    /// <summary>
    /// Left and Right may each be null when a record exists on only one side; neither setter checks
    /// for it.
    /// </summary>
    public DataSets.BatchDataSet.LineRow Left
    {
      get { return m_Left; }
      set { m_Left = value; }
    }
    private DataSets.BatchDataSet.LineRow m_Left;

    /// <summary>
    /// True when Left was made during arbitration rather than read from source A's keying.
    /// </summary>
    public bool ArbitratorCreatedLeft
    {
      get { return m_arbitratorCreatedLeft; }
      set { m_arbitratorCreatedLeft = value; }
    }
    private bool m_arbitratorCreatedLeft = false;

    public DataSets.BatchDataSet.LineRow Right
    {
      get { return m_Right; }
      set { m_Right = value; }
    }
    private DataSets.BatchDataSet.LineRow m_Right;

    public bool ArbitratorCreatedRight
    {
      get { return m_arbitratorCreatedRight; }
      set { m_arbitratorCreatedRight = value; }
    }
    private bool m_arbitratorCreatedRight = false;

    /// <summary>
    /// Never set here, so it stays 0 until a caller assigns it.
    /// </summary>
    public int ArbiterLineId
    {
      get { return m_ArbiterLineId; }
      set { m_ArbiterLineId = value; }
    }
    private int m_ArbiterLineId;

    public bool HasDifferences
    {
      get { return m_HasDifferences; }
      set { m_HasDifferences = value; }
    }
    private bool m_HasDifferences = false;

    private bool m_bIsHeaderPair = false;
  }
}

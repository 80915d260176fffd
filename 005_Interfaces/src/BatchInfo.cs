/*
 * Holds the state of one keying batch: identifiers, paths, operator and site details, timing,
 * keystroke and edit counters, and the arbitration statistics and records. Most members are plain
 * get/set pairs over private fields that start at zero, empty strings or empty lists, so a new
 * instance has no batch loaded and a current document index of -1. Two setters do more: assigning
 * KeyType rewrites the keyer role, and setting IsBatchLoaded to false zeroes the counters in the
 * shared arbitration statistics object. AuditType, declared after the class, lists the audit modes
 * with alias names mapped onto the same values.
 */
using KeyingToolUtilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Interfaces
{
  public class BatchInfo
  {
    /// <summary>
    /// The setter replaces the whole statistics object; the IsBatchLoaded reset acts on whichever
    /// object is held at that moment, and it dereferences it, so it must not be null when a batch
    /// is unloaded.
    /// </summary>
    public ArbitrationPageStats ArbitrationStats
    {
      get { return m_arbitrationStats; }
      set { m_arbitrationStats = value; }

    }
    private ArbitrationPageStats m_arbitrationStats = new ArbitrationPageStats();

    /// <summary>
    /// Only the reference is read-only: callers add and remove sections in place, and unloading the
    /// batch does not clear this list.
    /// </summary>
    public List<MatchedSection> ArbitrationRecords
    {
      get { return m_arbitrationRecords; }
    }
    private List<MatchedSection> m_arbitrationRecords = new List<MatchedSection>();

    /// <summary>
    /// Can be set directly, but any later KeyType assignment overwrites it.
    /// </summary>
    public string KeyerRole
    {
      get { return m_keyerRole; }
      set { m_keyerRole = value; }
    }

    public string SiteIdPath
    {
      get { return m_siteIdPath; }
      set { m_siteIdPath = value; }
    }
    public string StatsPath
    {
      get { return m_statsPath; }
      set { m_statsPath = value; }
    }
    public string DictionaryPath
    {
      get { return m_dictionaryPath; }
      set { m_dictionaryPath = value; }
    }
    /// <summary>
    /// ImageNames and DocTypes are filled in place by callers; nothing here keeps their lengths in
    /// step with DocCount.
    /// </summary>
    public List<string> ImageNames
    {
      get { return m_imageNames; }
    }
    public List<string> DocTypes
    {
      get { return m_docTypes; }
    }

    public bool IsAscentBatch
    {
      get { return m_bIsAscentBatch; }
      set { m_bIsAscentBatch = value; }
    }

    public string AuditStatus
    {
      get { return m_auditStatus; }
      set { m_auditStatus = value; }
    }
    /// <summary>
    /// Starts at -1, meaning no document is selected yet; no range check is made against DocCount.
    /// </summary>
    public int CurrentDocIndex
    {
      get { return m_currentDocIndex; }
      set { m_currentDocIndex = value; }
    }
    /// <summary>
    /// The setter derives the role text from the mode: ARBITRATE gives "Arbitrator", REVIEW gives
    /// "Reviewer", and NORMAL, NONE or any other value gives "Keyer". Aliases share values, so
    /// assigning KeyType.Verification yields "Reviewer". Until first assigned, the mode is NONE and
    /// the role is empty.
    /// </summary>
    public KeyType KeyType
    {
      get { return m_keyType; }
      set 
      {
        m_keyType = value;
        switch (m_keyType)
        {
          case Interfaces.KeyType.ARBITRATE:
            m_keyerRole = "Arbitrator";
            break;
          case Interfaces.KeyType.NORMAL:
            m_keyerRole = "Keyer";
            break;
          case Interfaces.KeyType.REVIEW:
            m_keyerRole = "Reviewer";
            break;
          // Covers NONE and any integer cast to KeyType that has no named case.
          default:
            m_keyerRole = "Keyer";
            break;
        }
      }
    }
    /// <summary>
    /// Defaults to NONE, the enum's zero value, until assigned.
    /// </summary>
    public AuditType AuditType
    {
      get { return m_auditType; }
      set { m_auditType = value; }
    }
    /// <summary>
    /// Both spans start at zero; no relation between paused and total time is enforced here.
    /// </summary>
    public TimeSpan PausedTime
    {
      get { return m_PausedTime; }
      set { m_PausedTime = value; }
    }
    public TimeSpan TotalTime
    {
      get { return m_TotalTime; }
      set { m_TotalTime = value; }
    }
    public int FieldsEdited
    {
      get { return m_fieldsEdited; }
      set { m_fieldsEdited = value; }
    }
    public int RecsEdited
    {
      get { return m_recsEdited; }
      set { m_recsEdited = value; }
    }
    public int DocsEdited
    {
      get { return m_docsEdited; }
      set { m_docsEdited = value; }
    }

    /// <summary>
    /// Each keystroke counter is stored on its own; TotalKeystrokes is not summed from the others,
    /// so callers must update it themselves.
    /// </summary>
    public int AcceptCancelKeystrokes
    {
      get { return m_acceptCancelKeystrokes; }
      set { m_acceptCancelKeystrokes = value; }
    }
    public int FuncKeystrokes
    {
      get { return m_funcKeystrokes; }
      set { m_funcKeystrokes = value; }
    }
    public int EditKeystrokes
    {
      get { return m_editKeystrokes; }
      set { m_editKeystrokes = value; }
    }
    public int NavKeystrokes
    {
      get { return m_navKeystrokes; }
      set { m_navKeystrokes = value; }
    }
    public int TotalKeystrokes
    {
      get { return m_totalKeystrokes; }
      set { m_totalKeystrokes = value; }
    }
    public int DeleteKeystrokes
    {
      get { return m_deleteKeystrokes; }
      set { m_deleteKeystrokes = value; }
    }

    /// <summary>
    /// Setting false zeroes all five arbitration counters in the current statistics object, for
    /// example CountA 3 and ArbitratedRecords 5 both become 0; setting true leaves them as they
    /// are. The arbitration records list is untouched either way.
    /// </summary>
    public bool IsBatchLoaded
    {
      get { return m_bBatchIsLoaded; }
      set 
      { 
        m_bBatchIsLoaded = value;
        if (!m_bBatchIsLoaded)
        {
          m_arbitrationStats.ArbitratedRecords = 0;
          m_arbitrationStats.CountA = 0;
          m_arbitrationStats.CountB = 0;
          m_arbitrationStats.CountC = 0;
          m_arbitrationStats.CountAgreement = 0;
        }
      }
    }
    public bool IsBatchComplete
    {
      get { return m_bBatchIsComplete; }
      set { m_bBatchIsComplete = value; }
    }
    public long BatchID
    {
      get { return m_batchId; }
      set { m_batchId = value; }
    }
    public long RollID
    {
      get { return m_rollId; }
      set { m_rollId = value; }
    }
    public int DocCount
    {
      get { return m_docCount; }
      set { m_docCount = value; }
    }
    public string BatchName
    {
      get { return m_batchName; }
      set { m_batchName = value; }
    }
    public string ProjectID
    {
      get { return m_projectId; }
      set { m_projectId = value; }
    }
    public string RollName
    {
      get { return m_rollName; }
      set { m_rollName = value; }
    }
    public string BatchClass
    {
      get { return m_batchClass; }
      set { m_batchClass = value; }
    }
    public string ImagePath
    {
      get { return m_imagePath; }
      set { m_imagePath = value; }
    }
    public string FilePath
    {
      get { return m_filePath; }
      set { m_filePath = value; }
    }
    public string ConfigFilename
    {
      get { return m_configFilename; }
      set { m_configFilename = value; }
    }
    public string Operator
    {
      get { return m_operator; }
      set { m_operator = value; }
    }
    public string Station
    {
      get { return m_station; }
      set { m_station = value; }
    }
    public string SiteName
    {
      get { return m_siteName; }
      set { m_siteName = value; }
    }
    public DateTime StartTime
    {
      get { return m_startTime; }
      set { m_startTime = value; }
    }

    private bool m_bBatchIsLoaded = false;
    private bool m_bBatchIsComplete = false;
    private bool m_bIsAscentBatch = false;

    private long m_batchId = 0L;
    private long m_rollId = 0L;

    private int m_docCount = 0;
    /// <summary>
    /// -1 marks that no document has been opened yet.
    /// </summary>
    private int m_currentDocIndex = -1;
    private int m_totalKeystrokes = 0;
    private int m_deleteKeystrokes = 0;
    private int m_navKeystrokes = 0;
    private int m_editKeystrokes = 0;
    private int m_funcKeystrokes = 0;
    private int m_acceptCancelKeystrokes = 0;
    private int m_docsEdited = 0;
    private int m_recsEdited = 0;
    private int m_fieldsEdited = 0;

    private string m_auditStatus = string.Empty;

    private string m_batchName = string.Empty;
    private string m_projectId = string.Empty;
    private string m_rollName = string.Empty;
    private string m_batchClass = string.Empty;
    private string m_imagePath = string.Empty;
    private string m_statsPath = string.Empty;
    private string m_siteIdPath = string.Empty;
    private string m_filePath = string.Empty;
    private string m_configFilename = string.Empty;
    private string m_operator = string.Empty;
    private string m_station = string.Empty;
    private string m_siteName = string.Empty;
    private string m_dictionaryPath = string.Empty;
    private string m_keyerRole = string.Empty;

    /// <summary>
    /// Holds DateTime.MinValue until a caller sets it.
    /// </summary>
    private DateTime m_startTime;
    private TimeSpan m_TotalTime = new TimeSpan(0);
    private TimeSpan m_PausedTime = new TimeSpan(0);

    private AuditType m_auditType;
    private KeyType m_keyType;

    private List<string> m_imageNames = new List<string>();
    private List<string> m_docTypes = new List<string>();
  }

  /// <summary>
  /// The first five names take 0 to 4; each alias shares its base name's value, so comparisons
  /// treat, for example, AuditVendor and VENDOR as the same mode.
  /// </summary>
  public enum AuditType
  {
    NONE,
    VENDOR,
    VENDOR_REVIEW,
    ACCEPTANCE,
    ACCEPTANCE_REVIEW,

    // The names other parts use for the same audits.
    AuditVendor = VENDOR, ReviewVendor = VENDOR_REVIEW, AuditAcceptance = ACCEPTANCE, ReviewAcceptance = ACCEPTANCE_REVIEW
  };

}

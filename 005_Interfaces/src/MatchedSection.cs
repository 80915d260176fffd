/*
 * Pairs A and B header rows with their matched record pairs; as a struct, copies share one
 * MatchedRecords list, null by default.
 */
using KTDataManager;
using KTDataManager.DataSets;
using DataSets = KTDataManager.DataSets;
using System.Collections.Generic;

namespace Interfaces
{
  public struct MatchedSection
  {
    public DataSets.BatchDataSet.TableRow HeaderA;
    public bool arbitratorCreatedA;
    public DataSets.BatchDataSet.TableRow HeaderB;
    public bool arbitratorCreatedB;
    public bool HasDifferences;
    public List<MatchedRecordPair> MatchedRecords;
  }
}

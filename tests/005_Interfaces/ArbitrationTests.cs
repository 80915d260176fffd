/*
 * Checks two pieces of arbitration data that a DataManager keeps in a batch file: pairs linking
 * one keying's detail lines to another's, and keyer A's field values stored beside the
 * arbitrator's own. Each test keys lines through the DataManagerTests helpers on batch files made
 * by BatchFiles and saves them. It then reopens the file with a new DataManager, so the asserts
 * read only what SaveBatch wrote.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdvancedControls;
using Interfaces;
using JalraBex;
using KTDataManager;
using KTDataManager.DataSets;
using Xunit;

public class ArbitrationTests
{
    /// <summary>
    /// Returns the value of a line's first field, which holds the keyed name because KeyDetailLine
    /// is given the name first.
    /// </summary>
    static string Name(BatchDataSet.LineRow line)
    {
        return line.GetFieldRows()[0].Value;
    }

    [Fact]
    public void RecordsOfKeyingsAAndBArePairedAndThePairsSurviveSave()
    {
        string folder = BatchFiles.NewFolder();
        ConfigManager config = BatchFiles.NewConfig(folder);
        // Both keyings use the same folder and config, so their tables and line layouts match; A
        // keys two records and B keys only the first.
        string fileA = BatchFiles.NewBatchFile(folder, "BatchA.xml", 1);
        DataManager a = DataManagerTests.StartKeying(fileA, config);
        int tableA = a.GetTableRow(1, "Census", "table", 0).Table_Id;
        DataManagerTests.KeyDetailLine(a, tableA, "Ann", "30");
        DataManagerTests.KeyDetailLine(a, tableA, "Bob", "31");
        a.SaveBatch();
        string fileB = BatchFiles.NewBatchFile(folder, "BatchB.xml", 1);
        DataManager b = DataManagerTests.StartKeying(fileB, config);
        DataManagerTests.KeyDetailLine(b, b.GetTableRow(1, "Census", "table", 0).Table_Id, "Ann", "30");
        b.SaveBatch();

        // The arbitrator works on a copy of A's batch, pairs its records with B's line by line
        // (A's second record has no partner) and keeps the pairs in its batch.
        string arbFile = Path.Combine(folder, "Batch.xml");
        File.Copy(fileA, arbFile);
        var arbitrator = new DataManager(arbFile);
        var keyingB = new DataManager(fileB);
        BatchDataSet.LineRow[] linesA = arbitrator.GetDetailLines(1, 0);
        BatchDataSet.LineRow[] linesB = keyingB.GetDetailLines(1, 0);
        var section = new MatchedSection
        {
            HeaderA = arbitrator.GetTableRow(1, "Census", "single", 0),
            HeaderB = keyingB.GetTableRow(1, "Census", "single", 0),
            MatchedRecords = new List<MatchedRecordPair>()
        };
        // Pairs lines by index; once B runs out (i = 1 here, with linesB.Length = 1), the right
        // side is null.
        for (int i = 0; i < linesA.Length; i++)
        {
            section.MatchedRecords.Add(new MatchedRecordPair { Left = linesA[i], Right = i < linesB.Length ? linesB[i] : null });
        }
        arbitrator.SetArbitrationPairs(1, section.MatchedRecords
            .Select(p => new KeyValuePair<int?, int?>(p.Left?.Line_Id, p.Right?.Line_Id)).ToList());
        arbitrator.SaveBatch();

        // A new DataManager on the same file shows that the pairs were saved to disk and not only
        // held in memory.
        var resumed = new DataManager(arbFile);
        BatchDataSet.ArbitrationPairRow[] pairs = resumed.GetArbitrationPairs(1);
        Assert.Equal(2, pairs.Length);
        Assert.Equal("Ann", Name(resumed.GetLineByLineId(pairs[0].LineIdA)));
        // B ids resolve only in keying B's data, because each side of a pair refers to lines of
        // its own keying.
        Assert.Equal("Ann", Name(keyingB.GetLineByLineId(pairs[0].LineIdB)));
        Assert.Equal("Bob", Name(resumed.GetLineByLineId(pairs[1].LineIdA)));
        Assert.Equal(-1, pairs[1].LineIdB);
    }

    [Fact]
    public void KeyerValuesKeptForArbitrationAreComparedButNotCounted()
    {
        string folder = BatchFiles.NewFolder();
        string batchFile = BatchFiles.NewBatchFile(folder, "Batch.xml", 1);
        DataManager data = DataManagerTests.StartKeying(batchFile, BatchFiles.NewConfig(folder));
        int tableId = data.GetTableRow(1, "Census", "table", 0).Table_Id;
        int lineId = DataManagerTests.KeyDetailLine(data, tableId, "Ann", "12");
        int ageFieldId = data.GetFieldId(lineId, 1, tableId);

        // Stores keyer A's value "13" for the Age field of the line keyed "12", under the field's
        // property name and the keyer letter.
        data.SetArbitrationFieldValue("13", MarkedState.NONE, false, ageFieldId, tableId, "Age", "A");
        data.SaveBatch();

        var resumed = new DataManager(batchFile);
        MarkedState markedState;
        Assert.Equal("13", resumed.GetArbitrationFieldValue(tableId, ageFieldId, "Age", "A", out markedState));
        // No B value was set, so the lookup for keyer B gives an empty string.
        Assert.Equal("", resumed.GetArbitrationFieldValue(tableId, ageFieldId, "Age", "B", out markedState));
        // "13" against "12" is one edit; the A value is neither a keyed field nor keyed characters.
        Assert.Equal(1, resumed.CountReviewDifferences());
        // Two keyed fields (name and age) and five characters ("Ann" 3 + "12" 2); the stored A
        // value "13" adds to neither count.
        Assert.Equal(2, resumed.GetFieldCount(false));
        Assert.Equal(5, resumed.CountTotalChars());

        // A header value and its A value stand on lines of their own, and are compared too.
        int headerTableId = resumed.GetTableRow(1, "Census", "single", 0).Table_Id;
        BatchDataSet.LineRow parish = resumed.GetHeaderLines(1, 0)[0];
        // SetFieldValue returns the new field id, and the A value is attached to that id within
        // the header table.
        int parishFieldId = resumed.SetFieldValue(parish.Line_Id, 1, headerTableId, "St Mary", MarkedState.NONE, false, AuditState.UNKNOWN);
        resumed.SetArbitrationFieldValue("St Marx", MarkedState.NONE, false, parishFieldId, headerTableId, parish.GetFieldRows()[0].DataPropertyName, "A");
        // The count goes from 1 to 2 because "St Marx" differs from "St Mary" by one letter.
        Assert.Equal(2, resumed.CountReviewDifferences());
    }
}

/*
 * Tests that a batch keyed through DataManager comes back intact after SaveBatch and reopening
 * through the DataManager(string) constructor. StartKeying and KeyDetailLine do the set-up that
 * both tests share: they type document 1 and lay out its tables, then add and fill detail lines.
 * The first test checks values, marks, the override flag and field counts after the reload. The
 * second deletes and inserts detail rows and checks the order and the inserted row's data after
 * the reload.
 */
using System.Drawing;
using System.Linq;
using AdvancedControls;
using JalraBex;
using KTDataManager;
using KTDataManager.DataSets;
using Xunit;

public class DataManagerTests
{
    // Opens the new batch, types the first document as Census and lays out its tables from the
    // configuration, as the data entry view does.
    internal static DataManager StartKeying(string batchFile, ConfigManager config)
    {
        var data = new DataManager();
        data.SetBatchFilename(batchFile);
        // The type is set on the document before its tables are synced from the configuration.
        // Document 1 is the first of the new batch's documents; the rest stay "Undefined".
        data.SetDocType(1, "Census");
        data.SyncDocumentWithConfig(1, "Census", 0, config);
        return data;
    }

    internal static int KeyDetailLine(DataManager data, int tableId, string name, string age)
    {
        int lineId = data.AddLine(tableId);
        // Columns 0 and 1 are the Census detail table's "Given name" (order 0) and "Age" (order
        // 1).
        data.SetFieldValue(lineId, 0, tableId, name, MarkedState.NONE, false, AuditState.UNKNOWN);
        data.SetFieldValue(lineId, 1, tableId, age, MarkedState.NONE, false, AuditState.UNKNOWN);
        return lineId;
    }

    [Fact]
    public void KeyedBatchIsSavedAndResumedWithItsValuesAndMarks()
    {
        string folder = BatchFiles.NewFolder();
        string batchFile = BatchFiles.NewBatchFile(folder, "Batch.xml", 2);
        DataManager data = StartKeying(batchFile, BatchFiles.NewConfig(folder));

        int headerTableId = data.GetTableRow(1, "Census", "single", 0).Table_Id;
        // The header lines come in field order, Parish then Year. Column 0 holds the field's name
        // and column 1 its value, as the reloaded header asserts.
        BatchDataSet.LineRow[] headerLines = data.GetHeaderLines(1, 0);
        data.SetFieldValue(headerLines[0].Line_Id, 1, headerTableId, "St Mary", MarkedState.NONE, false, AuditState.UNKNOWN);
        // An empty value can still carry a mark; here Year is marked illegible.
        data.SetFieldValue(headerLines[1].Line_Id, 1, headerTableId, "", MarkedState.ILLEGIBLE, false, AuditState.UNKNOWN);
        int detailTableId = data.GetTableRow(1, "Census", "table", 0).Table_Id;
        int lineId = data.AddLine(detailTableId);
        // The true argument is the override flag; after the reload it reads back as
        // ValidationState.OVERRIDDEN.
        data.SetFieldValue(lineId, 0, detailTableId, "Ann", MarkedState.NONE, true, AuditState.UNKNOWN);
        data.SetFieldValue(lineId, 1, detailTableId, "", MarkedState.BLANK, false, AuditState.UNKNOWN);
        data.SaveBatch();

        var resumed = new DataManager(batchFile);
        Assert.Equal("Census", resumed.GetDocType(1));
        Assert.Equal("Undefined", resumed.GetDocType(2));
        int tableId;
        FieldData[][] header = resumed.GetDisplayList(1, ConfigTableTypes.single, 0, 0, 0, false, out tableId).Values.ToArray();
        Assert.Equal(new[] { "Parish", "St Mary" }, header[0].Select(f => f.Value));
        Assert.Equal("Year", header[1][0].Value);
        Assert.Equal(MarkedState.ILLEGIBLE, header[1][1].MarkedState);
        // Single also proves that exactly one detail line was saved.
        FieldData[] detail = resumed.GetDisplayList(1, ConfigTableTypes.table, 0, 0, out tableId).Values.Single();
        Assert.Equal(detailTableId, tableId);
        Assert.Equal("Ann", detail[0].Value);
        Assert.Equal(ValidationState.OVERRIDDEN, detail[0].CurrentValidationState);
        Assert.Equal(MarkedState.BLANK, detail[1].MarkedState);
        // The illegible Year counts although it is empty; the blank Age only when blanks count.
        Assert.Equal(3, resumed.GetFieldCount(false));
        // St Mary, the illegible Year and Ann make 3; the blank Age makes 4.
        Assert.Equal(4, resumed.GetFieldCount(true));
    }

    [Fact]
    public void InsertedAndDeletedRowsKeepAGapFreeOrderAcrossSave()
    {
        string folder = BatchFiles.NewFolder();
        string batchFile = BatchFiles.NewBatchFile(folder, "Batch.xml", 1);
        DataManager data = StartKeying(batchFile, BatchFiles.NewConfig(folder));
        int tableId = data.GetTableRow(1, "Census", "table", 0).Table_Id;
        KeyDetailLine(data, tableId, "Ann", "30");
        int bob = KeyDetailLine(data, tableId, "Bob", "31");
        KeyDetailLine(data, tableId, "Cid", "32");

        // This removes Bob, the middle one of three lines, so Cid must close the gap in the order.
        data.DeleteDetailRow(tableId, 1, bob);
        // The focus rectangle is set here so that a check after the reload can show it survived
        // the save.
        var zoe = new FieldData("Zoe", "", new Rectangle(10, 20, 30, 40), CoordSystem.LOCAL, ValidationState.VALID, AuditState.UNKNOWN,
                                MarkedState.NONE, MarkedState.NONE, 0, 0, 0, Point.Empty);
        // Inserting at position 0 puts Zoe ahead of Ann, which gives Zoe, Ann, Cid. The returned
        // id is the new line's key.
        int inserted = data.AddDetailRow("joe", tableId, 0, new[] { zoe });
        data.SaveBatch();

        var resumed = new DataManager(batchFile);
        var rows = resumed.GetDisplayList(1, ConfigTableTypes.table, 0, 0, out tableId);
        Assert.Equal(new[] { "Zoe", "Ann", "Cid" }, rows.Values.Select(r => r[0].Value));
        Assert.Equal(inserted, rows.Keys.First());
        Assert.Equal(new Rectangle(10, 20, 30, 40), rows.Values.First()[0].FocusRect);
        Assert.True(resumed.LineIsInserted(inserted));
        // Only the AddDetailRow line counts; the lines made with AddLine are not counted as
        // inserted.
        Assert.Equal(1, resumed.CountInsertedLines(tableId));
        // Three detail records and the header.
        Assert.Equal(4, resumed.CountTotalRecs());
    }
}

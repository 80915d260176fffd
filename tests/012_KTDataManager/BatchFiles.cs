using System;
using System.IO;
using JalraBex;
using KTDataManager.DataSets;

// A new batch and its configuration, made the way the program makes them.
static class BatchFiles
{
    // One document type with a header ("single") table of two fields and a detail ("table")
    // table of two columns.
    const string ConfigXml = @"<?xml version=""1.0"" standalone=""yes""?>
<ConfigDataSet xmlns=""urn:KTDataManager/ConfigDataSetSchema"">
  <DocumentType name=""Census"" displayName=""Census"">
    <ConfigTable type=""single"">
      <ConfigRow id=""1"" order=""0"" headerText=""Field Name"" dataPropertyName=""FieldName"" type=""column"" />
      <ConfigRow id=""2"" order=""1"" headerText=""Value"" dataPropertyName=""Value"" type=""column"" />
      <ConfigRow id=""11"" order=""0"" headerText=""Parish"" type=""field"" />
      <ConfigRow id=""12"" order=""1"" headerText=""Year"" type=""field"" />
    </ConfigTable>
    <ConfigTable type=""table"">
      <ConfigRow id=""21"" order=""0"" headerText=""Given name"" type=""column"" />
      <ConfigRow id=""22"" order=""1"" headerText=""Age"" type=""column"" />
    </ConfigTable>
  </DocumentType>
</ConfigDataSet>";

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static ConfigManager NewConfig(string folder)
    {
        string path = Path.Combine(folder, "P1_config.xml");
        File.WriteAllText(path, ConfigXml);
        return new ConfigManager(path);
    }

    // The skeleton the batch list writes when a batch is first opened: one Batch row, an empty
    // Keyer and one Document per image, of the given type (undefined until keyed).
    public static string NewBatchFile(string folder, string fileName, int docCount, string docType = "Undefined", string imageExtension = ".tif")
    {
        BatchDataSet batchDataSet = new BatchDataSet();

        BatchDataSet.BatchRow batchRow = batchDataSet.Batch.NewBatchRow();
        batchRow.batchClass = "Census";
        batchRow.batchId = 42;
        batchRow.name = "B42";
        batchRow.status = string.Empty;
        batchRow.task = string.Empty;
        batchDataSet.Batch.AddBatchRow(batchRow);

        BatchDataSet.KeyerRow keyerRow = batchDataSet.Keyer.NewKeyerRow();
        keyerRow.Batch_Id = batchRow.Batch_Id;
        keyerRow.id = 0;
        keyerRow.username = string.Empty;
        keyerRow.userid = string.Empty;
        batchDataSet.Keyer.AddKeyerRow(keyerRow);

        for (int i = 1; i <= docCount; i++)
        {
            BatchDataSet.DocumentRow docRow = batchDataSet.Document.NewDocumentRow();
            docRow.BatchRow = batchRow;
            docRow.complete = false;
            docRow.currentType = docType;
            docRow.imageName = "img" + i + imageExtension;
            docRow.imageQuality = "OK";
            batchDataSet.Document.AddDocumentRow(docRow);
        }

        string file = Path.Combine(folder, fileName);
        batchDataSet.WriteXml(file);
        return file;
    }
}

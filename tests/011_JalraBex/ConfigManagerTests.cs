using System;
using System.IO;
using JalraBex;
using Xunit;

public class ConfigManagerTests
{
    // Two document types (and one mapped onto Birth), a header ("single") table with two fields
    // written out of order, and a detail ("table") table whose column carries properties.
    const string ConfigXml = @"<?xml version=""1.0"" standalone=""yes""?>
<ConfigDataSet xmlns=""urn:KTDataManager/ConfigDataSetSchema"">
  <DocumentType name=""Birth"" displayName=""Birth record"" isSimpleForm=""False"">
    <ConfigTable type=""single"">
      <ConfigRow id=""12"" order=""1"" headerText=""Date"" type=""field"" />
      <ConfigRow id=""11"" order=""0"" headerText=""Name"" type=""field"" />
    </ConfigTable>
    <ConfigTable type=""table"">
      <ConfigRow id=""21"" order=""0"" headerText=""Given name"" type=""column"">
        <Property name=""maxLength""><Value name=""maxLength"" value=""10"" /></Property>
        <Property name=""useMru""><Value name=""useMru"" value=""True"" /></Property>
      </ConfigRow>
    </ConfigTable>
  </DocumentType>
  <DocumentType name=""Death"" displayName=""Death record"" />
  <DocumentType name=""BirthCopy"" displayName=""Birth copy"" mappedDocumentType=""Birth"" />
</ConfigDataSet>";

    static ConfigManager Load()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_config.xml");
        File.WriteAllText(path, ConfigXml);
        return new ConfigManager(path);
    }

    [Fact]
    public void ReadsDocumentTypesRowIdsAndProperties()
    {
        ConfigManager config = Load();

        // A type mapped onto another one is not offered.
        Assert.Equal(new[] { "Birth", "Death" }, config.GetDocumentTypes());
        // Ids come in field order, not file order.
        Assert.Equal(new[] { 11, 12 }, config.GetConfigRowIds("Birth", ConfigTableTypes.single, ConfigRowTypes.field));
        Assert.Equal(new[] { 21 }, config.GetConfigRowIds("Birth", ConfigTableTypes.table, ConfigRowTypes.column));
        Assert.Equal("10", config.GetSingleProperty("Birth", ConfigTableTypes.table, 0, ConfigRowTypes.column, "maxLength"));
        Assert.True(config.GetSinglePropertyBool("Birth", ConfigTableTypes.table, 0, ConfigRowTypes.column, "useMru"));
    }

    [Fact]
    public void TypeWithoutTablesHasNoRowsAndItsRowLookupThrows()
    {
        ConfigManager config = Load();

        Assert.Empty(config.GetConfigRowIds("Death", ConfigTableTypes.single, ConfigRowTypes.field));
        Assert.Throws<Exception>(() => config.GetSingleProperty("Death", ConfigTableTypes.single, 0, ConfigRowTypes.field, "maxLength"));
    }

    [Fact]
    public void OtherVersionNamesReachTheStoredTypes()
    {
        ConfigManager config = Load();

        // Callers' names for the header table and its field rows read the "single"/"field" rows.
        Assert.Equal(new[] { 11, 12 }, config.GetConfigRowIds("Birth", ConfigTableTypes.Header, ConfigRowTypes.Field));
        // Attributes means the rows of the table it is used with: "column" in the detail table.
        Assert.Equal("10", config.GetSingleProperty("Birth", ConfigTableTypes.Detail, 0, ConfigRowTypes.Attributes, "maxLength"));
        // The parsed stored types compare equal to the names callers test against.
        var tableTypes = config.GetTableTypeList("Birth");
        Assert.True(tableTypes.Count == 2 && tableTypes[0] == ConfigTableTypes.Header && tableTypes[1] == ConfigTableTypes.Detail);
        // Callers outside ConfigManager still store and compare ToString's text.
        Assert.Equal("single table", ConfigTableTypes.Header + " " + ConfigTableTypes.Document);
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using FieldAdjuster;
using JalraBex;
using Xunit;

public class FieldAdjusterTests
{
    // A census form on a 1000 px wide reference image: two record columns on the first line,
    // records 100 px apart and a second page column 400 px to the right.
    const string ConfigXml = @"<?xml version=""1.0"" standalone=""yes""?>
<ConfigDataSet xmlns=""urn:KTDataManager/ConfigDataSetSchema"">
  <DocumentType name=""Census"" displayName=""Census"">
    <SectionDefinition DocumentTypeName=""Census"" Pages=""1"" Columns=""2"" RecordIncrement=""100"" PageColumnIncrement=""400"" Orientation=""horizontal"" />
    <ConfigTable type=""table"">
      <ConfigRow id=""21"" order=""0"" headerText=""Name"" type=""column""><RectangleSize x=""100"" y=""200"" width=""300"" height=""50"" /></ConfigRow>
      <ConfigRow id=""22"" order=""1"" headerText=""Age"" type=""column""><RectangleSize x=""400"" y=""200"" width=""100"" height=""50"" /></ConfigRow>
    </ConfigTable>
  </DocumentType>
  <ReferencePoints DocumentTypeName=""Census"" RefImageWidth=""1000"" RefImageHeight=""1500"" />
</ConfigDataSet>";

    static ConfigManager Config(string xml = ConfigXml)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_config.xml");
        File.WriteAllText(path, xml);
        return new ConfigManager(path);
    }

    static List<Point> Points(params int[] xy)
    {
        List<Point> points = new List<Point>();
        for (int i = 0; i < xy.Length; i += 2)
            points.Add(new Point(xy[i], xy[i + 1]));
        return points;
    }

    [Fact]
    public void RecordFieldsFollowTheTwoPickedPointsAndMoveByTheAdjustment()
    {
        // The top edge of the reference image was picked at (50,20)-(550,20): half scale, shifted.
        FieldAdjusterClass adjuster = new FieldAdjusterClass("Census", Config(), new Size(600, 800),
            Points(50, 20, 550, 20, 0, 0, 0, 0), 0);

        Assert.Equal(new Rectangle(100, 120, 150, 25), adjuster.OriginalRecordRectangles[0]);
        Assert.Equal(new Rectangle(250, 120, 50, 25), adjuster.OriginalRecordRectangles[1]);
        Assert.Equal(new Point(100, 120), adjuster.RecordStartLocation);
        Assert.Equal(FieldAdjusterClass.SectionOrientationType.Horizontal, adjuster.OrientationType);

        // The next record lies one record increment (100 px on the reference, 50 here) lower;
        // an adjustment of 5 px up and 3 px right is added to it.
        Rectangle next = adjuster.GetRectangleForField(FieldAdjusterClass.FieldType.RecordFields, 1, new Point(250, 120), new Point(3, -5));
        Assert.Equal(new Rectangle(253, 165, 50, 25), next);
    }

    [Fact]
    public void PointsOfTheSecondPageAndARotatedImageGiveEnclosingRectangles()
    {
        // Page 1 takes the last two points: the reference top edge now runs downwards, so the
        // image is turned a quarter clockwise at full scale.
        FieldAdjusterClass adjuster = new FieldAdjusterClass("Census", Config(), new Size(1500, 1000),
            Points(0, 0, 0, 0, 1500, 0, 1500, 1000), 1);

        Assert.Equal(new Rectangle(1250, 100, 50, 300), adjuster.OriginalRecordRectangles[0]);
        Assert.Equal(-100, adjuster.RecordIncrementX);
        Assert.Equal(0, adjuster.RecordIncrementY);
    }

    [Fact]
    public void WrongPointsPagesOrReferenceAreRefused()
    {
        ConfigManager config = Config();

        Assert.Throws<Exception>(() => new FieldAdjusterClass("Census", config, new Size(600, 800), Points(50, 20, 550, 20), 0));
        Assert.Throws<ArgumentException>(() => new FieldAdjusterClass("Census", config, new Size(600, 800), Points(0, 0, 0, 0, 0, 0, 0, 0), 2));

        ConfigManager noWidth = Config(ConfigXml.Replace(@"RefImageWidth=""1000""", @"RefImageWidth=""0"""));
        Assert.Throws<ArgumentException>(() => new FieldAdjusterClass("Census", noWidth, new Size(600, 800), Points(50, 20, 550, 20, 0, 0, 0, 0), 0));

        FieldAdjusterClass adjuster = new FieldAdjusterClass("Census", config, new Size(600, 800), Points(50, 20, 550, 20, 0, 0, 0, 0), 0);
        Assert.Throws<Exception>(() => adjuster.GetRectangleForField(FieldAdjusterClass.FieldType.RecordFields, 3, Point.Empty));
    }
}

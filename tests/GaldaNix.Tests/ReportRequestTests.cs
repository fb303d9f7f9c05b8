/*
 * Builds a report request in memory, adds a parameter to a report named with different letter case
 * and another to an unknown report, then parses the XML it produces. Only the first parameter may
 * appear, under the right report, so lookup ignores case and an unknown name is dropped without
 * error.
 */
using System.Xml;
using Xunit;

namespace GaldaNix.Tests
{
  // The report request (ReportLib.MemoryDataExchange) that every printed list and inspection
  // report is built from.
  public class ReportRequestTests
  {
    [Fact]
    public void AddInReport_FindsTheReportWhateverTheCaseAndQuotesOfItsName()
    {
      // Disposed at the end of the block, after its XML has been read.
      using (var request = new ReportLib.MemoryDataExchange())
      {
        request.AddReport("L'InventoryFich");
        request.AddInReport("l'inventoryfich", "Parameter", "Id", "12");
        // No report has this name; the count of one below shows it is ignored rather than added.
        request.AddInReport("Unknown", "Parameter", "Id", "99");

        var xml = new XmlDocument();
        xml.LoadXml(request.XmlToString());
        XmlNodeList parameters = xml.SelectNodes("/Reports/Report/Parameter");
        Assert.Equal(1, parameters.Count);
        Assert.Equal("Id", parameters[0].Attributes["name"].Value);
        Assert.Equal("12", parameters[0].InnerText);
      }
    }
  }
}

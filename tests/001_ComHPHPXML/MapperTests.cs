using System;
using System.IO;
using System.Xml.Serialization;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Xunit;

namespace Tests.ComHPHPXML
{
    public class MapperConfigurationTests
    {
        [Fact]
        public void MapperClassesRoundTripThroughTheirXml()
        {
            const string xml = "<UiElementMapperClasses><UiElementMapperClass name=\"status\" assembly=\"LEDMXMLObjects\" dataModel=\"LEDM\">" +
                               "<ClassName>ProductStatusMapper</ClassName></UiElementMapperClass></UiElementMapperClasses>";
            var serializer = new XmlSerializer(typeof(UiElementMapperClasses));
            var read = (UiElementMapperClasses)serializer.Deserialize(new StringReader(xml));

            var mapper = Assert.Single(read.UiElementMapperClass);
            Assert.Equal("ProductStatusMapper", mapper.ClassName);
            Assert.Equal("status", mapper.name);
            Assert.Equal(UiElementMapperClassDataModel.LEDM, mapper.dataModel);

            var written = new StringWriter();
            serializer.Serialize(written, read);
            var again = (UiElementMapperClasses)serializer.Deserialize(new StringReader(written.ToString()));
            Assert.Equal("LEDMXMLObjects", again.UiElementMapperClass[0].assembly);
        }
    }

    public class AlertTableDataTests
    {
        private static AlertTableData.UiAlertsDetails Detail(UiElementMapper.UiAlertDetailsCategory category)
        {
            return new AlertTableData.UiAlertsDetails { _alertDetailsCategory = category };
        }

        [Fact]
        public void AlertIsPresentOnlyWithBothIdAndSeverity()
        {
            Assert.False(new AlertTableData().isAlertPresent());
            Assert.Equal(22, new AlertTableData().Priority);
            Assert.False(new AlertTableData(UiElementMapper.UiProductStatusAlertID.cartridgeLow, UiElementMapper.UiAlertSeverity.notSet, 1).isAlertPresent());
            Assert.False(new AlertTableData(UiElementMapper.UiProductStatusAlertID.notSet, UiElementMapper.UiAlertSeverity.warning, 1).isAlertPresent());
            Assert.True(new AlertTableData(UiElementMapper.UiProductStatusAlertID.cartridgeLow, UiElementMapper.UiAlertSeverity.warning, 1).isAlertPresent());
        }

        [Fact]
        public void SuppliesRelatedNeedsACartridgeAlertWithAMarkerColorDetail()
        {
            var marker = new[] { Detail(UiElementMapper.UiAlertDetailsCategory.notSet), Detail(UiElementMapper.UiAlertDetailsCategory.markerColor) };
            Assert.True(new AlertTableData(UiElementMapper.UiProductStatusAlertID.unsupportedCartridge, UiElementMapper.UiAlertSeverity.error, marker, 5).isSuppliesRelated());
            Assert.False(new AlertTableData(UiElementMapper.UiProductStatusAlertID.notSet, UiElementMapper.UiAlertSeverity.error, marker, 5).isSuppliesRelated());
            Assert.False(new AlertTableData(UiElementMapper.UiProductStatusAlertID.cartridgeVeryLow, UiElementMapper.UiAlertSeverity.error,
                Detail(UiElementMapper.UiAlertDetailsCategory.notSet), 5).isSuppliesRelated());
            Assert.False(new AlertTableData(UiElementMapper.UiProductStatusAlertID.cartridgeVeryLow, UiElementMapper.UiAlertSeverity.error, 5).isSuppliesRelated());
        }

        [Fact]
        public void TextListsIdSeverityAndEachDetail()
        {
            var alert = new AlertTableData(UiElementMapper.UiProductStatusAlertID.cartridgeLow, UiElementMapper.UiAlertSeverity.warning,
                UiElementMapper.UiAlertDetailsCategory.markerColor, "cyan", 3);
            Assert.Equal("cartridgeLow warning markerColor cyan", alert.ToString());
            Assert.True(alert.isSuppliesRelated());
            Assert.Equal("", new AlertTableData { alertSeverity = UiElementMapper.UiAlertSeverity.error }.ToString());
        }
    }

    public class SuppliesStatusDataTests
    {
        [Fact]
        public void TextsShowTheStatesAndOnlyTheSuppliedDetails()
        {
            var supply = new SuppliesStatusData(UiElementMapper.UiConsumableLabelCodes.K, UiElementMapper.UiConsumablesAuthorizationState.ok,
                UiElementMapper.UiConsumablesMeasuredQuantityState.low, UiElementMapper.UiConsumablesBrandOptions.hp, UiElementMapper.UiConsumableStateAction.order);
            Assert.Equal("K: State: ok, Measured qty: low, Brand: hp, Action: order", supply.ToString());
            Assert.Equal("K details: Part number: ", supply.DetailsToString());

            supply.partNumber = "CE285A";
            supply.pagesRemaining = 0;
            supply.pagesPrinted = 120;
            Assert.True(supply.pagesRemainingSupported);
            Assert.False(supply.percentRemainingSupported);
            Assert.Equal("K details: Part number: CE285A, Pages remaining: 0, Pages printed: 120", supply.DetailsToString());
        }
    }

    public class EnumerationListItemTests
    {
        [Fact]
        public void ItemShowsItsDisplayStringAndRefusesNulls()
        {
            var item = new EnumerationListItem("letter", "na_letter_8.5x11in", true);
            Assert.Null(item.ToString());
            item.DisplayString = "Letter";
            Assert.Equal("Letter", item.ToString());
            Assert.Throws<Exception>(() => new EnumerationListItem("letter", null, true));
        }
    }
}

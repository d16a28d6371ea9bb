/*
 * Drives the demo's pages without the console, passing string inputs to page actions and checking
 * the text properties of each returned page.
 */
using Aspose.Gis.Demo.Logic;
using Xunit;

namespace Aspose.Gis.Demo.Tests
{
    public class PageTests
    {
        [Fact]
        public void TransformGivesWebMercatorPointOrError()
        {
            var page = new GisApi().Transform();

            // The expected X is Web Mercator's 6378137 × 37.62 × π / 180 ≈ 4187839.24, so the
            // second argument acts as longitude.
            Assert.Matches(@"^POINT \(4187839\.24\d* 7508807\.85\d*\)$", page.Transform("55.75", "37.62").Result);
            Assert.Contains("'north'", page.Transform("north", "37.62").Result);
        }

        [Fact]
        public void GeometryInfoReadsTextOrFallsBack()
        {
            var page = new GisApi().GeometryInfo();
            // A Z of 0 still yields the Z marker in ISO text, while PostGIS text drops it.
            Assert.Equal("LINESTRING Z (1 1 0, 4 4 0)", page.IsoWkt);
            Assert.Equal("LINESTRING (1 1 0, 4 4 0)", page.PostGisWkt);

            var polygon = page.FromText("POLYGON ((0 0, 4 0, 4 2, 0 2, 0 0))");
            Assert.Equal("Success", polygon.Result);
            Assert.Equal("Polygon", polygon.GeometryType);
            // Area is 4 × 2 = 8 for this rectangle.
            Assert.Equal("8", polygon.Area);
            Assert.Equal("XMin: 0, YMin: 0, XMax: 4, YMax: 2", polygon.Extent);

            // For truncated text, Result holds the reader's message and the geometry falls back to
            // POINT (0 0).
            var bad = page.FromText("POLYGON ((0 0, 4 0");
            Assert.Equal("Expected a word but encountered Eof", bad.Result);
            Assert.Equal("POINT (0 0)", bad.IsoWkt);
        }

        [Fact]
        public void DebugConcatenatesStrings()
        {
            Assert.Equal("GisDemo", new GisApi().DebugSample().Сoncatenate("Gis", "Demo").Result);
        }
    }
}

/*
 * Converts a latitude and longitude given as text from WGS 84 to Web Mercator and returns the
 * well-known text of the projected point in the Result of a new instance. Any failure, including
 * text that is not a number or is null, is caught and its message is placed in Result instead.
 */
using System.Globalization;
using Aspose.Gis.SpatialReferencing;

namespace Aspose.Gis.Demo.Logic
{
    public class TransformGeometriesApi
    {
        public GisApi Back()
        {
            return new GisApi();
        }

        public string Description
        {
            get => "Online convertor for lat & long coordinates";
        }

        public TransformGeometriesApi Transform(string latitude, string longtitude)
        {
            try
            {
                var fromSrs = SpatialReferenceSystem.Wgs84; // EPSG 4326
                var toSrs = SpatialReferenceSystem.WebMercator;// EPSG 3857
                var transformation = fromSrs.CreateTransformationTo(toSrs);

                // Parsing uses the invariant culture, so decimals must use a dot. The point takes
                // longitude as X and latitude as Y, which is the reverse of the parameter order.
                // For example, latitude 0 and longitude 0 map to the Web Mercator origin.
                var fromGeometry = new Aspose.Gis.Geometries.Point(double.Parse(longtitude, CultureInfo.InvariantCulture), double.Parse(latitude, CultureInfo.InvariantCulture));
                var toGeometry = transformation.Transform(fromGeometry);

                string result = toGeometry.AsText();
                return new TransformGeometriesApi()
                {
                    Result = result
                };
            }
            catch (System.Exception ex)
            {
                return new TransformGeometriesApi()
                {
                    Result = ex.Message
                };
            }          
        }

        public string CodeSnippet
        {
            get =>
                "    // Source and destination SRS\r\n    var fromSrs = SpatialReferenceSystem.Wgs84; // EPSG 4326\r\n    var toSrs = SpatialReferenceSystem.WebMercator;// EPSG 3857\r\n    var transformation = fromSrs.CreateTransformationTo(toSrs);\r\n\r\n    // Transform geometry\r\n    var fromGeometry = new Aspose.Gis.Geometries.Point(int.Parse(x), int.Parse(y));\r\n    var toGeometry = transformation.Transform(fromGeometry);\r\n\r\n    string result = toGeometry.AsText();\r\n";
        }

        // For display Result from Logic
        public string Result { get; internal set; } = "..";
    }
}

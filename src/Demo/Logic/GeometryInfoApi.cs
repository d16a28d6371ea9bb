/*
 * Reports properties of one geometry held in a private field. Each string property recomputes its
 * value from that geometry on every read, so the properties always agree with each other. FromText
 * is the only way to choose another geometry: it parses well-known text into a new instance and
 * leaves this one untouched. A parse error does not propagate but is shown through Result. Back
 * returns a new GisApi.
 */
using Aspose.Gis.Geometries;

namespace Aspose.Gis.Demo.Logic
{
    public class GeometryInfoApi
    {
        public GisApi Back()
        {
            return new GisApi();
        }

        public string Description
        {
            get => "Geometry Info Api";
        }
            
        /// <summary>
        /// Default geometry, a line from (1 1) to (4 4) with Z of 0, used until FromText supplies
        /// another.
        /// </summary>
        private IGeometry _geometry = Geometry.FromText("LINESTRING (1 1 0, 4 4 0)");

        public string GeometryType
        {
            get => _geometry.GeometryType.ToString();
        }

        public string IsoWkt
        {
            get => _geometry.AsText(WktVariant.Iso);
        }

        public string PostGisWkt
        {
            get => _geometry.AsText(WktVariant.PostGis);
        }

        public string Extent
        {
            get => ExtentToString();
        }
        /// <summary>
        /// For the default line, the extent is XMin 1, YMin 1, XMax 4, YMax 4.
        /// </summary>
        private string ExtentToString()
        {
            var res = _geometry.GetExtent();
            return $"XMin: {res.XMin}, YMin: {res.YMin}, XMax: {res.XMax}, YMax: {res.YMax}";
        }

        public string Dimension
        {
            get => _geometry.Dimension.ToString();
        }

        public string Length
        {
            // For the default line, this is the distance from (1 1) to (4 4): 3 times the square
            // root of 2, about 4.24.
            get => _geometry.GetLength().ToString();
        }

        public string Area
        {
            get => _geometry.GetArea().ToString();
        }

        public string HasCurveGeometry
        {
            get => _geometry.HasCurveGeometry.ToString();
        }

        public string IsValid
        {
            get => _geometry.IsValid.ToString();
        }

        public string IsSimple
        {
            get => _geometry.IsSimple.ToString();
        }

        public string IsEmpty
        {
            get => _geometry.IsEmpty.ToString();
        }

        public string HasZ
        {
            get => _geometry.HasZ.ToString();
        }

        public string HasM
        {
            get => _geometry.HasM.ToString();
        }

        public string Centroid
        {
            get => _geometry.GetCentroid().AsText();
        }

        public string ConvexHull
        {
            get => _geometry.GetConvexHull().AsText();
        }

        public GeometryInfoApi FromText(string wellKnownText)
        {
            try
            {
                var newGeometry = Geometry.FromText(wellKnownText);
                return new GeometryInfoApi()
                {
                    _geometry = newGeometry,
                    Result = "Success"
                };
            }
            catch (System.Exception ex)
            {
                // On any exception the new instance falls back to a point at the origin, so every
                // property still has a geometry to read, and Result carries the exception message
                // instead of Success.
                return new GeometryInfoApi()
                {
                    _geometry = Geometry.FromText("Point (0 0)"),
                    Result = ex.Message
                };
            }
        }

        public string CodeSnippet
        {
            get => 
                @"   var geometry = Geometry.FromText(wellKnownText);  ";
        }

        // For display Result from Logic
        public string Result { get; internal set; } = "..";
    }
}

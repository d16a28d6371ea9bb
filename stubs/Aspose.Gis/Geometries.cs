// Stand-in for Aspose.GIS (not served here), on NetTopologySuite, whose WKT reader reads no curves.
using System.Linq;
using System.Text.RegularExpressions;
using NetTopologySuite.IO;
using Nts = NetTopologySuite.Geometries;

namespace Aspose.Gis.Geometries
{
    public enum WktVariant
    {
        Iso,
        PostGis
    }

    public interface IGeometry
    {
        Nts.OgcGeometryType GeometryType { get; }
        Nts.Dimension Dimension { get; }
        bool HasCurveGeometry { get; }
        bool IsValid { get; }
        bool IsSimple { get; }
        bool IsEmpty { get; }
        bool HasZ { get; }
        bool HasM { get; }
        string AsText(WktVariant variant = WktVariant.Iso);
        Extent GetExtent();
        double GetLength();
        double GetArea();
        IGeometry GetCentroid();
        IGeometry GetConvexHull();
    }

    public class Geometry : IGeometry
    {
        internal Geometry(Nts.Geometry geometry)
        {
            NtsGeometry = geometry;
        }

        internal Nts.Geometry NtsGeometry { get; }

        public static IGeometry FromText(string wellKnownText) => new Geometry(new WKTReader().Read(wellKnownText));

        public Nts.OgcGeometryType GeometryType => NtsGeometry.OgcGeometryType;

        public Nts.Dimension Dimension => NtsGeometry.Dimension;

        /// <summary>
        /// Fixed at false in this stub; Aspose.GIS reports true when a geometry contains curve
        /// parts such as circular arcs.
        /// </summary>
        public bool HasCurveGeometry => false;

        public bool IsValid => NtsGeometry.IsValid;

        public bool IsSimple => NtsGeometry.IsSimple;

        public bool IsEmpty => NtsGeometry.IsEmpty;

        public bool HasZ => NtsGeometry.Coordinates.Any(c => !double.IsNaN(c.Z));

        public bool HasM => NtsGeometry.Coordinates.Any(c => !double.IsNaN(c.M));

        // ISO: POINT Z (1 2 3), POINT M (1 2 3); PostGIS: POINT (1 2 3), POINTM (1 2 3).
        public string AsText(WktVariant variant = WktVariant.Iso)
        {
            var iso = Regex.Replace(new WKTWriter(4).Write(NtsGeometry), "(Z|M)\\(", "$1 (");
            return variant == WktVariant.Iso ? iso : Regex.Replace(iso, " (Z|ZM|(M)) \\(", "$2 (");
        }

        public Extent GetExtent()
        {
            var envelope = NtsGeometry.EnvelopeInternal;
            return new Extent(envelope.MinX, envelope.MinY, envelope.MaxX, envelope.MaxY);
        }

        public double GetLength() => NtsGeometry.Length;

        public double GetArea() => NtsGeometry.Area;

        public IGeometry GetCentroid() => new Geometry(NtsGeometry.Centroid);

        public IGeometry GetConvexHull() => new Geometry(NtsGeometry.ConvexHull());
    }

    public class Point : Geometry
    {
        public Point(double x, double y)
            : base(new Nts.Point(x, y))
        {
        }
    }

    public record Extent(double XMin, double YMin, double XMax, double YMax);
}

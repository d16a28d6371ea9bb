// Stand-in for Aspose.GIS (not served here), on ProjNET.
using Aspose.Gis.Geometries;
using NetTopologySuite.Geometries;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace Aspose.Gis.SpatialReferencing
{
    public class SpatialReferenceSystem
    {
        private readonly CoordinateSystem _coordinateSystem;

        private SpatialReferenceSystem(CoordinateSystem coordinateSystem)
        {
            _coordinateSystem = coordinateSystem;
        }

        public static SpatialReferenceSystem Wgs84 { get; } = new SpatialReferenceSystem(GeographicCoordinateSystem.WGS84);

        public static SpatialReferenceSystem WebMercator { get; } = new SpatialReferenceSystem(ProjectedCoordinateSystem.WebMercator);

        public Transformation CreateTransformationTo(SpatialReferenceSystem target) => new Transformation(_coordinateSystem, target._coordinateSystem);
    }

    public class Transformation : ICoordinateSequenceFilter
    {
        private readonly bool _swapSource;
        private readonly MathTransform _mathTransform;

        // EPSG 4326 orders its axes latitude, then longitude; ProjNET takes longitude first.
        internal Transformation(CoordinateSystem source, CoordinateSystem target)
        {
            _swapSource = source is GeographicCoordinateSystem;
            _mathTransform = new CoordinateTransformationFactory().CreateFromCoordinateSystems(source, target).MathTransform;
        }

        public IGeometry Transform(IGeometry geometry)
        {
            var transformed = ((Geometries.Geometry)geometry).NtsGeometry.Copy();
            transformed.Apply(this);
            return new Geometries.Geometry(transformed);
        }

        bool ICoordinateSequenceFilter.Done => false;

        bool ICoordinateSequenceFilter.GeometryChanged => true;

        void ICoordinateSequenceFilter.Filter(CoordinateSequence sequence, int i)
        {
            double x = sequence.GetX(i), y = sequence.GetY(i);
            (x, y) = _swapSource ? (y, x) : (x, y);
            _mathTransform.Transform(ref x, ref y);
            sequence.SetX(i, x);
            sequence.SetY(i, y);
        }
    }
}

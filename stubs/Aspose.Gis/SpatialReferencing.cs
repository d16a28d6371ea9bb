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
        private readonly MathTransform _mathTransform;

        internal Transformation(CoordinateSystem source, CoordinateSystem target)
        {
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
            _mathTransform.Transform(ref x, ref y);
            sequence.SetX(i, x);
            sequence.SetY(i, y);
        }
    }
}

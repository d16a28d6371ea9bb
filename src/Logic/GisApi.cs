/*
 * Each method returns a fresh sub-API instance whose Back leads to a new GisApi, so no state
 * survives navigation.
 */
namespace Aspose.Gis.Demo.Logic
{
    public class GisApi
    {
        public TransformGeometriesApi Transform()
        {
            return new TransformGeometriesApi();
        }

        public GeometryInfoApi GeometryInfo()
        {
            return new GeometryInfoApi();
        }

        public DebugApi DebugSample()
        {
            return new DebugApi();
        }
    }
}

/*
 * Joins two strings and returns them in the Result of a new instance instead of changing this one;
 * Back returns a new GisApi.
 */
namespace Aspose.Gis.Demo.Logic
{
    public class DebugApi
    {
        public GisApi Back()
        {
            return new GisApi();
        }

        public string Description
        {
            get => "Сoncatenate strings";
        }

        public DebugApi Сoncatenate(string value1, string value2)
        {
            return new DebugApi()
            {
                Result = value1 + value2
            };
        }

        // For display result from Logic
        public string Result { get; internal set; } = "..";
    }
}

// Stand-in for the framework's Ice.Diagnostics.DataTracer: the switches that decide whether a proxy
// call traces its parameters and return values. Tracing is off unless a caller turns it on.
namespace Ice.Diagnostics
{
    public static class DataTracer
    {
        private static readonly TraceLevelSwitch _traceDataSetsSwitch = new TraceLevelSwitch();

        public static bool TraceVerbose { get; set; }

        public static bool ReturnDataVerbose { get; set; }

        /// <summary>Level 3 or more traces whole DataSets, below only their schema.</summary>
        public static TraceLevelSwitch TraceDataSetsSwitch
        {
            get { return _traceDataSetsSwitch; }
        }
    }

    public class TraceLevelSwitch
    {
        public int Level { get; set; }
    }
}

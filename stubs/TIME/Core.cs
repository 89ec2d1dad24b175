// Stand-in for CSIRO's TIME framework (not served by any registry): TIME.Core and TIME.DataTypes,
// only the members that the Soil Profile Generator uses.
namespace TIME.Core
{
    public enum SubjectState { Clean }

    /// <summary>
    /// Base of everything the form's designer configures.
    /// </summary>
    public class Subject
    {
        public bool silence { get; set; }
        public SubjectState subjectState { get; set; }

        /// <summary>
        /// Tells of a change. The stand-in has no observers: the next Redraw shows it.
        /// </summary>
        protected void notify()
        {
        }
    }

    public abstract class Data : Subject
    {
    }
}

namespace TIME.DataTypes
{
    public class ArrayedData : TIME.Core.Data
    {
        public ArrayedData(double[] values)
        {
            Values = values;
        }

        public double[] Values { get; private set; }
    }
}

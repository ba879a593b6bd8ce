using System.Linq;

namespace MeasConverterGui
{
    /// <summary>
    /// This type of delegate must be used for easy multidispatch/multifire events from/to MeasEventArgs type
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    public delegate void GenericEventHandler<TEventArguments>(object source, TEventArguments e);
}

using System.Collections.Generic;

namespace Bralerio.Shared
{
    /// <summary>
    /// Parameters of a data call: each entry means "the column of that name equals this value".
    /// </summary>
    public class DBParameters : Dictionary<string, object>
    {
    }
}

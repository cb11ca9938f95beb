namespace Bralerio.Shared.CommonLibrary
{
    /// <summary>
    /// Parameters that a screen's process hands to its bridge: column name to value, as DBParameters.
    /// </summary>
    public class ProcessParameters : DBParameters
    {
    }
}

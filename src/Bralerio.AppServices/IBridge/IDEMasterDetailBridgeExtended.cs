using System.Data;

namespace Bralerio.AppServices.IBridge.VMGold
{
    /// <summary>
    /// The master-detail bridge of a screen that also shows a look-up view.
    /// </summary>
    public interface IDEMasterDetailBridgeExtended : IDEMasterDetailBridge
    {
        DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters);
    }
}

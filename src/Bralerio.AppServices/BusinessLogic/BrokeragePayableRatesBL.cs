using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the brokerage payable rates screen: rates and their scheme rates.
    /// </summary>
    public class BrokeragePayableRatesBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for BrokeragePayableRatesBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public BrokeragePayableRatesBL(DataLib dataLibrary)
            : base(dataLibrary, "BrokeragePayableRate", "BrokRateID", "BrokeragePayableRateDetail", "BrokRateDetaID")
        {
        }
        #endregion
    }
}

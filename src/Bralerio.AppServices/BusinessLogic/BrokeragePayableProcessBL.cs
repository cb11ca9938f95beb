using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the brokerage payable process screen: the brokerage payable of each sub-broker.
    /// </summary>
    public class BrokeragePayableProcessBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for BrokeragePayableProcessBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public BrokeragePayableProcessBL(DataLib dataLibrary)
            : base(dataLibrary, null, "BrokPayableID", "BrokeragePayable", "BrokPayableID")
        {
        }
        #endregion
    }
}

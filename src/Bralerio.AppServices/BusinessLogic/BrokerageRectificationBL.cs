using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the brokerage rectification screen: the brokerage payable of each sub-broker.
    /// </summary>
    public class BrokerageRectificationBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for BrokerageRectificationBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public BrokerageRectificationBL(DataLib dataLibrary)
            : base(dataLibrary, null, "BrokPayableID", "BrokeragePayable", "BrokPayableID")
        {
        }
        #endregion
    }
}

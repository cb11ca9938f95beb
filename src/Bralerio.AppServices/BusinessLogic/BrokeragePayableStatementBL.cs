using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the brokerage payable statement screen: the brokerage payable of each sub-broker.
    /// </summary>
    public class BrokeragePayableStatementBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for BrokeragePayableStatementBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public BrokeragePayableStatementBL(DataLib dataLibrary)
            : base(dataLibrary, null, "BrokPayableID", "BrokeragePayable", "BrokPayableID")
        {
        }
        #endregion
    }
}

using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the sub-broker screen: sub-brokers and their bank accounts.
    /// </summary>
    public class SubBrokerBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for SubBrokerBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SubBrokerBL(DataLib dataLibrary)
            : base(dataLibrary, "SubBroker", "SubBrokerID", "SubBrokerDetail", "SubBrokerDetaID")
        {
        }
        #endregion
    }
}

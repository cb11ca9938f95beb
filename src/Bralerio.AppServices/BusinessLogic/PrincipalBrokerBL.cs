using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the principal broker screen: principal brokers and their branches.
    /// </summary>
    public class PrincipalBrokerBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for PrincipalBrokerBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public PrincipalBrokerBL(DataLib dataLibrary)
            : base(dataLibrary, "PrincipalBroker", "PrinBrokID", "PrincipalBrokerBranch", "BranID")
        {
        }
        #endregion
    }
}

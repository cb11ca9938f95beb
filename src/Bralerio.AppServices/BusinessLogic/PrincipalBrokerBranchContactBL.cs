using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the principal broker branch contact screen: principal broker branches and their contacts.
    /// </summary>
    public class PrincipalBrokerBranchContactBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for PrincipalBrokerBranchContactBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public PrincipalBrokerBranchContactBL(DataLib dataLibrary)
            : base(dataLibrary, "PrincipalBrokerBranch", "BranID", "PrincipalBrokerBranchContact", "ContID")
        {
        }
        #endregion
    }
}

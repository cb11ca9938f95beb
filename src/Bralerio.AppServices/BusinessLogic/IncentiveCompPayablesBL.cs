using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the incentive competition payables screen: payables and the amount of each sub-broker.
    /// </summary>
    public class IncentiveCompPayablesBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for IncentiveCompPayablesBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public IncentiveCompPayablesBL(DataLib dataLibrary)
            : base(dataLibrary, "IncentiveCompPayable", "IncentiveCompPayaID", "IncentiveCompPayableDetail", "CompPayaDetaID")
        {
        }
        #endregion
    }
}

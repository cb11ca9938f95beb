using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the incentive competitions screen: competitions and their targets.
    /// </summary>
    public class IncentiveCompetitionsBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for IncentiveCompetitionsBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public IncentiveCompetitionsBL(DataLib dataLibrary)
            : base(dataLibrary, "IncentiveCompetition", "IncentiveCompetitionsID", "IncentiveCompetitionDetail", "CompDetaID")
        {
        }
        #endregion
    }
}

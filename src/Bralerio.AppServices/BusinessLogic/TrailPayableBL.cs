using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the trail payable screen: periods and the trail payable to each sub-broker.
    /// </summary>
    public class TrailPayableBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for TrailPayableBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public TrailPayableBL(DataLib dataLibrary)
            : base(dataLibrary, "TrailPayable", "TrailPayableID", "TrailPayableDetail", "TrailPayableDetaID")
        {
        }
        #endregion
    }
}

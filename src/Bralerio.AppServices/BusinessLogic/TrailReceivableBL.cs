using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the trail receivable screen: periods of an AMC and the trail receivable of each scheme.
    /// </summary>
    public class TrailReceivableBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for TrailReceivableBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public TrailReceivableBL(DataLib dataLibrary)
            : base(dataLibrary, "TrailReceivable", "TrailReceivableID", "TrailReceivableDetail", "TrailReceivableDetaID")
        {
        }
        #endregion
    }
}

using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the upfront receivable screen: periods of an AMC and the upfront receivable of each scheme.
    /// </summary>
    public class UpfrontReceivableBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for UpfrontReceivableBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public UpfrontReceivableBL(DataLib dataLibrary)
            : base(dataLibrary, "UpfrontReceivable", "UpfrontReceivableID", "UpfrontReceivableDetail", "UpfrontReceivableDetaID")
        {
        }
        #endregion
    }
}

using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the upfront payable screen: periods and the upfront payable to each sub-broker.
    /// </summary>
    public class UpfrontPayableBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for UpfrontPayableBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public UpfrontPayableBL(DataLib dataLibrary)
            : base(dataLibrary, "UpfrontPayable", "UpfrontPayableID", "UpfrontPayableDetail", "UpfrontPayableDetaID")
        {
        }
        #endregion
    }
}

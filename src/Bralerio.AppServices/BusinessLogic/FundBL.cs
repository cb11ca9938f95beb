using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the fund screen: funds and their schemes.
    /// </summary>
    public class FundBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for FundBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public FundBL(DataLib dataLibrary)
            : base(dataLibrary, "Fund", "FundID", "FundDetail", "FundDetaID")
        {
        }
        #endregion
    }
}

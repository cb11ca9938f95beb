using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the sales channel mapping screen: ties of a sales channel and their types.
    /// </summary>
    public class SaleChanMappBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for SaleChanMappBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SaleChanMappBL(DataLib dataLibrary)
            : base(dataLibrary, "SaleChannelTie", "SaleChanTieID", "SaleChannelTieType", "TieTypeID")
        {
        }
        #endregion
    }
}

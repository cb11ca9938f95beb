using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the insurance product screen: products and their features.
    /// </summary>
    public class ProductBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for ProductBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public ProductBLMI(DataLib dataLibrary)
            : base(dataLibrary, "Product", "ProdID", "ProductDetail", "ProdDetaID")
        {
        }
        #endregion
    }
}

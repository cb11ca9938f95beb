using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the product cash flow screen: cash flows of a product by policy year.
    /// </summary>
    public class ProductCashFlowBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for ProductCashFlowBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public ProductCashFlowBLMI(DataLib dataLibrary)
            : base(dataLibrary, "ProductCashFlow", "ProdID", "ProductCashFlowDetail", "CashFlowDetaID")
        {
        }
        #endregion
    }
}

using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the stock import structure screen: structures and their columns.
    /// </summary>
    public class StockImportStructureBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for StockImportStructureBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public StockImportStructureBL(DataLib dataLibrary)
            : base(dataLibrary, "StockImport", "StockImportID", "StockImportDetail", "StockImportDetaID")
        {
        }
        #endregion
    }
}

using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the transaction file structure screen: structures and their columns.
    /// </summary>
    public class ImportTransactionFileStructureBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for ImportTransactionFileStructureBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public ImportTransactionFileStructureBLMI(DataLib dataLibrary)
            : base(dataLibrary, "TransactionFileStructure", "StruID", "TransactionFileStructureDetail", "StruDetaID")
        {
        }
        #endregion
    }
}

using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the principal broker import structure screen: structures and their columns.
    /// </summary>
    public class PrincipalBrokerImportStructureBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for PrincipalBrokerImportStructureBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public PrincipalBrokerImportStructureBL(DataLib dataLibrary)
            : base(dataLibrary, "PrincipalBrokerImport", "PrincipalBrokerImportID", "PrincipalBrokerImportDetail", "ImportDetaID")
        {
        }
        #endregion
    }
}

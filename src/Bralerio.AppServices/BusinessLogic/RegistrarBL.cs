using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the registrar screen: registrars and their branches.
    /// </summary>
    public class RegistrarBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for RegistrarBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public RegistrarBL(DataLib dataLibrary)
            : base(dataLibrary, "Registrar", "RegistrarID", "RegistrarBranch", "BranID")
        {
        }
        #endregion
    }
}

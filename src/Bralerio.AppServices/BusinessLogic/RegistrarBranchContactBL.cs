using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the registrar branch contact screen: registrar branches and their contacts.
    /// </summary>
    public class RegistrarBranchContactBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for RegistrarBranchContactBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public RegistrarBranchContactBL(DataLib dataLibrary)
            : base(dataLibrary, "RegistrarBranch", "BranID", "RegistrarBranchContact", "ContID")
        {
        }
        #endregion
    }
}

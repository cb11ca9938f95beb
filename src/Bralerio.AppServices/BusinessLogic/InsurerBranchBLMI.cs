using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the insurer branch screen: insurer branches and their contacts.
    /// </summary>
    public class InsurerBranchBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for InsurerBranchBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public InsurerBranchBLMI(DataLib dataLibrary)
            : base(dataLibrary, "InsurerBranch", "BranID", "InsurerBranchContact", "ContID")
        {
        }
        #endregion
    }
}

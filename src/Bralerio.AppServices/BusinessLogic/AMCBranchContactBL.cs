using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the AMC branch contact screen: AMC branches and their contacts.
    /// </summary>
    public class AMCBranchContactBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for AMCBranchContactBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public AMCBranchContactBL(DataLib dataLibrary)
            : base(dataLibrary, "AMCBranch", "BranID", "AMCBranchContact", "ContID")
        {
        }
        #endregion
    }
}

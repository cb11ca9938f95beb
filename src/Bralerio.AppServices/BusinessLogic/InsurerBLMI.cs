using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the insurer screen: insurers and their branches.
    /// </summary>
    public class InsurerBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for InsurerBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public InsurerBLMI(DataLib dataLibrary)
            : base(dataLibrary, "Insurer", "InsuID", "InsurerBranch", "BranID")
        {
        }
        #endregion
    }
}

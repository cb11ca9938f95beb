using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the AMC screen: AMCs and their branches.
    /// </summary>
    public class AMCBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for AMCBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public AMCBL(DataLib dataLibrary)
            : base(dataLibrary, "AMC", "AMCID", "AMCBranch", "BranID")
        {
        }
        #endregion
    }
}

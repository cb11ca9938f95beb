using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the family history screen: members and their relatives' health.
    /// </summary>
    public class FamilyHistoryBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for FamilyHistoryBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public FamilyHistoryBLMI(DataLib dataLibrary)
            : base(dataLibrary, "FamilyHistory", "MembID", "FamilyHistoryDetail", "FamiHistID")
        {
        }
        #endregion
    }
}

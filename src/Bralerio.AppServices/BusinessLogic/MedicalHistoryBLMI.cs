using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the medical history screen: members and their diseases.
    /// </summary>
    public class MedicalHistoryBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for MedicalHistoryBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public MedicalHistoryBLMI(DataLib dataLibrary)
            : base(dataLibrary, "MedicalHistory", "MembID", "MedicalHistoryDetail", "MediHistID")
        {
        }
        #endregion
    }
}

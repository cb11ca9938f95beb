using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the insurance commission screen: commissions and their rates by policy year.
    /// </summary>
    public class CommissionBLMI : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for CommissionBLMI
        /// </summary>
        /// <param name="dataLibrary"></param>
        public CommissionBLMI(DataLib dataLibrary)
            : base(dataLibrary, "Commission", "CommissionID", "CommissionDetail", "CommDetaID")
        {
        }
        #endregion
    }
}

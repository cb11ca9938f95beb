using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the application acknowledgement screen: acknowledgements and their schemes.
    /// </summary>
    public class ApplicationAcknowledgementBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for ApplicationAcknowledgementBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public ApplicationAcknowledgementBL(DataLib dataLibrary)
            : base(dataLibrary, "ApplicationAcknowledgement", "ApplicationACKID", "ApplicationAcknowledgementDetail", "AckDetaID")
        {
        }
        #endregion
    }
}

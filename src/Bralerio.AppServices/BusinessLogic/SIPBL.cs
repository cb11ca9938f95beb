using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the SIP screen: SIPs and their cheques.
    /// </summary>
    public class SIPBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for SIPBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SIPBL(DataLib dataLibrary)
            : base(dataLibrary, "SIP", "SIPID", "SIPCheque", "ChequeID")
        {
        }
        #endregion
    }
}

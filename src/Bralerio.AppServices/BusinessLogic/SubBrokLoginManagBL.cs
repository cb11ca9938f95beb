using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the sub-broker login management screen: the logins of each sales channel.
    /// </summary>
    public class SubBrokLoginManagBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for SubBrokLoginManagBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SubBrokLoginManagBL(DataLib dataLibrary)
            : base(dataLibrary, null, "SaleChanID", "SubBrokLogin", "LoginID")
        {
        }
        #endregion
    }
}

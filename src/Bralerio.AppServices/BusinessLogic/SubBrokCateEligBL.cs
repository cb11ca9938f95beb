using System;
using System.Data;
using System.Globalization;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the sub-broker category eligibility screen.
    /// </summary>
    public class SubBrokCateEligBL
    {
        /// <summary>
        /// Connection handed in by the caller; every query of this class runs through it.
        /// </summary>
        private DataLib dataLib = null;

        #region Constructor

        /// <summary>
        /// Constructor for SubBrokCateEligBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SubBrokCateEligBL(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }
        #endregion

        /// <summary>
        /// Returns the eligibility in force at the with-effect-from date: for each Category,
        /// the row with the latest WEFDate on or before it.
        /// </summary>
        /// <param name="wefdate">with-effect-from date, a DateTime or 'yyyy-MM-dd'</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object wefdate)
        {
            DBParameters parameters = new DBParameters();
            // A DateTime is formatted with the invariant culture, so the parameter text never
            // depends on the server's regional settings. Any other value is passed through as
            // given.
            parameters.Add("WEFDate", wefdate is DateTime ? ((DateTime)wefdate).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : wefdate);
            // For each Category, the subquery picks the latest WEFDate on or before @WEFDate. If a
            // category has rows at two earlier dates, only the later one is returned. A category
            // with no row by then is left out.
            return dataLib.FillDataSet("SELECT * FROM SubBrokCateElig elig WHERE elig.WEFDate = (SELECT MAX(latest.WEFDate) FROM SubBrokCateElig latest"
                + " WHERE latest.Category = elig.Category AND latest.WEFDate <= @WEFDate)", parameters, "SubBrokCateElig");
        }
    }
}

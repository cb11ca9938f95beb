/*
 * Routes requests for detail data, keyed by a with-effect-from date, to a new SubBrokCateEligBL
 * created over the DataLib held since construction. GetDetailData(object) is the only member that
 * does work. Every other member throws NotImplementedException, so callers using this bridge
 * through the general master/detail contract can only make that one call.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the SubBrokCateEligBridge.
    /// </summary>
    public class SubBrokCateEligBridge : IDEMasterDetailBridgeExtended
    {
        private DataLib dataLib = null;

        #region Constructor

        /// <summary>
        /// Constructor for SubBrokCateEligBridge
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SubBrokCateEligBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }
        #endregion

        /// <summary>
        /// Returns the DetailData for the given with-effect-from date.
        /// </summary>
        /// <param name="wefdate">with-effect-from date</param>
        /// <returns>Current Detail Data. DataSet</returns>
        public DataSet GetDetailData(Object wefdate)
        {
            // A new business object is made for each call, so nothing carries over between
            // requests.
            SubBrokCateEligBL subBrokCateBL = null;
            try
            {
                subBrokCateBL = new SubBrokCateEligBL(dataLib);
                // The date arrives as an object and is passed on without conversion or a null
                // check; the type it must have is set by SubBrokCateEligBL.
                return subBrokCateBL.GetDetailData(wefdate);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokCateBL = null;
            }
        }

        #region IDEMasterDetailBridgeExtended Members

        /// <summary>
        /// With no date to pass, the parameterless form throws instead of returning data.
        /// </summary>
        public DataSet GetDetailData()
        {
            throw new System.NotImplementedException();
        }

        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            throw new System.NotImplementedException();
        }

        #endregion

        #region IDEMasterDetailBridge Members

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Deleting, saving, key listing and master-row reads all throw, so no write or master read
        /// goes through this bridge.
        /// </summary>
        public bool DeleteMasterDetail(object primaryKey)
        {
            throw new System.NotImplementedException();
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            throw new System.NotImplementedException();
        }

        public DataRow GetMasterRow()
        {
            throw new System.NotImplementedException();
        }

        public DataRow GetMasterRow(object primaryKey)
        {
            throw new System.NotImplementedException();
        }

        public bool SaveMasterDetail(DataRow masterRow, DataSet detailData)
        {
            throw new System.NotImplementedException();
        }

        #endregion
    }
}

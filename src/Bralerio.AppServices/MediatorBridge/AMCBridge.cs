/*
 * Exposes AMC master records and their branch detail through the master-detail bridge interface,
 * passing each keyed request to a new AMCBL built from the stored DataLib. Keyed reads, the sorted
 * key list and saves reach the business layer and return its results unchanged. Exceptions from
 * AMCBL are rethrown with their original stack trace. DeleteMasterDetail returns false without
 * calling AMCBL, and the parameterless reads and GetLookUpViewData return null.
 */
using System;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class AMCBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Data access object set once by the constructor and passed to each AMCBL created per
        /// call.
        /// </summary>
        DataLib dataLib = null;
        public AMCBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }

        #region IDEMasterDetailBridge Members
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }
        public System.Data.DataSet GetDetailData()
        {
            return null;
        }

        /// <summary>
        /// amcID is handed to AMCBL.GetDetailData as given, and the DataSet it returns goes back to
        /// the caller without change.
        /// </summary>
        public System.Data.DataSet GetDetailData(object amcID)
        {
            AMCBL amcBL = null;
            try
            {
                amcBL = new AMCBL(dataLib);
                return amcBL.GetDetailData(amcID);
            }
            catch
            {
                throw;
            }
            finally
            {
                amcBL = null;
            }
        }

        public System.Data.DataRow GetMasterRow()
        {
            return null;
        }

        /// <summary>
        /// Looks up the single master row for amcID through a fresh AMCBL; a null or missing key is
        /// handled by the business layer, not here.
        /// </summary>
        public System.Data.DataRow GetMasterRow(object amcID)
        {
            AMCBL amcBL = null;
            try
            {
                amcBL = new AMCBL(dataLib);
                return amcBL.GetMasterRow(amcID);
            }
            catch
            {
                throw;
            }
            finally
            {
                amcBL = null;
            }
        }

        /// <summary>
        /// amcRow and branchData travel together to AMCBL.SaveMasterDetail, so master and detail
        /// are saved in one business-layer call; its bool is the result.
        /// </summary>
        public bool SaveMasterDetail(System.Data.DataRow amcRow, System.Data.DataSet branchData)
        {
            AMCBL amcBL = null;
            try
            {
                amcBL = new AMCBL(dataLib);
                return amcBL.SaveMasterDetail(amcRow, branchData);
            }
            catch
            {
                throw;
            }
            finally
            {
                amcBL = null;
            }
        }

        /// <summary>
        /// sortColumn is passed unchecked; its allowed values are whatever AMCBL.GetMasterKeyData
        /// accepts.
        /// </summary>
        public System.Data.DataTable GetMasterKeyData( string sortColumn)
        {
            AMCBL amcBL = null;
            try
            {
                amcBL = new AMCBL(dataLib);
                return amcBL.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                amcBL = null;
            }
        }

        /// <summary>
        /// Returns false for any key and never creates an AMCBL, so no record is removed through
        /// this bridge.
        /// </summary>
        public bool DeleteMasterDetail(object primaryKey)
        {
            return false;
        }
        #endregion


        #region IDEMasterDetailBridgeExtended Members


        public System.Data.DataSet GetLookUpViewData(Shared.DBParameters parameters)
        {
            return null;
        }

        #endregion
    }
}

/*
 * Fulfils the master/detail bridge contract by handing each call to a fresh SIPBL built over the
 * DataLib given at construction, and returning whatever that object returns. No business object is
 * kept between calls, so the stored DataLib is the only shared state and the methods may be called
 * in any order. Each forwarding catch rethrows with a bare throw, so the exception and its stack
 * trace reach the caller unchanged. The finally blocks only clear the local reference. Unlike
 * bridges that answer lookups with null, GetLookUpViewData here also forwards to SIPBL.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the SIPBridge.
    /// </summary>
    public class SIPBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Kept for the bridge's lifetime and passed to every SIPBL it creates; a null here is
        /// passed on unchecked.
        /// </summary>
        private DataLib dataLib = null;

        public SIPBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }
        #region IDEMasterDetailBridge Members

        /// <summary>
        /// Duplicate checking is not offered here; any call throws NotImplementedException.
        /// </summary>
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }


        /// <summary>
        /// The parameterless form calls SIPBL's own parameterless GetDetailData rather than passing
        /// null as a key.
        /// </summary>
        public DataSet GetDetailData()
        {
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                return sipMgr.GetDetailData();
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }
        }

        public DataSet GetDetailData(Object SIPID)
        {
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                // The key arrives as an object and goes through unconverted, so its type must
                // match what SIPBL expects.
                return sipMgr.GetDetailData(SIPID);
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }


        }

        /// <summary>
        /// Again the parameterless SIPBL overload is used; which row comes back, new or existing,
        /// is decided there.
        /// </summary>
        public DataRow GetMasterRow()
        {
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                return sipMgr.GetMasterRow();
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }
        }

        public DataRow GetMasterRow(Object SIPID)
        {
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                return sipMgr.GetMasterRow(SIPID);
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }
        }

        /// <summary>
        /// The master row and detail set go over in one call, so whether both are written together
        /// rests on SIPBL.SaveMasterDetail.
        /// </summary>
        public bool SaveMasterDetail(DataRow SIPRow, DataSet chequeDetailData)
        {
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                return sipMgr.SaveMasterDetail(SIPRow, chequeDetailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }
        }

        /// <summary>
        /// The sort column is passed through as given, with no check here.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                return sipMgr.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }
        }

        public bool DeleteMasterDetail(Object SIPID)
        {
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                return sipMgr.DeleteMasterDetail(SIPID);
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }
        }

        #endregion


        #region IDEMasterDetailBridgeExtended Members

        /// <summary>
        /// Gets the Lookup view Data based on given parameters.
        /// Interface Implementation
        /// </summary>
        /// <param name="parameters">Information about the data to be retrieved</param>
        /// <returns>DataSet.</returns>
        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            // Lookup requests reach SIPBL like every other call, with the parameters object
            // unchanged.
            SIPBL sipMgr = null;

            try
            {
                sipMgr = new SIPBL(dataLib);
                return sipMgr.GetLookUpViewData(parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                sipMgr = null;
            }
        }

        #endregion
    }
}

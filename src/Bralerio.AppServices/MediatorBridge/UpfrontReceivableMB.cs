/*
 * Maps the master-detail bridge interface onto UpfrontReceivableBL for upfront receivable records.
 * Each delegating method creates one UpfrontReceivableBL from the DataLib kept since construction,
 * forwards the arguments as they are and returns the result directly. Because the bridge holds
 * only that DataLib reference, no call depends on an earlier one, and several operations can run
 * through the same bridge one after another. Exceptions are rethrown with a bare throw, which
 * leaves the business layer's stack trace intact.
 */
using System;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class UpfrontReceivableMB : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// The data-access object shared by every UpfrontReceivableBL created here; only the
        /// constructor assigns it.
        /// </summary>
        DataLib dataLib = null;

        /// <summary>
        /// The DataLib is kept as it is passed in, with no validation.
        /// </summary>
        public UpfrontReceivableMB(DataLib dataLibrary)
        {
            this.dataLib = dataLibrary;
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The key is forwarded as object, so its accepted types are set by UpfrontReceivableBL.
        /// </summary>
        public DataSet GetDetailData(object upfrontReceivableID)
        {
            UpfrontReceivableBL blObj = null;
            try
            {
                blObj = new UpfrontReceivableBL(this.dataLib);
                return blObj.GetDetailData(upfrontReceivableID);
            }
            catch
            {
                throw;
            }
            finally
            {
                blObj = null;
            }
        }

        /// <summary>
        /// The keyless overload's result comes entirely from the business layer's parameterless
        /// GetDetailData.
        /// </summary>
        public DataSet GetDetailData()
        {
            UpfrontReceivableBL blObj = null;
            try
            {
                blObj = new UpfrontReceivableBL(this.dataLib);
                return blObj.GetDetailData();
            }
            catch
            {
                throw;
            }
            finally
            {
                blObj = null;
            }
        }

        /// <summary>
        /// A master row without a key is produced by UpfrontReceivableBL.GetMasterRow().
        /// </summary>
        public DataRow GetMasterRow()
        {
            UpfrontReceivableBL blObj = null;
            try
            {
                blObj = new UpfrontReceivableBL(this.dataLib);
                return blObj.GetMasterRow();
            }
            catch
            {
                throw;
            }
            finally
            {
                blObj = null;
            }
        }

        /// <summary>
        /// Returns the master row for one key; the keyed GetDetailData and DeleteMasterDetail use
        /// the same key value.
        /// </summary>
        public DataRow GetMasterRow(object upfrontReceivableID)
        {
            UpfrontReceivableBL blObj = null;
            try
            {
                blObj = new UpfrontReceivableBL(this.dataLib);
                return blObj.GetMasterRow(upfrontReceivableID);
            }
            catch
            {
                throw;
            }
            finally
            {
                blObj = null;
            }
        }

        /// <summary>
        /// The master row and the detail set are saved through one business-layer call, and its
        /// Boolean result is returned unchanged.
        /// </summary>
        public bool SaveMasterDetail(DataRow upfrontReceivableRow, DataSet upfrontReceivableDetailData)
        {
            UpfrontReceivableBL blObj = null;
            try
            {
                blObj = new UpfrontReceivableBL(this.dataLib);
                return blObj.SaveMasterDetail(upfrontReceivableRow, upfrontReceivableDetailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                blObj = null;
            }
        }

        /// <summary>
        /// The sort column is passed to the business layer untouched, and its key table is returned
        /// as it is.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            UpfrontReceivableBL blObj = null;
            try
            {
                blObj = new UpfrontReceivableBL(this.dataLib);
                return blObj.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                blObj = null;
            }
        }

        /// <summary>
        /// The business layer carries out the delete, and its success flag is returned directly.
        /// </summary>
        public bool DeleteMasterDetail(object upfrontReceivableID)
        {
            UpfrontReceivableBL blObj = null;
            try
            {
                blObj = new UpfrontReceivableBL(this.dataLib);
                return blObj.DeleteMasterDetail(upfrontReceivableID);
            }
            catch
            {
                throw;
            }
            finally
            {
                blObj = null;
            }
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }
    }
}

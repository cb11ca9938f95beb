/*
 * Maps the master-detail bridge interface onto TrailReceivableBL for trail receivable records. For
 * each delegating call, a fresh TrailReceivableBL is built from the DataLib held since
 * construction, the arguments are forwarded untouched, and the result is returned directly. The
 * only field is that DataLib reference, so calls do not affect one another and need no fixed
 * order. The catch blocks rethrow with a bare throw, so callers see the business layer's original
 * exception and stack trace.
 */
using System;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class TrailReceivableBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// The data-access object handed to every TrailReceivableBL instance; it is set once and
        /// never replaced.
        /// </summary>
        DataLib dataLib = null;

        /// <summary>
        /// Keeps the supplied DataLib as it is; it is not checked for null here.
        /// </summary>
        public TrailReceivableBridge(DataLib dataLibrary)
        {
            this.dataLib = dataLibrary;
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The key arrives as object and is not converted, so the business layer's own handling of
        /// the key applies.
        /// </summary>
        public DataSet GetDetailData(object trailReceivableID)
        {
            TrailReceivableBL bl = null;

            try
            {
                bl = new TrailReceivableBL(this.dataLib);
                return bl.GetDetailData(trailReceivableID);
            }
            catch
            {
                throw;
            }
            finally
            {
                bl = null;
            }

        }

        /// <summary>
        /// This is the keyless variant; the business layer's parameterless GetDetailData determines
        /// what it returns.
        /// </summary>
        public DataSet GetDetailData()
        {
            TrailReceivableBL bl = null;

            try
            {
                bl = new TrailReceivableBL(this.dataLib);
                return bl.GetDetailData();
            }
            catch
            {
                throw;
            }
            finally
            {
                bl = null;
            }

        }

        /// <summary>
        /// Without a key, the master row comes from the business layer's parameterless
        /// GetMasterRow.
        /// </summary>
        public DataRow GetMasterRow()
        {
            TrailReceivableBL bl = null;

            try
            {
                bl = new TrailReceivableBL(this.dataLib);
                return bl.GetMasterRow();
            }
            catch
            {
                throw;
            }
            finally
            {
                bl = null;
            }
        }

        /// <summary>
        /// Looks up the master row for the given key, which uses the same key form as
        /// DeleteMasterDetail.
        /// </summary>
        public DataRow GetMasterRow(object trailReceivableID)
        {
            TrailReceivableBL bl = null;

            try
            {
                bl = new TrailReceivableBL(this.dataLib);
                
                return bl.GetMasterRow(trailReceivableID);
            }
            catch
            {
                throw;
            }
            finally
            {
                bl = null;
            }
        }

        /// <summary>
        /// Master and detail data travel together in one call, so the business layer decides how
        /// the two are saved.
        /// </summary>
        public bool SaveMasterDetail(DataRow trailReceivableRow, DataSet trailReceivableDetailData)
        {
            TrailReceivableBL bl = null;

            try
            {
                bl = new TrailReceivableBL(this.dataLib);

                return bl.SaveMasterDetail(trailReceivableRow, trailReceivableDetailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                bl = null;
            }
        }

        /// <summary>
        /// Returns the business layer's key table, with sortColumn passed on without validation.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            TrailReceivableBL bl = null;

            try
            {
                bl = new TrailReceivableBL(this.dataLib);

                return bl.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                bl = null;
            }
        }

        /// <summary>
        /// The Boolean result of the delete comes straight from TrailReceivableBL.
        /// </summary>
        public bool DeleteMasterDetail(object trailReceivableID)
        {
            TrailReceivableBL bl = null;

            try
            {
                bl = new TrailReceivableBL(this.dataLib);
                return bl.DeleteMasterDetail(trailReceivableID);
            }
            catch
            {
                throw;
            }
            finally
            {
                bl = null;
            }
        }


        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }
    }
}

/*
 * Maps the master-detail bridge interface onto TrailPayableBL for trail payable records. Every
 * delegating method follows the same pattern: it creates a TrailPayableBL from the stored DataLib,
 * makes one call, and hands back that call's result. Master rows, detail sets, the key list and
 * deletes all go through the same business-logic class. The bridge keeps no per-record state, so
 * no call depends on an earlier one. Failures from the business layer are rethrown without
 * wrapping.
 */
using System;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class TrailPayableBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Shared data-access handle; it is assigned only in the constructor and given to each
        /// TrailPayableBL created by this bridge.
        /// </summary>
        DataLib dataLib = null;

        public TrailPayableBridge(DataLib dataLibrary)
        {
            this.dataLib = dataLibrary;
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The record key is passed through untyped, so the business layer alone decides which key
        /// values are valid.
        /// </summary>
        public DataSet GetDetailData(object trailPayableID)
        {
            TrailPayableBL bl = null;

            try
            {
                bl = new TrailPayableBL(this.dataLib);
                return bl.GetDetailData(trailPayableID);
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
        /// This is the keyless overload; it relies entirely on TrailPayableBL.GetDetailData() for
        /// its result.
        /// </summary>
        public DataSet GetDetailData()
        {
            TrailPayableBL bl = null;

            try
            {
                bl = new TrailPayableBL(this.dataLib);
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
        /// With no key, the row is produced by the business layer's parameterless GetMasterRow.
        /// </summary>
        public DataRow GetMasterRow()
        {
            TrailPayableBL bl = null;

            try
            {
                bl = new TrailPayableBL(this.dataLib);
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
        /// Fetches the master row for one key; the same key value is what DeleteMasterDetail and
        /// the keyed GetDetailData take.
        /// </summary>
        public DataRow GetMasterRow(object trailPayableID)
        {
            TrailPayableBL bl = null;

            try
            {
                bl = new TrailPayableBL(this.dataLib);
                return bl.GetMasterRow(trailPayableID);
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
        /// The master row and its detail set go to the business layer together, and its Boolean
        /// outcome is returned unchanged.
        /// </summary>
        public bool SaveMasterDetail(DataRow trailPayableRow, DataSet trailPayableDetailData)
        {
            TrailPayableBL bl = null;

            try
            {
                bl = new TrailPayableBL(this.dataLib);
                return bl.SaveMasterDetail(trailPayableRow, trailPayableDetailData);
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
        /// The sort column name is forwarded as given, with no checks in this class.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            TrailPayableBL bl = null;

            try
            {
                bl = new TrailPayableBL(this.dataLib);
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
        /// Deletion is handled entirely by TrailPayableBL, so this bridge adds no checks before the
        /// call.
        /// </summary>
        public bool DeleteMasterDetail(object trailPayableID)
        {
            TrailPayableBL bl = null;

            try
            {
                bl = new TrailPayableBL(this.dataLib);
                return bl.DeleteMasterDetail(trailPayableID);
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

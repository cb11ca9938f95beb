/*
 * Forwards master-detail operations for incentive competitions to IncentiveCompetitionsBL. Each
 * public method creates a new business object over the DataLib stored by the constructor, passes
 * its arguments through unchanged and returns the result without change. Because no business
 * object outlives a call, the methods share only the DataLib and can be called in any order.
 * Exceptions raised below propagate to the caller with their original stack, since each catch
 * block only rethrows.
 */
using System;
using System.Data;

using Bralerio.Shared.CommonLibrary;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class IncentiveCompetitionsBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Data-access handle assigned once in the constructor and given to every
        /// IncentiveCompetitionsBL created here. If null was supplied, each business object
        /// receives null.
        /// </summary>
        DataLib dataLib = null;

        public IncentiveCompetitionsBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }

        #region Interface Methods

        #region IDEMasterDetailBridgeExtended Members

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IDEMasterDetailBridge Members

        /// <summary>
        /// The competition key is typed as object and is not inspected here.
        /// IncentiveCompetitionsBL decides which values are valid.
        /// </summary>
        public DataSet GetDetailData(object incentiveCompetitionsID)
        {
            IncentiveCompetitionsBL incentiveCompetitionsBLLib = null;

            try
            {
                // A new business object per call means no cached data from an earlier request is
                // reused.
                incentiveCompetitionsBLLib = new IncentiveCompetitionsBL(dataLib);

                return (incentiveCompetitionsBLLib.GetDetailData(incentiveCompetitionsID));
            }
            catch
            {
                throw;
            }
            finally
            {
                // Clearing the local happens after the return value is evaluated and does not
                // change the result.
                incentiveCompetitionsBLLib = null;
            }
        }

        /// <summary>
        /// The parameterless overload leaves it to IncentiveCompetitionsBL to decide what detail
        /// data to return without a key.
        /// </summary>
        public DataSet GetDetailData()
        {
            IncentiveCompetitionsBL incentiveCompetitionsBLLib = null;

            try
            {
                incentiveCompetitionsBLLib = new IncentiveCompetitionsBL(dataLib);

                return (incentiveCompetitionsBLLib.GetDetailData());
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompetitionsBLLib = null;
            }
        }

        /// <summary>
        /// Gets a master row without a key. Its contents and schema come from the business layer's
        /// parameterless GetMasterRow.
        /// </summary>
        public DataRow GetMasterRow()
        {
            IncentiveCompetitionsBL incentiveCompetitionsBLLib = null;

            try
            {
                incentiveCompetitionsBLLib = new IncentiveCompetitionsBL(dataLib);

                return (incentiveCompetitionsBLLib.GetMasterRow());
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompetitionsBLLib = null;
            }
        }

        /// <summary>
        /// Fetches the master row for one competition key through a new business object.
        /// </summary>
        public DataRow GetMasterRow(object incentiveCompetitionsID)
        {
            IncentiveCompetitionsBL incentiveCompetitionsBLLib = null;

            try
            {
                incentiveCompetitionsBLLib = new IncentiveCompetitionsBL(dataLib);

                return (incentiveCompetitionsBLLib.GetMasterRow(incentiveCompetitionsID));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompetitionsBLLib = null;
            }
        }

        /// <summary>
        /// The competition row and its detail set are saved through a single business-layer call,
        /// and its boolean result is returned as is.
        /// </summary>
        public System.Boolean SaveMasterDetail(DataRow incentiveCompetitionsRow, DataSet incentiveCompetitionsDetailData)
        {
            IncentiveCompetitionsBL incentiveCompetitionsBLLib = null;

            try
            {
                incentiveCompetitionsBLLib = new IncentiveCompetitionsBL(dataLib);

                return (incentiveCompetitionsBLLib.SaveMasterDetail(incentiveCompetitionsRow, incentiveCompetitionsDetailData));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompetitionsBLLib = null;
            }
        }

        /// <summary>
        /// The sort column name goes through unchanged. Any checking or ordering of it happens in
        /// IncentiveCompetitionsBL.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            IncentiveCompetitionsBL incentiveCompetitionsBLLib = null;

            try
            {
                incentiveCompetitionsBLLib = new IncentiveCompetitionsBL(dataLib);

                return (incentiveCompetitionsBLLib.GetMasterKeyData(sortColumn));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompetitionsBLLib = null;
            }
        }

        /// <summary>
        /// Deletion for the given key is left to IncentiveCompetitionsBL, which also supplies the
        /// returned flag.
        /// </summary>
        public bool DeleteMasterDetail(object incentiveCompetitionsID)
        {
            IncentiveCompetitionsBL incentiveCompetitionsBLLib = null;

            try
            {
                incentiveCompetitionsBLLib = new IncentiveCompetitionsBL(dataLib);

                return (incentiveCompetitionsBLLib.DeleteMasterDetail(incentiveCompetitionsID));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompetitionsBLLib = null;
            }
        }

        #endregion

        #region IDEMasterDetailBridgeExtended Members


        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;
        }

        #endregion

        #endregion

    }
}

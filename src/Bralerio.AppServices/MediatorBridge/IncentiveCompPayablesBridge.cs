/*
 * Forwards master-detail operations for incentive competition payables to IncentiveCompPayablesBL.
 * Each method creates a new business object from the stored DataLib, calls the matching method
 * with the caller's arguments, and returns that result directly. Apart from the DataLib, nothing
 * is kept between calls, so reads, saves and deletes can happen in any order without leftover
 * business-layer state. Exceptions reach the caller unchanged because every catch block rethrows
 * with a bare throw.
 */
using System;
using System.Data;

using Bralerio.Shared.CommonLibrary;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;


namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class IncentiveCompPayablesBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Set only by the constructor and shared by every IncentiveCompPayablesBL this bridge
        /// creates. A null passed in is passed on unchanged.
        /// </summary>
        DataLib dataLib = null;

        public IncentiveCompPayablesBridge(DataLib dataLibrary)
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
        /// The payable key arrives as object and goes through without conversion. Its accepted type
        /// and value range are set by IncentiveCompPayablesBL.
        /// </summary>
        public DataSet GetDetailData(object incentiveCompPayaID)
        {
            IncentiveCompPayablesBL incentiveCompPayablesBLLib = null;

            try
            {
                // Creating the business object inside the try means a constructor failure is
                // rethrown to the caller like any other error.
                incentiveCompPayablesBLLib = new IncentiveCompPayablesBL(dataLib);

                return (incentiveCompPayablesBLLib.GetDetailData(incentiveCompPayaID));
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs after the return expression has been evaluated, so the result already
                // computed is still returned.
                incentiveCompPayablesBLLib = null;
            }
        }

        /// <summary>
        /// This overload supplies no key and relies on the business layer's parameterless
        /// GetDetailData.
        /// </summary>
        public DataSet GetDetailData()
        {
            IncentiveCompPayablesBL incentiveCompPayablesBLLib = null;

            try
            {
                incentiveCompPayablesBLLib = new IncentiveCompPayablesBL(dataLib);

                return (incentiveCompPayablesBLLib.GetDetailData());
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompPayablesBLLib = null;
            }
        }

        /// <summary>
        /// Like the parameterless GetDetailData, this gets a master row without a key. What that
        /// row contains is decided by IncentiveCompPayablesBL.
        /// </summary>
        public DataRow GetMasterRow()
        {
            IncentiveCompPayablesBL incentiveCompPayablesBLLib = null;

            try
            {
                incentiveCompPayablesBLLib = new IncentiveCompPayablesBL(dataLib);

                return (incentiveCompPayablesBLLib.GetMasterRow());
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompPayablesBLLib = null;
            }
        }

        /// <summary>
        /// Fetches the master row for one payable key through a newly created business object.
        /// </summary>
        public DataRow GetMasterRow(object incentiveCompPayaID)
        {
            IncentiveCompPayablesBL incentiveCompPayablesBLLib = null;

            try
            {
                incentiveCompPayablesBLLib = new IncentiveCompPayablesBL(dataLib);

                return (incentiveCompPayablesBLLib.GetMasterRow(incentiveCompPayaID));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompPayablesBLLib = null;
            }
        }

        /// <summary>
        /// The master row and the detail set are passed together in a single business-layer call.
        /// The returned flag comes straight from that call.
        /// </summary>
        public System.Boolean SaveMasterDetail(DataRow incentiveCompPayaRow, DataSet incentiveCompPayaDetailSet)
        {
            IncentiveCompPayablesBL incentiveCompPayablesBLLib = null;

            try
            {
                incentiveCompPayablesBLLib = new IncentiveCompPayablesBL(dataLib);

                return (incentiveCompPayablesBLLib.SaveMasterDetail(incentiveCompPayaRow, incentiveCompPayaDetailSet));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompPayablesBLLib = null;
            }
        }

        /// <summary>
        /// The sort column is forwarded unvalidated. Ordering of the key list is handled in
        /// IncentiveCompPayablesBL.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            IncentiveCompPayablesBL incentiveCompPayablesBLLib = null;

            try
            {
                incentiveCompPayablesBLLib = new IncentiveCompPayablesBL(dataLib);

                return (incentiveCompPayablesBLLib.GetMasterKeyData(sortColumn));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompPayablesBLLib = null;
            }
        }

        /// <summary>
        /// Removal for the given key, and what the boolean result indicates, are decided by the
        /// business layer.
        /// </summary>
        public bool DeleteMasterDetail(object incentiveCompPayaID)
        {
            IncentiveCompPayablesBL incentiveCompPayablesBLLib = null;

            try
            {
                incentiveCompPayablesBLLib = new IncentiveCompPayablesBL(dataLib);

                return (incentiveCompPayablesBLLib.DeleteMasterDetail(incentiveCompPayaID));
            }
            catch
            {
                throw;
            }
            finally
            {
                incentiveCompPayablesBLLib = null;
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

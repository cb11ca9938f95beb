/*
 * Forwards master-detail calls for principal broker branch contacts, mostly to
 * PrincipalBrokerBranchContactBL. Each method creates a new business object from the stored
 * DataLib and returns its result unchanged. The keyed GetDetailData and GetMasterRow first cast
 * their object argument to ProcessParameters and store it in a field. GetMasterKeyData goes to
 * PrincipalBrokerBL instead, so the key list comes from the principal broker business layer.
 * Exceptions are rethrown with their original stack.
 */
using System;
using System.Data;

using Bralerio.Shared.CommonLibrary;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;


namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class PrincipalBrokerBranchContactBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Set once by the constructor and given to every business object this bridge creates.
        /// </summary>
        DataLib dataLib = null;
        /// <summary>
        /// Overwritten by each keyed GetDetailData or GetMasterRow call with that call's cast
        /// argument, so it holds the most recent parameters.
        /// </summary>
        ProcessParameters param = null;

        public PrincipalBrokerBranchContactBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }


        #region Interface Methods

        #region IDEMasterDetailBridge Members

        public DataSet GetDetailData()
        {
            PrincipalBrokerBranchContactBL prinBrokerBranchContactBLLib = null;

            try
            {
                prinBrokerBranchContactBLLib = new PrincipalBrokerBranchContactBL(dataLib);

                return (prinBrokerBranchContactBLLib.GetDetailData());
            }
            catch
            {
                throw;
            }
            finally
            {
                prinBrokerBranchContactBLLib = null;
            }
        }

        /// <summary>
        /// The argument must be a ProcessParameters or null. Any other type makes the cast throw
        /// InvalidCastException before a business object is created.
        /// </summary>
        public DataSet GetDetailData(object parameters)
        {
            PrincipalBrokerBranchContactBL prinBrokerBranchContactBLLib = null;

            try
            {
                // The field is assigned before the business call, so it keeps the new value even
                // if that call fails.
                param = (ProcessParameters)parameters;

                prinBrokerBranchContactBLLib = new PrincipalBrokerBranchContactBL(dataLib);

                return (prinBrokerBranchContactBLLib.GetDetailData(param));
            }
            catch
            {
                throw;
            }
            finally
            {
                prinBrokerBranchContactBLLib = null;
            }
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Gets a master row without parameters, directly from the branch contact business layer.
        /// </summary>
        public DataRow GetMasterRow()
        {
            PrincipalBrokerBranchContactBL prinBrokerBranchContactBLLib = null;

            try
            {
                prinBrokerBranchContactBLLib = new PrincipalBrokerBranchContactBL(dataLib);

                return (prinBrokerBranchContactBLLib.GetMasterRow());
            }
            catch
            {
                throw;
            }
            finally
            {
                prinBrokerBranchContactBLLib = null;
            }
        }

        /// <summary>
        /// Same cast rule as the keyed GetDetailData: an argument of the wrong type throws
        /// InvalidCastException here, and null passes through as null.
        /// </summary>
        public DataRow GetMasterRow(object parameters)
        {
            PrincipalBrokerBranchContactBL prinBrokerBranchContactBLLib = null;

            try
            {
                param = (ProcessParameters)parameters;

                prinBrokerBranchContactBLLib = new PrincipalBrokerBranchContactBL(dataLib);

                return (prinBrokerBranchContactBLLib.GetMasterRow(param));
            }
            catch
            {
                throw;
            }
            finally
            {
                prinBrokerBranchContactBLLib = null;
            }
        }

        /// <summary>
        /// The branch row and its contact set are saved through one branch contact business call,
        /// whose flag is returned unchanged.
        /// </summary>
        public System.Boolean SaveMasterDetail(DataRow prinBrokerBranchRow, DataSet branchContactData)
        {
            PrincipalBrokerBranchContactBL prinBrokerBranchContactBLLib = null;

            try
            {
                prinBrokerBranchContactBLLib = new PrincipalBrokerBranchContactBL(dataLib);

                return (prinBrokerBranchContactBLLib.SaveMasterDetail(prinBrokerBranchRow, branchContactData));
            }
            catch
            {
                throw;
            }
            finally
            {
                prinBrokerBranchContactBLLib = null;
            }
        }

        /// <summary>
        /// Uses PrincipalBrokerBL rather than the branch contact layer, so the keys listed are the
        /// ones that layer returns for the given sort column.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            PrincipalBrokerBL prinBrokerBLLib = null;

            try
            {
                prinBrokerBLLib = new PrincipalBrokerBL(dataLib);

                return (prinBrokerBLLib.GetMasterKeyData(sortColumn));
            }
            catch
            {
                throw;
            }
            finally
            {
                prinBrokerBLLib = null;
            }
        }

        /// <summary>
        /// Unlike the keyed reads, the key here is passed on as a plain object without being cast
        /// to ProcessParameters.
        /// </summary>
        public bool DeleteMasterDetail(object branID)
        {
            PrincipalBrokerBranchContactBL prinBrokerBranchContactBLLib = null;

            try
            {
                prinBrokerBranchContactBLLib = new PrincipalBrokerBranchContactBL(dataLib);

                return (prinBrokerBranchContactBLLib.DeleteMasterDetail(branID));
            }
            catch
            {
                throw;
            }
            finally
            {
                prinBrokerBranchContactBLLib = null;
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

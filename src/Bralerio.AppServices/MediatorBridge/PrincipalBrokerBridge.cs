/*
 * Passes master-detail requests for principal brokers through to PrincipalBrokerBL. Each public
 * method creates a new business object over the DataLib supplied to the constructor, forwards its
 * arguments unchanged and returns the result unchanged. Only the DataLib is kept between calls, so
 * no business-layer state carries from one call to the next. Exceptions from PrincipalBrokerBL
 * reach the caller with their original stack, since every catch block only rethrows.
 */
using System;
using System.Data;

using Bralerio.Shared.CommonLibrary;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class PrincipalBrokerBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Data-access handle stored by the constructor and passed to each PrincipalBrokerBL
        /// created here. A null value is passed along unchanged.
        /// </summary>
        DataLib dataLib = null;

        public PrincipalBrokerBridge(DataLib dataLibrary)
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
        /// Without a key, PrincipalBrokerBL's parameterless overload decides what detail data is
        /// returned.
        /// </summary>
        public DataSet GetDetailData()
        {
            PrincipalBrokerBL prinBrokerBLLib = null;

            try
            {
                // A new business object per call means data loaded by an earlier call is never
                // reused.
                prinBrokerBLLib = new PrincipalBrokerBL(dataLib);

                return (prinBrokerBLLib.GetDetailData());
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs after the return value has been evaluated, so clearing the local does not
                // affect the result.
                prinBrokerBLLib = null;
            }
        }

        /// <summary>
        /// The broker key is typed as object and is not checked here. PrincipalBrokerBL defines
        /// which key values are valid.
        /// </summary>
        public DataSet GetDetailData(object prinBrokID)
        {
            PrincipalBrokerBL prinBrokerBLLib = null;

            try
            {
                prinBrokerBLLib = new PrincipalBrokerBL(dataLib);

                return (prinBrokerBLLib.GetDetailData(prinBrokID));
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
        /// Gets a master row without a key. Its schema and initial contents come from
        /// PrincipalBrokerBL.
        /// </summary>
        public DataRow GetMasterRow()
        {
            PrincipalBrokerBL prinBrokerBLLib = null;

            try
            {
                prinBrokerBLLib = new PrincipalBrokerBL(dataLib);

                return (prinBrokerBLLib.GetMasterRow());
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
        /// Fetches the master row for one broker key through a newly created business object.
        /// </summary>
        public DataRow GetMasterRow(object prinBrokID)
        {
            PrincipalBrokerBL prinBrokerBLLib = null;

            try
            {
                prinBrokerBLLib = new PrincipalBrokerBL(dataLib);

                return (prinBrokerBLLib.GetMasterRow(prinBrokID));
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
        /// The broker row and its detail set are handed over together in one call. The returned
        /// flag is PrincipalBrokerBL's own.
        /// </summary>
        public System.Boolean SaveMasterDetail(DataRow prinBrokerRow, DataSet prinBrokerDetailData)
        {
            PrincipalBrokerBL prinBrokerBLLib = null;

            try
            {
                prinBrokerBLLib = new PrincipalBrokerBL(dataLib);

                return (prinBrokerBLLib.SaveMasterDetail(prinBrokerRow, prinBrokerDetailData));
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
        /// The sort column is forwarded as given. Any validation or ordering of it belongs to
        /// PrincipalBrokerBL.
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
        /// Deletion for the key, and the meaning of the boolean result, are decided by
        /// PrincipalBrokerBL.
        /// </summary>
        public bool DeleteMasterDetail(object prinBrokID)
        {
            PrincipalBrokerBL prinBrokerBLLib = null;

            try
            {
                prinBrokerBLLib = new PrincipalBrokerBL(dataLib);

                return (prinBrokerBLLib.DeleteMasterDetail(prinBrokID));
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

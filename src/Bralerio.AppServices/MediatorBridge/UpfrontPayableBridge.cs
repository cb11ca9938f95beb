/*
 * Maps the master-detail bridge interface onto UpfrontPayableBL for upfront payable records. Each
 * delegating method builds an UpfrontPayableBL from the stored DataLib, makes one call on it and
 * returns that result. The keyed GetDetailData and GetMasterRow are explicit implementations of
 * IDEMasterDetailBridge, so they can be called only through an interface reference, while their
 * keyless overloads stay public on the class. The bridge keeps no state apart from the DataLib,
 * and exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class UpfrontPayableBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Data-access object set in the constructor and passed to each UpfrontPayableBL that this
        /// bridge creates.
        /// </summary>
        DataLib dataLib = null;

        /// <summary>
        /// Stores the given DataLib without checking it.
        /// </summary>
        public UpfrontPayableBridge(DataLib dataLibrary)
        {
            this.dataLib = dataLibrary;
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This is the public keyless overload, callable directly on an UpfrontPayableBridge
        /// reference.
        /// </summary>
        public DataSet GetDetailData()
        {
            UpfrontPayableBL bl = null;
            try
            {
                bl = new UpfrontPayableBL(this.dataLib);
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
        /// This is an explicit interface member, so a caller holding an UpfrontPayableBridge must
        /// cast it to IDEMasterDetailBridge or IDEMasterDetailBridgeExtended to reach this keyed
        /// overload.
        /// </summary>
        DataSet IDEMasterDetailBridge.GetDetailData(object upfrontPayableID)
        {
            UpfrontPayableBL bl = null;
            try
            {
                bl = new UpfrontPayableBL(this.dataLib);
                return bl.GetDetailData(upfrontPayableID);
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
        /// Public keyless master-row lookup, delegated to UpfrontPayableBL.GetMasterRow().
        /// </summary>
        public DataRow GetMasterRow()
        {
            UpfrontPayableBL bl = null;
            try
            {
                bl = new UpfrontPayableBL(this.dataLib);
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
        /// Like the keyed GetDetailData, this is visible only through the interface; the key is
        /// forwarded as given.
        /// </summary>
        DataRow IDEMasterDetailBridge.GetMasterRow(object upfrontPayableID)
        {
            UpfrontPayableBL bl = null;
            try
            {
                bl = new UpfrontPayableBL(this.dataLib);
                return bl.GetMasterRow(upfrontPayableID);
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
        /// Forwards the master row and detail set together, and returns the business layer's
        /// Boolean outcome unchanged.
        /// </summary>
        public bool SaveMasterDetail(DataRow upfrontPayableRow, DataSet upfrontPayableDetailSet)
        {
            UpfrontPayableBL bl = null;
            try
            {
                bl = new UpfrontPayableBL(this.dataLib);
                return bl.SaveMasterDetail(upfrontPayableRow, upfrontPayableDetailSet);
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
        /// The sort column string is passed through without any checks here.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            UpfrontPayableBL bl = null;
            try
            {
                bl = new UpfrontPayableBL(this.dataLib);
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
        /// This delete uses the same key form as the keyed lookups.
        /// </summary>
        public bool DeleteMasterDetail(object upfrontPayableID)
        {
            UpfrontPayableBL bl = null;
            try
            {
                bl = new UpfrontPayableBL(this.dataLib);
                return bl.DeleteMasterDetail(upfrontPayableID);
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
    }
}

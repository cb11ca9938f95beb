/*
 * Maps the master-detail bridge interface onto SubBrokLoginManagBL. Each implemented method builds
 * a new SubBrokLoginManagBL around the DataLib supplied at construction, forwards its arguments
 * unchanged and returns the business-logic result as it is. Apart from that DataLib reference,
 * nothing is kept between calls, so callers may invoke the methods in any order. Exceptions reach
 * the caller unchanged, because each catch block rethrows with a bare throw, which keeps the
 * original stack trace.
 */
using System;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class SubBrokLoginManagBridge : IDEMasterDetailBridgeExtended
    {

        /// <summary>
        /// The data-access object set once by the constructor; every SubBrokLoginManagBL created
        /// here receives this same reference.
        /// </summary>
        private DataLib dataLib = null;

        /// <summary>
        /// Stores the reference as given, with no null check, so the bridge must be built with the
        /// DataLib that all later calls should use.
        /// </summary>
        public SubBrokLoginManagBridge(DataLib dataLibrary)
        {
            this.dataLib = dataLibrary;
        }

        /// <summary>
        /// The key is typed as object and passed straight through, so its accepted type is decided
        /// by SubBrokLoginManagBL.GetDetailData.
        /// </summary>
        public DataSet GetDetailData(object SaleChanID)
        {
            SubBrokLoginManagBL subBrokLoginManagBL = null;

            try
            {
                subBrokLoginManagBL = new SubBrokLoginManagBL(this.dataLib);
                return subBrokLoginManagBL.GetDetailData(SaleChanID);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokLoginManagBL = null;
            }
        }

        /// <summary>
        /// This overload takes no key and returns whatever the business layer's keyless
        /// GetDetailData produces.
        /// </summary>
        public DataSet GetDetailData()
        {
            SubBrokLoginManagBL subBrokLoginManagBL = null;

            try
            {
                subBrokLoginManagBL = new SubBrokLoginManagBL(this.dataLib);
                return subBrokLoginManagBL.GetDetailData();
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokLoginManagBL = null;
            }
        }

        /// <summary>
        /// The Boolean result comes back from the business layer without being interpreted here.
        /// </summary>
        public Boolean DeleteMasterDetail(object SaleChanID)
        {
            SubBrokLoginManagBL subBrokLoginManagBL = null;

            try
            {
                subBrokLoginManagBL = new SubBrokLoginManagBL(this.dataLib);
                return subBrokLoginManagBL.DeleteMasterDetail(SaleChanID);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokLoginManagBL = null;
            }
        }

        /// <summary>
        /// Passes the master row and its detail set in one call, so the business layer receives
        /// both parts of the record together.
        /// </summary>
        public Boolean SaveMasterDetail(DataRow masterRow, DataSet detailData)
        {
            SubBrokLoginManagBL subBrokLoginManagBL = null;

            try
            {
                subBrokLoginManagBL = new SubBrokLoginManagBL(this.dataLib);
                return subBrokLoginManagBL.SaveMasterDetail(masterRow, detailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokLoginManagBL = null;
            }
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            throw new NotImplementedException();
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            throw new NotImplementedException();
        }

        public DataRow GetMasterRow()
        {
            throw new NotImplementedException();
        }

        public DataRow GetMasterRow(object primaryKey)
        {
            throw new NotImplementedException();
        }
    }
}

using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the SubBrokerBridge.
    /// </summary>
    public class SubBrokerBridge : IDEMasterDetailBridge
    {
        /// <summary>
        /// This class implements IDEMasterDetailBridge, not the Extended interface, so it has no
        /// GetLookUpViewData member.
        /// </summary>
        private DataLib dataLib = null;

        #region Constructor

        /// <summary>
        /// Constructor for SubBrokerBridge
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SubBrokerBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }
        #endregion

        #region IDEMasterDetailBridge Members

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Gets Detail data (SubBrokerDetail Table)
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            SubBrokerBL subBrokerDetailMgr = null;
            try
            {
                // A new SubBrokerBL is created per call, so no BL state is shared between calls.
                subBrokerDetailMgr = new SubBrokerBL(dataLib);
                // The keyless detail request uses the BL's parameterless overload, but the keyless
                // master request below passes null instead.
                return subBrokerDetailMgr.GetDetailData();
            }
            catch
            {
                // The bare throw keeps the original stack trace, so the caller sees the
                // SubBrokerBL exception unchanged.
                throw;
            }
            finally
            {
                // This runs on both the return path and the exception path. It only clears the
                // local reference.
                subBrokerDetailMgr = null;
            }
        }

        /// <summary>
        /// Gets Detail Data (SubBrokerDetail Table) based on primary key
        /// </summary>
        /// <param name="subBrokerID">Primary Key for the Master table</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object subBrokerID)
        {
            SubBrokerBL subBrokerDetailMgr = null;
            try
            {
                subBrokerDetailMgr = new SubBrokerBL(dataLib);
                return subBrokerDetailMgr.GetDetailData(subBrokerID);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokerDetailMgr = null;
            }
        }

        /// <summary>
        /// Gets Master row (SubBroker Table) without passing a primary key
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            SubBrokerBL subBrokerMgr = null;
            try
            {
                subBrokerMgr = new SubBrokerBL(dataLib);
                // Null is passed as the key, so the BL's keyed GetMasterRow decides what a keyless
                // master row means.
                return subBrokerMgr.GetMasterRow(null);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokerMgr = null;
            }
        }

        /// <summary>
        /// Gets Master row (SubBroker Table) based on primary key
        /// </summary>
        /// <param name="subBrokerID">Primary Key for the Master table</param>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow(object subBrokerID)
        {
            SubBrokerBL subBrokerMgr = null;
            try
            {
                subBrokerMgr = new SubBrokerBL(dataLib);
                return subBrokerMgr.GetMasterRow(subBrokerID);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokerMgr = null;
            }
        }

        /// <summary>
        /// To save(insert or update) data of SubBroker and SubBrokerDetail Table
        /// </summary>
        /// <param name="subBrokerRow"></param>
        /// <param name="subBrokerDetailData"></param>
        /// <returns>True or False</returns>
        public bool SaveMasterDetail(DataRow subBrokerRow, DataSet subBrokerDetailData)
        {
            SubBrokerBL subBrokerMgr = null;
            try
            {
                subBrokerMgr = new SubBrokerBL(dataLib);
                // The master row and the detail set go to the BL in one call, and its true or
                // false is returned as it is.
                return subBrokerMgr.SaveMasterDetail(subBrokerRow, subBrokerDetailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokerMgr = null;
            }
        }

        /// <summary>
        /// Gets Master Key (SubBroker) data
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            SubBrokerBL subBrokerMgr = null;
            try
            {
                subBrokerMgr = new SubBrokerBL(dataLib);
                // The sort column is passed through unchanged, so the BL is where its value is
                // checked.
                return subBrokerMgr.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokerMgr = null;
            }
        }

        /// <summary>
        /// To delete the data from SubBroker and SubBrokerDetail Table
        /// based on the Primary Key
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteMasterDetail(object subBrokerID)
        {
            SubBrokerBL subBrokerMgr = null;
            try
            {
                subBrokerMgr = new SubBrokerBL(dataLib);
                // Master and detail rows are removed through one BL call keyed by the same
                // sub-broker ID.
                return subBrokerMgr.DeleteMasterDetail(subBrokerID);
            }
            catch
            {
                throw;
            }
            finally
            {
                subBrokerMgr = null;
            }
        }

        #endregion
    }
}

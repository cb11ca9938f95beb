using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.Shared.DataAccess;
using System.Data;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the PrincipalBrokerImportStructureBridge.
    /// </summary>
    public class PrincipalBrokerImportStructureBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Every call below builds a new PrincipalBrokerImportStructureBL over this same DataLib,
        /// so the bridge keeps no business-logic state between calls.
        /// </summary>
        private DataLib dataLib = null;

        /// <summary>
        /// Constructor for PrincipalBrokerImportStructureBridge
        /// </summary>
        /// <param name="dataLibrary"></param>
        public PrincipalBrokerImportStructureBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }
        #region IDEMasterDetailBridgeExtended Members

        /// <summary>
        /// Gets the Lookup view Data based on given parameters.
        /// Interface Implementation
        /// </summary>
        /// <param name="parameters">Information about the data to be retrieved</param>
        /// <returns>DataSet.</returns>
        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            // Callers get null here, not an empty DataSet, so they must check for null before
            // reading any table from the result.
            return null;  //No Lookup table data
        }

        #endregion
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        #region IDEMasterDetailBridge Members

        /// <summary>
        /// Gets Detail data ("principal Broker Import Detail" Table)
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            PrincipalBrokerImportStructureBL principalBrokerDetailMgr = null;
            try
            {
                // A new BL object is made for each call, so nothing read or cached by one call
                // carries over into the next.
                principalBrokerDetailMgr = new PrincipalBrokerImportStructureBL(dataLib);
                return principalBrokerDetailMgr.GetDetailData();
            }
            catch
            {
                // The bare throw rethrows the caught exception with its original stack trace, so
                // callers see the BL failure unchanged.
                throw;
            }
            finally
            {
                // This runs whether the call returned or threw. It only drops the local reference
                // to the BL object.
                principalBrokerDetailMgr = null;
            }
        }

        /// <summary>
        /// Gets Detail Data ("principal Broker Import Detail" Table) based on primary key
        /// </summary>
        /// <param name="principalBrokerImportID">Primary Key for the Master table</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object principalBrokerImportID)
        {
            PrincipalBrokerImportStructureBL principalBrokerDetailMgr = null;
            try
            {
                principalBrokerDetailMgr = new PrincipalBrokerImportStructureBL(dataLib);
                return principalBrokerDetailMgr.GetDetailData(principalBrokerImportID);
            }
            catch
            {
                throw;
            }
            finally
            {
                principalBrokerDetailMgr = null;
            }
        }

        /// <summary>
        /// Gets Master row ("principal Broker Import" Table)
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            PrincipalBrokerImportStructureBL principalBrokerMgr = null;
            try
            {
                principalBrokerMgr = new PrincipalBrokerImportStructureBL(dataLib);
                // The keyless request goes to the BL's parameterless overload, so the BL decides
                // what row a keyless master lookup returns.
                return principalBrokerMgr.GetMasterRow();
            }
            catch
            {
                throw;
            }
            finally
            {
                principalBrokerMgr = null;
            }
        }

        /// <summary>
        /// Gets Master row ("principal Broker Import" Table) based on primary key
        /// </summary>
        /// <param name="principalBrokerImportID">Primary Key for the Master table</param>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow(object principalBrokerImportID)
        {
            PrincipalBrokerImportStructureBL principalBrokerMgr = null;
            try
            {
                principalBrokerMgr = new PrincipalBrokerImportStructureBL(dataLib);
                return principalBrokerMgr.GetMasterRow(principalBrokerImportID);
            }
            catch
            {
                throw;
            }
            finally
            {
                principalBrokerMgr = null;
            }
        }

        /// <summary>
        /// To save(insert or update) data of "principal Broker Import" and "Principal Broker Import Detail" table
        /// </summary>
        /// <param name="prinBrokerRow"></param>
        /// <param name="prinBrokerDetailData"></param>
        /// <returns>True or False</returns>
        public bool SaveMasterDetail(DataRow prinBrokerRow, DataSet prinBrokerDetailData)
        {
            PrincipalBrokerImportStructureBL principalBrokerMgr = null;
            try
            {
                principalBrokerMgr = new PrincipalBrokerImportStructureBL(dataLib);
                // The master row and the detail set go to the BL in one call, so the BL decides
                // how the two tables are saved together. Its true or false is returned as it is.
                return principalBrokerMgr.SaveMasterDetail(prinBrokerRow, prinBrokerDetailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                principalBrokerMgr = null;
            }
        }

        /// <summary>
        /// Gets Master Key ("principal Broker Import" Table) data
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            PrincipalBrokerImportStructureBL principalBrokerMgr = null;
            try
            {
                principalBrokerMgr = new PrincipalBrokerImportStructureBL(dataLib);
                // The sort column is passed through unchanged, so any check on its value has to
                // happen in the BL.
                return principalBrokerMgr.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                principalBrokerMgr = null;
            }
        }

        /// <summary>
        /// To delete the data from "principal Broker Import" and "principal BrokerImportDetail" Table
        /// based on the Primary Key
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteMasterDetail(object principalBrokerImportID)
        {
            PrincipalBrokerImportStructureBL principalBrokerMgr = null;
            try
            {
                principalBrokerMgr = new PrincipalBrokerImportStructureBL(dataLib);
                // Master and detail rows are deleted through a single BL call keyed by the same
                // primary key.
                return principalBrokerMgr.DeleteMasterDetail(principalBrokerImportID);
            }
            catch
            {
                throw;
            }
            finally
            {
                principalBrokerMgr = null;
            }
        }

        #endregion
    }
}

using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the RegistrarsBranchContactBridge
    /// </summary>
    public class RegistrarsBranchContactBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Handed to a new RegistrarBranchContactBL on every call. No BL instance outlives a single
        /// call.
        /// </summary>
        private DataLib dataLib = null;

        #region Constructor

        /// <summary>
        /// Constructor for RegistrarsBranchContactBridge
        /// </summary>
        /// <param name="dataLibrary"></param>
        public RegistrarsBranchContactBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }
        #endregion

        /// <summary>
        /// Gets Detail data 
        /// Why to use: Registrar and RegBranchContact has master and detail
        /// relationship between them.The Registers Branch Contact Page has
        /// two tabs.Tab1 contains Master details belongs to Registrar and 
        /// Tab2 contains Detail data belongs to Registrar.these details are retrieved 
        /// in the current detail table.
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            // Always null. Branch contact detail rows only come from GetDetailData(object).
            return null;
        }
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Gets Detail Data ("Registrars Branch Contact" Table) based on primary key
        /// </summary>
        /// <param name="parameters">Primary Key for the Master table</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object parameters)
        {
            RegistrarBranchContactBL regBranchDetailMgr = null;
            try
            {
                regBranchDetailMgr = new RegistrarBranchContactBL(dataLib);
                // The key object is forwarded unchanged; this bridge does not inspect or validate
                // it.
                return regBranchDetailMgr.GetDetailData(parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                regBranchDetailMgr = null;
            }
        }

        /// <summary>
        /// Gets Master row 
        /// Why to use: Registrar and RegBranchContact has master and detail
        /// relationship between them.The Registers Branch Contact Page has
        /// two tabs.Tab1 contains Master details belongs to Registrar and 
        /// Tab2 contains Detail data belongs to Registrar.these master details 
        /// are retrieved using this method.The first page of the column is fetched in the tab
        /// because it passes no parameters while retrieving the data.
        /// so a public method is required.
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            // Always null. This bridge never hands out a blank master row.
            return null;
        }

        /// <summary>
        /// Gets Master row ("Registrars Branch Contact" Table) based on primary key
        /// </summary>
        /// <param name="parameters">Primary Key for the Master table</param>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow(object parameters)
        {
            RegistrarBranchContactBL regBranchMgr = null;
            try
            {
                regBranchMgr = new RegistrarBranchContactBL(dataLib);
                return regBranchMgr.GetMasterRow(parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                regBranchMgr = null;
            }
        }

        /// <summary>
        /// To save(insert or update) data of Registrars Branch Contact and Registrars Table
        /// </summary>
        /// <param name="registrarBranchRow"></param>
        /// <param name="branchContactData"></param>
        /// <returns>True or False</returns>
        public bool SaveMasterDetail(DataRow registrarBranchRow, DataSet branchContactData)
        {
            RegistrarBranchContactBL regBranchMgr = null;
            try
            {
                regBranchMgr = new RegistrarBranchContactBL(dataLib);
                // registrarBranchRow is the master row and branchContactData the detail set. Both
                // reach the BL unchanged, in that order.
                return regBranchMgr.SaveMasterDetail(registrarBranchRow, branchContactData);
            }
            catch
            {
                throw;
            }
            finally
            {
                regBranchMgr = null;
            }
        }

        /// <summary>
        /// Gets Master Key ("Registrars Branch Contact" Table) data
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            RegistrarBranchContactBL regBranchMgr = null;
            try
            {
                regBranchMgr = new RegistrarBranchContactBL(dataLib);
                return regBranchMgr.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                regBranchMgr = null;
            }
        }

        /// <summary>
        /// To delete the data from "Registrars Branch Contact" and "Registrars" Table
        /// based on the Primary Key
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteMasterDetail(object branID)
        {
            RegistrarBranchContactBL regBranchMgr = null;
            try
            {
                regBranchMgr = new RegistrarBranchContactBL(dataLib);
                // Unlike RegistrarBridge, deletion here is delegated to the BL. Its bool result is
                // the only success signal returned to the caller.
                return regBranchMgr.DeleteMasterDetail(branID);
            }
            catch
            {
                throw;
            }
            finally
            {
                regBranchMgr = null;
            }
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
            // Callers must be ready for a null DataSet here.
            return null;  //No Lookup table data
        }

        #endregion
    }
}

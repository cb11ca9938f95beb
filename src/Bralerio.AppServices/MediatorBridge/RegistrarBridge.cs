using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the RegistrarBridge.
    /// </summary>
    public class RegistrarBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Handed to a new RegistrarBL on every call. No BL instance is kept between calls, so no
        /// state carries from one call to the next.
        /// </summary>
        private DataLib dataLib = null;

        #region Constructor

        /// <summary>
        /// Constructor for RegistrarBridge
        /// </summary>
        /// <param name="dataLibrary"></param>
        public RegistrarBridge(DataLib dataLibrary)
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
            // Always null. Registrar detail data is only available through the keyed overload
            // below.
            return null;

        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Gets Detail Data ("Registrar" Table) based on primary key
        /// </summary>
        /// <param name="registrarID">Primary Key for the Master table</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object registrarID)
        {
            RegistrarBL registrarDetailMgr = null;
            try
            {
                // Each call gets its own BL, built from the same dataLib.
                registrarDetailMgr = new RegistrarBL(dataLib);
                return registrarDetailMgr.GetDetailData(registrarID);
            }
            catch
            {
                throw;
            }
            finally
            {
                registrarDetailMgr = null;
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
            // Always null. A master row is only returned when a registrarID is passed to the keyed
            // overload.
            return null;
        }

        /// <summary>
        /// Gets Master row ("Registrar" Table) based on primary key
        /// </summary>
        /// <param name="registrarID">Primary Key for the Master table</param>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow(object registrarID)
        {
            RegistrarBL registrarMgr = null;
            try
            {
                registrarMgr = new RegistrarBL(dataLib);
                return registrarMgr.GetMasterRow(registrarID);
            }
            catch
            {
                throw;
            }
            finally
            {
                registrarMgr = null;
            }
        }

        /// <summary>
        /// To save(insert or update) data of registrar and registrar branch contact table
        /// </summary>
        /// <param name="registrarRow"></param>
        /// <param name="branchContactData"></param>
        /// <returns>True or False</returns>
        public bool SaveMasterDetail(DataRow registrarRow, DataSet branchContactData)
        {
            RegistrarBL registrarMgr = null;
            try
            {
                registrarMgr = new RegistrarBL(dataLib);
                // registrarRow is the master row and branchContactData its detail set. Both go to
                // the BL unchanged, and the BL's bool is returned as is.
                return registrarMgr.SaveMasterDetail(registrarRow, branchContactData);
            }
            catch
            {
                throw;
            }
            finally
            {
                registrarMgr = null;
            }
        }

        /// <summary>
        /// Gets Master Key ("Registrar" Table) data
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            RegistrarBL registrarMgr = null;
            try
            {
                registrarMgr = new RegistrarBL(dataLib);
                // sortColumn is passed through unchecked; the BL decides how it is applied.
                return registrarMgr.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                registrarMgr = null;
            }
        }

        /// <summary>
        /// Deleting registrar data is not supported; always returns false.
        /// </summary>
        /// <returns>False</returns>
        public bool DeleteMasterDetail(object registrarID)
        {
            // Returns before any BL is created, so a delete request never reaches the data layer.
            return false;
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

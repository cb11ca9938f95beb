using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the StockImportStructureBridge.
    /// </summary>
    public class StockImportStructureBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Every call below builds a new StockImportStructureBL over this same DataLib, so no BL
        /// state survives from one call to the next.
        /// </summary>
        private DataLib dataLib = null;

        /// <summary>
        /// Constructor for StockImportStructureBridge
        /// </summary>
        /// <param name="dataLibrary"></param>
        public StockImportStructureBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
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
            // reading any table.
            return null;  //No Lookup table data
        }

        #endregion

        #region IDEMasterDetailBridge Members

        /// <summary>
        /// Gets Detail data ("Stock Import Detail" Table)
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            StockImportStructureBL stockDetailMgr = null;
            try
            {
                // A new BL object is created per call, so two calls never share BL state.
                stockDetailMgr = new StockImportStructureBL(dataLib);
                return stockDetailMgr.GetDetailData();
            }
            catch
            {
                // The bare throw keeps the original stack trace, so errors from
                // StockImportStructureBL reach the caller unchanged.
                throw;
            }
            finally
            {
                // This runs on both the return path and the exception path. It only clears the
                // local reference.
                stockDetailMgr = null;
            }
        }

        /// <summary>
        /// Gets Detail Data ("Stock Import Detail" Table) based on primary key
        /// </summary>
        /// <param name="stockImportID">Primary Key for the Master table</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object stockImportID)
        {
            StockImportStructureBL stockDetailMgr = null;
            try
            {
                stockDetailMgr = new StockImportStructureBL(dataLib);
                return stockDetailMgr.GetDetailData(stockImportID);
            }
            catch
            {
                throw;
            }
            finally
            {
                stockDetailMgr = null;
            }
        }

        /// <summary>
        /// Gets Master row ("Stock Import" Table)
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            StockImportStructureBL stockMgr = null;
            try
            {
                stockMgr = new StockImportStructureBL(dataLib);
                // The keyless request goes to the BL's parameterless overload, which decides what
                // a keyless master row is.
                return stockMgr.GetMasterRow();
            }
            catch
            {
                throw;
            }
            finally
            {
                stockMgr = null;
            }
        }

        /// <summary>
        /// Gets Master row ("Stock Import" Table) based on primary key
        /// </summary>
        /// <param name="stockImportID">Primary Key for the Master table</param>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow(object stockImportID)
        {
            StockImportStructureBL stockMgr = null;
            try
            {
                stockMgr = new StockImportStructureBL(dataLib);
                return stockMgr.GetMasterRow(stockImportID);
            }
            catch
            {
                throw;
            }
            finally
            {
                stockMgr = null;
            }
        }

        /// <summary>
        /// To save(insert or update) data of "Stock Import" and "Stock Import Detail" table
        /// </summary>
        /// <param name="stockRow"></param>
        /// <param name="stockDetailData"></param>
        /// <returns>True or False</returns>
        public bool SaveMasterDetail(DataRow stockRow, DataSet stockDetailData)
        {
            StockImportStructureBL stockMgr = null;
            try
            {
                stockMgr = new StockImportStructureBL(dataLib);
                // The master row and the detail set go to the BL together, so the BL controls how
                // both tables are saved. Its true or false result is returned as it is.
                return stockMgr.SaveMasterDetail(stockRow, stockDetailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                stockMgr = null;
            }
        }

        /// <summary>
        /// Gets Master Key ("Stock Import" Table) data
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            StockImportStructureBL stockMgr = null;
            try
            {
                stockMgr = new StockImportStructureBL(dataLib);
                // The sort column is passed through unchanged, so any check on its value happens
                // in the BL.
                return stockMgr.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                stockMgr = null;
            }
        }

        /// <summary>
        /// To delete the data from "Stock Import" and "StockImportDetail" Table
        /// based on the Primary Key
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteMasterDetail(object stockImportID)
        {
            StockImportStructureBL stockMgr = null;
            try
            {
                stockMgr = new StockImportStructureBL(dataLib);
                // Master and detail are deleted through one BL call with the same stock import
                // key.
                return stockMgr.DeleteMasterDetail(stockImportID);
            }
            catch
            {
                throw;
            }
            finally
            {
                stockMgr = null;
            }
        }

        #endregion
    }
}

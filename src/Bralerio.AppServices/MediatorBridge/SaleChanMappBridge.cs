using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.Shared;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the SaleChanMappBridge.
    /// </summary>
    public class SaleChanMappBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Handed to a new SaleChanMappBL on every delegating call. No BL instance is kept between
        /// calls.
        /// </summary>
        private DataLib dataLib = null;

        #region Constructor

        /// <summary>
        /// Constructor for SaleChanMappBridge
        /// </summary>
        /// <param name="dataLibrary"></param>
        public SaleChanMappBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }
        #endregion

        #region IDEMasterDetailBridgeExtended Members

        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            throw new System.NotImplementedException();
        }

        #endregion
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// to delete a data from SaleChannelTie and SaleChannelTieType Table
        /// based on the Primary Key
        /// </summary>
        /// <returns>
        /// True or False
        /// </returns>
        public bool DeleteMasterDetail(object objpara)
        {
            SaleChanMappBL saleChanMgr = null;
            try
            {
                saleChanMgr = new SaleChanMappBL(dataLib);
                // objpara is forwarded unchanged. Its expected shape is set by SaleChanMappBL, not
                // by this bridge.
                return saleChanMgr.DeleteMasterDetail(objpara);
            }
            catch
            {
                throw;
            }
            finally
            {
                saleChanMgr = null;
            }
        }

        public DataSet GetDetailData()
        {
            throw new System.NotImplementedException();
        }

        public System.Data.DataTable GetMasterKeyData(string sortColumn)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Function to retrieve SaleChannelTie Entity based on primary key
        /// </summary>
        /// <param name="objpara"></param>
        /// <returns></returns>
        DataRow IDEMasterDetailBridge.GetMasterRow(object objpara)
        {
            // This is an explicit implementation of IDEMasterDetailBridge.GetMasterRow(object). It
            // can only be called through an interface-typed reference, not through a
            // SaleChanMappBridge variable.
            SaleChanMappBL saleChanMgr = null;
            try
            {
                saleChanMgr = new SaleChanMappBL(dataLib);
                return saleChanMgr.GetMasterRow(objpara);
            }
            catch
            {
                throw;
            }
            finally
            {
                saleChanMgr = null;
            }
        }
        /// <summary>
        /// Method to save(insert, update) a new record in both Master and detailtable.
        /// If the record does not exists already, it will be created, otherwise updated
        /// </summary>
        /// <param name="saleChanTieRow"></param>
        ///  <param name="saleChanTieData"></param>
        /// <returns>
        /// True or False
        /// </returns>
        public bool SaveMasterDetail(System.Data.DataRow saleChanTieRow, System.Data.DataSet saleChanTieData)
        {
            SaleChanMappBL saleChanMgr = null;
            try
            {
                saleChanMgr = new SaleChanMappBL(dataLib);
                // Master row first, detail DataSet second. Whether the save inserts or updates is
                // decided inside the BL.
                return saleChanMgr.SaveMasterDetail(saleChanTieRow, saleChanTieData);
            }
            catch
            {
                throw;
            }
            finally
            {
                saleChanMgr = null;
            }
        }

        public DataRow GetMasterRow()
        {
            throw new System.NotImplementedException();
        }

        public DataSet GetDetailData(object dbParams)
        {
            SaleChanMappBL saleChanMgr = null;
            try
            {
                saleChanMgr = new SaleChanMappBL(dataLib);
                // dbParams is passed through as is. This bridge does not inspect or validate it.
                return saleChanMgr.GetDetailData(dbParams);
            }
            catch
            {
                throw;
            }
            finally
            {
                saleChanMgr = null;
            }
        }
    }
}

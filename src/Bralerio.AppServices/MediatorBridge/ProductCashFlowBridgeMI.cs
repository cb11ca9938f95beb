using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared.DataAccess;
using System;
using System.Data;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the ProductCashFlowBridgeMI.
    /// </summary>
    public class ProductCashFlowBridgeMI : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Created on first use by CreateBLInstance and then reused, so every call on this bridge
        /// goes through the same BL instance.
        /// </summary>
        private ProductCashFlowBLMI productCashFlowBL = null;
        /// <summary>
        /// Only the DataLib constructor sets this. With the parameterless constructor it stays
        /// null, and the BL is built with that null.
        /// </summary>
        private DataLib dataLibrary = null;
        /// <summary>
        /// Holds the blank master row returned last. After the first GetMasterRow() call, its Table
        /// supplies the schema for later blank rows.
        /// </summary>
        private DataRow productCashFlowNewRow = null;

        /// <summary>
        /// Constructor for ProductCashFlowBridge() .
        /// </summary>
        public ProductCashFlowBridgeMI()
        {
        }
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }
        public ProductCashFlowBridgeMI(DataLib dataLib)
        {
            dataLibrary = dataLib;

        }
        /// <summary>
        /// Gets the Lookup view Data based on given parameters.
        /// Interface Implementation
        /// </summary>
        /// <param name="parameters">Information about the data to be retrieved</param>
        /// <returns>DataSet.</returns>
        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;  //No Lookup table data
        }

        /// <summary>
        /// Gets Detail data (Product CashFlow Table)
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            try
            {
                CreateBLInstance();
                // A null key asks the BL for detail data with no product selected; the BL decides
                // what comes back.
                return productCashFlowBL.GetDetailData(null);
            }
            catch
            {
                // throw; rethrows the caught exception unchanged and keeps its original stack
                // trace.
                throw;
            }
        }

        /// <summary>
        /// Gets Detail Data (Product CashFlow Table) based on primary key
        /// </summary>
        /// <param name="productID">Primary Key for the Master table</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(Object productID)
        {
            try
            {
                CreateBLInstance();
                return productCashFlowBL.GetDetailData(productID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Master row (Product CashFlow Table)
        /// without passing a primary key
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            try
            {
                // Only the first call goes to the BL, with a null key. Later calls build the row
                // locally from the cached row's table, with no data access.
                if (productCashFlowNewRow == null)
                {
                    CreateBLInstance();
                    productCashFlowNewRow = productCashFlowBL.GetMasterRow(null);
                }
                else
                {
                    // NewRow gives a new detached row with the same columns and defaults. It is
                    // not added to the table, and each call returns a different row object.
                    productCashFlowNewRow = productCashFlowNewRow.Table.NewRow();
                }
                return productCashFlowNewRow;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Master row (Product CashFlow Table) based on primary key
        /// </summary>
        /// <param name="productID">Primary Key for the Master table</param>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow(Object productID)
        {

            try
            {
                CreateBLInstance();
                return productCashFlowBL.GetMasterRow(productID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To save(insert or update) data of Product CashFlow and Product CashFlowDetail Table
        /// </summary>
        /// <param name="ProductCashFlowRow"></param>
        /// <param name="ProductCashFlowData"></param>
        /// <returns>True or False</returns>
        public bool SaveMasterDetail(DataRow ProductCashFlowRow, DataSet ProductCashFlowData)
        {
            try
            {
                CreateBLInstance();
                return productCashFlowBL.SaveMasterDetail(ProductCashFlowRow, ProductCashFlowData);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Master Key (Product CashFlow) data
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return productCashFlowBL.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To delete the data from Product CashFlow and ProductDetail Table
        /// based on the Primary Key
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteMasterDetail(Object primaryKey)
        {
            try
            {
                CreateBLInstance();
                return productCashFlowBL.DeleteMasterDetail(primaryKey);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Creates an instance of Product CashFlow BL
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                // Checked before every BL call, so any public method may be the first to run and
                // still find the BL ready.
                if (productCashFlowBL == null)
                {
                   productCashFlowBL = new ProductCashFlowBLMI(dataLibrary);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}

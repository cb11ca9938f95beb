using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;
using System;
using System.Data;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Represents the ProductBridge.
    /// </summary>
    public class ProductBridgeMI : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Unlike the other bridges, this one creates its BL object lazily on first use and keeps
        /// it for the life of the bridge.
        /// </summary>
        private ProductBLMI prodBL = null;
        /// <summary>
        /// This stays null when the parameterless constructor is used, and CreateBLInstance then
        /// passes that null to ProductBLMI.
        /// </summary>
        private DataLib dataLibrary = null;

        /// <summary>
        /// Constructor for ProductBridgeMI() .
        /// </summary>
        public ProductBridgeMI()
        {
        }
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Use this constructor to give the BL object a data library. The parameterless one leaves
        /// dataLibrary null.
        /// </summary>
        public ProductBridgeMI(DataLib dataLib)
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
        /// Gets Detail data (Product Table)
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            try
            {
                CreateBLInstance();
                // The keyless overloads pass null to the BL's keyed method, so null stands for "no
                // key" at the BL level.
                return prodBL.GetDetailData(null);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Detail Data (Product Table) based on primary key
        /// </summary>
        /// <param name="prodID">Primary Key for the Master table</param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(Object prodID)
        {
            try
            {
                CreateBLInstance();
                return prodBL.GetDetailData(prodID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Master row (Product Table) without passing a primary key
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            try
            {
                CreateBLInstance();
                return prodBL.GetMasterRow(null);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Master row (Product Table) based on primary key
        /// </summary>
        /// <param name="prodID">Primary Key for the Master table</param>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow(Object prodID)
        {
            try
            {
                CreateBLInstance();
                return prodBL.GetMasterRow(prodID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To save(insert or update) data of Product and Product Detail Table
        /// </summary>
        /// <param name="productRow"></param>
        /// <param name="productData"></param>
        /// <returns>True or False</returns>
        public bool SaveMasterDetail(DataRow productRow, DataSet productData)
        {
            try
            {
                CreateBLInstance();
                return prodBL.SaveMasterDetail(productRow, productData);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Master Key (Product) data
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return prodBL.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To delete the data from Product and ProductDetail Table
        /// based on the Primary Key
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteMasterDetail(Object prodID)
        {
            // There is no try/catch here, but exceptions still reach the caller the same way as in
            // the other methods, which only rethrow.
            CreateBLInstance();
            return prodBL.DeleteMasterDetail(prodID);

        }

        /// <summary>
        /// Creates an instance of Product BL
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                // Only the first call constructs the BL object. Later calls reuse it, along with
                // whatever dataLibrary it was built with.
                if (prodBL == null)
                {
                    prodBL = new ProductBLMI(dataLibrary);

                }
            }
            catch
            {
                // If the ProductBLMI constructor throws, prodBL stays null and the next call tries
                // to create it again.
                throw;
            }
        }
    }
}

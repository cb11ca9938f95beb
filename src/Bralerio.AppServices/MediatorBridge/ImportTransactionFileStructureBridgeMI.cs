/*
 * Routes master-detail calls for import transaction file structures to a single
 * ImportTransactionFileStructureBLMI. That object is created on first use and then kept for the
 * life of the bridge. Every forwarding method calls CreateBLInstance before delegating. The
 * parameterless GetDetailData and GetMasterRow pass null to the keyed business methods instead of
 * calling separate overloads. Because one business object is reused, any state it holds persists
 * across calls made on the same bridge.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.Shared.DataAccess;



namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class ImportTransactionFileStructureBridgeMI : IDEMasterDetailBridge, IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Stays null until a forwarding method runs CreateBLInstance, and is then reused by every
        /// later call.
        /// </summary>
        ImportTransactionFileStructureBLMI fileStructureBL = null;
        private DataLib dataLibrary = null;

        /// <summary>
        /// With this constructor, dataLibrary stays null, and the business object created later is
        /// given null as its data access.
        /// </summary>
        public ImportTransactionFileStructureBridgeMI()
        {
        }

        public ImportTransactionFileStructureBridgeMI(Bralerio.Shared.DataAccess.DataLib dataLib)
        {
            dataLibrary = dataLib;
        }

        
        #region IDEMasterDetailBridge Members
        
        public System.Data.DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            try
            {
                // Must run before the field is used, because fileStructureBL is null until the
                // first call.
                CreateBLInstance();
                return fileStructureBL.GetLookUpViewData(parameters);
            }
            catch
            {
                throw;
            }
        }

        public DataSet GetDetailData()
        {
            try
            {
                CreateBLInstance();
                // A null key lets the parameterless and keyed overloads share one business-layer
                // method. The business layer decides what null means.
                return fileStructureBL.GetDetailData(null);
            }
            catch
            {
                throw;
            }
        }

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        public DataSet GetDetailData(object struID)
        {
            try
            {
                CreateBLInstance();
                return fileStructureBL.GetDetailData(struID);
            }
            catch
            {
                throw;
            }
        }

        public DataRow GetMasterRow()
        {
            try
            {
                CreateBLInstance();

                // As with GetDetailData, null is passed as the key, so the business layer's keyed
                // method also serves the no-key request.
                return fileStructureBL.GetMasterRow(null);
            }
            catch
            {
                throw;
            }
        }

        public System.Data.DataRow GetMasterRow(object struID)
        {
            try
            {
                CreateBLInstance();
                return fileStructureBL.GetMasterRow(struID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The structure row and its detail set are handed to the business layer together. Its
        /// boolean result is returned unchanged.
        /// </summary>
        public bool SaveMasterDetail(System.Data.DataRow structureRow, System.Data.DataSet structureData)
        {
            try
            {
                CreateBLInstance();
                return fileStructureBL.SaveMasterDetail(structureRow, structureData);
            }
            catch
            {
                throw;
            }
        }

        public System.Data.DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return fileStructureBL.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
        }

        public bool DeleteMasterDetail(object primaryKey)
        {
            try
            {
                CreateBLInstance();
                return fileStructureBL.DeleteMasterDetail(primaryKey);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Creates the business object only while the field is null, so repeated calls reuse one
        /// instance built from whatever dataLibrary held at that moment.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                if (fileStructureBL == null)
                    fileStructureBL = new ImportTransactionFileStructureBLMI(dataLibrary);
            }
            catch
            {
                throw;
            }
        }

    }
}

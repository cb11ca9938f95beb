/*
 * Forwards keyed master-detail operations for insurer branches to one InsurerBranchBLMI. These
 * cover fetching detail data and the master row by key, saving a master row with its details, and
 * deleting by key. The business object is created on the first such call from the DataLib given to
 * the constructor, and is reused afterwards. Any exception from it is rethrown unchanged.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class InsurerBranchBridgeMI :IDEMasterDetailBridgeExtended
    {

        /// <summary>
        /// Null until CreateBLInstance first runs. After that it is shared by every forwarding call
        /// on this bridge, so business-object state persists between them.
        /// </summary>
        InsurerBranchBLMI insuBranchBL = null;
        /// <summary>
        /// Set only by the constructor and read once, when the business object is created.
        /// </summary>
        private DataLib dataLibrary = null;

        public InsurerBranchBridgeMI(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }


        #region IDEMasterDetailBridge Members

        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public System.Boolean CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// CreateBLInstance must run first, because the business object does not exist until a
        /// forwarding method is called.
        /// </summary>
        public bool DeleteMasterDetail(object primaryKey)
        {
            try
            {
                CreateBLInstance();
                return insuBranchBL.DeleteMasterDetail(primaryKey);
            }
            catch
            {
                throw;
            }
        }

        public DataSet GetDetailData()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The branch key is forwarded as an untyped object. InsurerBranchBLMI decides which key
        /// values it accepts.
        /// </summary>
        public DataSet GetDetailData(object primaryKey)
        {
            try
            {
                CreateBLInstance();
                return insuBranchBL.GetDetailData(primaryKey);
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataRow GetMasterRow()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataRow GetMasterRow(object primaryKey)
        {
            try
            {
                CreateBLInstance();
                return insuBranchBL.GetMasterRow(primaryKey);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The master row and its detail set are passed on together in one call, and the boolean
        /// result is returned unchanged.
        /// </summary>
        public bool SaveMasterDetail(DataRow masterRow, DataSet detailData)
        {
            try
            {
                CreateBLInstance();
                return insuBranchBL.SaveMasterDetail(masterRow, detailData);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Builds the business object only while the field is null, so at most one is created per
        /// bridge when calls come in sequence.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                if (insuBranchBL == null)
                {
                    insuBranchBL = new InsurerBranchBLMI(dataLibrary);
                }
            }
            catch
            {
                throw;
            }
        }


    }
}

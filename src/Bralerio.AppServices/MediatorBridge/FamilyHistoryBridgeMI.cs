/*
 * Serves family history master-detail data through one FamilyHistoryBLMI held for the life of the
 * bridge and created on first use. Each interface method except GetLookUpViewData first calls
 * CreateBLInstance, then forwards to that shared business object. The parameterless GetDetailData
 * and GetMasterRow pass null to the keyed overloads, so the no-key case is handled by the business
 * layer. Exceptions are rethrown unchanged, and GetLookUpViewData returns null without creating
 * the business object.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold; 
using Bralerio.AppServices.BusinessLogic.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
	/// <summary>
	/// Summary description for FamilyHistory.
	/// </summary>
    public class FamilyHistoryBridgeMI : IDEMasterDetailBridgeExtended
	{
        /// <summary>
        /// Cached business object; CreateBLInstance creates it once, and every later call on this
        /// bridge reuses it, so any state it keeps carries across calls.
        /// </summary>
        private FamilyHistoryBLMI familyHistoryBL = null;
        /// <summary>
        /// Read only when the business object is first created, so it must be set before the first
        /// data call.
        /// </summary>
        DataLib dataLib = null;
            
        /// <summary>
        /// Leaves dataLib null, so the business object created later receives a null DataLib.
        /// </summary>
        public FamilyHistoryBridgeMI()
            : base()
		{
		}

        public FamilyHistoryBridgeMI(DataLib dataLibrary)
            : base()
        {
            dataLib = dataLibrary;
        }

        #region IDEMasterDetailBridge Members

        public System.Data.DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;
        }
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Sends null as the key to the keyed overload, leaving the meaning of no key to
        /// FamilyHistoryBLMI.GetDetailData.
        /// </summary>
        public DataSet GetDetailData()
        {
            try
            {
                CreateBLInstance();
                return familyHistoryBL.GetDetailData(null);
            }
            catch
            {
                throw;
            }
        }

        public DataSet GetDetailData(object membId)
        {
            try
            {
                CreateBLInstance();
                return familyHistoryBL.GetDetailData(membId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like GetDetailData(), passes null to the keyed GetMasterRow of the business layer.
        /// </summary>
        public DataRow GetMasterRow()
        {
            try
            {
                CreateBLInstance();
                return familyHistoryBL.GetMasterRow(null);
            }
            catch
            {
                throw;
            }
        }

        public DataRow GetMasterRow(object histKey)
        {
            try
            {
                CreateBLInstance();
                return familyHistoryBL.GetMasterRow(histKey);
            }
            catch
            {
                throw;
            }
        }

      /// <summary>
      /// Saves through the cached business object, so a save follows any earlier reads on this
      /// bridge in the same instance.
      /// </summary>
      public bool SaveMasterDetail(DataRow histRow, DataSet historyData)
        {
            try
            {
                CreateBLInstance();
                return familyHistoryBL.SaveMasterDetail(histRow, historyData);
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return familyHistoryBL.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
        }

        public bool DeleteMasterDetail(object membId)
        {
            try
            {
                CreateBLInstance();
                return familyHistoryBL.DeleteMasterDetail(membId);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Lazily creates the single business object from dataLib; nothing else assigns dataLib
        /// after construction, so the cached object always gets the constructor's DataLib.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                // The null check makes creation happen once per bridge; later calls skip straight
                // to reuse.
                if (familyHistoryBL == null)
                {
                    familyHistoryBL = new FamilyHistoryBLMI(this.dataLib);
                }
            }
            catch
            {
                throw;
            }
        }
	}
}

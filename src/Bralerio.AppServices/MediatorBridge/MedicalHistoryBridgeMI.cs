/*
 * Forwards master-detail calls for medical history to one MedicalHistoryBLMI. That object is
 * created on first use from the constructor's DataLib and kept for the life of the bridge. Each
 * forwarding method calls CreateBLInstance and then delegates. The parameterless GetDetailData and
 * GetMasterRow pass null to the keyed business methods. Exceptions from the business layer are
 * rethrown to the caller unchanged.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class MedicalHistoryBridgeMI : IDEMasterDetailBridge, IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Null until the first forwarding call, then reused, so any state inside the business
        /// object carries over between calls.
        /// </summary>
        MedicalHistoryBLMI medicalHistoryBL = null;
        private DataLib dataLib = null;

        /// <summary>
        /// Leaves dataLib null, so the business object created later is given null.
        /// </summary>
        public MedicalHistoryBridgeMI()
        {
        }

        public MedicalHistoryBridgeMI(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }

        #region IDEMasterDetailBridge Members
        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;
        }

        public System.Boolean CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        public DataSet GetDetailData()
        {
            try
            {
                // Ensures the business object exists before it is used. Calling the field first
                // would dereference null.
                CreateBLInstance();
                // A null key lets the no-key request reuse the business layer's keyed
                // GetDetailData. What null selects is decided there.
                return medicalHistoryBL.GetDetailData(null);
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
                return medicalHistoryBL.GetDetailData(membId);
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
                // Null is passed as the key here as well, so the business layer's keyed
                // GetMasterRow handles the no-key case.
                return medicalHistoryBL.GetMasterRow(null);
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
                return medicalHistoryBL.GetMasterRow(histKey);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The history row and its detail set are saved through one business-layer call, and that
        /// call's result is returned.
        /// </summary>
        public bool SaveMasterDetail(DataRow histRow, DataSet historyData)
        {
            try
            {
                CreateBLInstance();
                return medicalHistoryBL.SaveMasterDetail(histRow, historyData);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The sort column is forwarded unchecked. Ordering of the key list is up to
        /// MedicalHistoryBLMI.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return medicalHistoryBL.GetMasterKeyData(sortColumn);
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
                return medicalHistoryBL.DeleteMasterDetail(membId);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Builds the business object only if none exists yet, using whatever dataLib holds at that
        /// moment.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                if (medicalHistoryBL == null)
                {
                    medicalHistoryBL = new MedicalHistoryBLMI(dataLib);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}

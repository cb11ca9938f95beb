using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
	/// <summary>
	/// Summary description for CommissionBridge.
	/// </summary>
    public class CommissionBridgeMI : IDEMasterDetailBridgeExtended
	{
        /// <summary>
        /// One CommissionBLMI is created on first use by CreateBLInstance and reused for the life
        /// of this bridge.
        /// </summary>
        private CommissionBLMI commissionBL = null;
        DataLib dataLibrary = null;
        /// <summary>
        /// This holds the last row handed out by GetMasterRow(). Its Table supplies the schema for
        /// later new rows.
        /// </summary>
        DataRow commissionNewRow = null;

        /// <summary>
        /// This constructor leaves dataLibrary null, so the lazily created BL receives a null
        /// DataLib.
        /// </summary>
        public CommissionBridgeMI()
            : base()
        {
		}
        public CommissionBridgeMI(DataLib dataLib)
            : base()
        {
            dataLibrary = dataLib;
        }

        #region IDEMasterDetailBridge Members

        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;
        }

        /// <summary>
        /// Method GetDetailData
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            try
            {
                CreateBLInstance();
                // The parameterless overload is the keyed BL call with a null key.
                return commissionBL.GetDetailData(null);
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
        /// <summary>
        /// Method GetDetailData
        /// </summary>
        /// <param name="commissionID"></param>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object commissionID)
        {
            try
            {
                CreateBLInstance();
                return commissionBL.GetDetailData(commissionID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method GetMasterRow   
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            try
            {
                // Only the first call asks the BL for a row. For example, the second and third
                // calls never reach the BL and reuse the first row's table.
                if (commissionNewRow == null)
                {
                    CreateBLInstance();
                    commissionNewRow = commissionBL.GetMasterRow(null);
                }
                else
                {
                    // NewRow gives a detached row with the table's columns and defaults. It is not
                    // added to the table, and this bridge stops referencing the row returned
                    // before.
                    commissionNewRow = commissionNewRow.Table.NewRow();
                }
                return commissionNewRow;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method GetMasterRow
        /// </summary>
        /// <param name="commissionID"></param>
        /// <returns></returns>
        public DataRow GetMasterRow(object commissionID)
        {
            try
            {
                CreateBLInstance();
                return commissionBL.GetMasterRow(commissionID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method SaveMasterDetail
        /// </summary>
        /// <param name="commissionRow"></param>
        /// <param name="commissionData"></param>
        /// <returns>bool retVal</returns>
      public bool SaveMasterDetail(DataRow commissionRow, DataSet commissionData)
        {
            try
            {
                CreateBLInstance();
                return commissionBL.SaveMasterDetail(commissionRow, commissionData);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method GetMasterKeyData 
        /// </summary>
        /// <param name="sortColumn"></param>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return commissionBL.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method DeleteMasterDetail 
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public bool DeleteMasterDetail(object primaryKey)
        {
            try
            {
                CreateBLInstance();
                return commissionBL.DeleteMasterDetail(primaryKey);
            }
            catch
            {
                throw;
            }
        }

        #endregion
        /// <summary>
        /// Method CreateBLInstance
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                // The BL is built only once. dataLibrary is read at that moment and then captured
                // by the BL.
                if (commissionBL == null)
                {
                    commissionBL = new CommissionBLMI(this.dataLibrary);
                }
            }
            catch
            {
                throw;
            }
        }
	}
}

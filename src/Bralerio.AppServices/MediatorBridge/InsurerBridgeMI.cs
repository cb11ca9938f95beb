/*
 * Routes master-detail calls for insurers to one lazily created InsurerBLMI. GetMasterRow keeps
 * the row it last handed out and uses that row's table to make new rows. Every other forwarding
 * method calls CreateBLInstance and delegates. The parameterless GetDetailData passes null as the
 * key. Both the business object and the cached row persist for the life of the bridge.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.Shared.DataAccess;
using System.Data;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class InsurerBridgeMI : IDEMasterDetailBridge, IDEMasterDetailBridgeExtended
    {

        /// <summary>
        /// Created on first use by CreateBLInstance and reused by all later calls on this bridge.
        /// </summary>
        InsurerBLMI insuBL = null;
        /// <summary>
        /// Stays null if the parameterless constructor is used, in which case the business object
        /// receives null.
        /// </summary>
        private DataLib dataLibrary = null;
        /// <summary>
        /// The last row returned by GetMasterRow. Only its Table is used again, so later rows are
        /// built without going back to the business layer.
        /// </summary>
        private System.Data.DataRow insurerNewRow = null;

        #region "Constructors"

        public InsurerBridgeMI()
        {
        }

        public InsurerBridgeMI(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }
        #endregion

        #region IDEMasterDetailBridge Members

        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;
        }

        public DataSet GetDetailData()
        {
            try
            {
                CreateBLInstance();
                return insuBL.GetDetailData(null);
            }
            catch
            {
                throw;
            }
        }

        public System.Boolean CheckDuplicate(int inveID, string refeNumb)
        {
            throw new System.NotImplementedException();
        }

        public DataSet GetDetailData(object insuID)
        {
            try
            {
                CreateBLInstance();
                return insuBL.GetDetailData(insuID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The first call asks InsurerBLMI for a new row with a null key. Later calls take NewRow
        /// from that row's table, which gives a detached row with the same columns and column
        /// defaults, but none of the values set on earlier rows.
        /// </summary>
        public DataRow GetMasterRow()
        {
            try
            {
                if (insurerNewRow == null)
                {
                    CreateBLInstance();
                    insurerNewRow = insuBL.GetMasterRow(null);
                }
                else
                {
                    // Replaces the cached row, so the next call builds from the same table again.
                    // For example, the third call still uses the table obtained on the first call.
                    insurerNewRow = insurerNewRow.Table.NewRow();
                }
                return insurerNewRow;
            }
            catch
            {
                throw;
            }
        }

        public DataRow GetMasterRow(object insuID)
        {
            try
            {
                CreateBLInstance();
                return insuBL.GetMasterRow(insuID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The insurer row and its detail set go to the business layer in one call. Its flag is
        /// returned unchanged.
        /// </summary>
        public bool SaveMasterDetail(DataRow insuRow, DataSet branchData)
        {
            try
            {
                CreateBLInstance();
                return insuBL.SaveMasterDetail(insuRow, branchData);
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
                return insuBL.GetMasterKeyData(sortColumn);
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
                return insuBL.DeleteMasterDetail(primaryKey);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Creates the business object only while the field is null, so GetMasterRow's first call
        /// and every forwarding method share one instance.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                if (insuBL == null)
                {
                    insuBL = new InsurerBLMI(dataLibrary);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}

/*
 * Routes application acknowledgement master-detail requests to ApplicationAcknowledgementBL,
 * building a new instance on the stored DataLib for every call. Both overloads of GetDetailData
 * and GetMasterRow are forwarded, along with save, the sorted key list and delete, so even the
 * parameterless forms get their result from the business layer. Results come back unchanged and
 * exceptions are rethrown with their stack traces kept. Only GetLookUpViewData does no work and
 * returns null.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
	/// <summary>
	/// Summary description for ApplicationAcknowledgementBridge.
	/// </summary>
    public class ApplicationAcknowledgementBridge : IDEMasterDetailBridgeExtended
	{
        /// <summary>
        /// Data access object shared by every ApplicationAcknowledgementBL this bridge creates; set
        /// only in the constructor.
        /// </summary>
        DataLib dataLib = null;
        public ApplicationAcknowledgementBridge(DataLib dataLibrary)
		{
			dataLib = dataLibrary;
		}


        #region IDEMasterDetailBridge Members
        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// The acknowledgement key is forwarded untouched to the keyed GetDetailData of the
        /// business layer.
        /// </summary>
        public System.Data.DataSet GetDetailData(object applicationACKID)
        {
            ApplicationAcknowledgementBL applicationACKBL = null;
            try
            {
                applicationACKBL = new ApplicationAcknowledgementBL(dataLib);
                return applicationACKBL.GetDetailData(applicationACKID);
            }
            catch
            {
                // Bare throw keeps the original exception and stack trace, so failures appear to
                // the caller exactly as the business layer raised them.
                throw;
            }
            finally
            {
                applicationACKBL = null;
            }
        }

        /// <summary>
        /// No key is sent here; the business layer's parameterless GetDetailData alone decides what
        /// this DataSet holds.
        /// </summary>
        public System.Data.DataSet GetDetailData()
        {
            ApplicationAcknowledgementBL applicationACKBL = null;
            try
            {
                applicationACKBL = new ApplicationAcknowledgementBL(dataLib);
                return applicationACKBL.GetDetailData();
            }
            catch
            {
                throw;
            }
            finally
            {
                applicationACKBL = null;
            }
        }

        /// <summary>
        /// Unlike some sibling bridges, the parameterless form is forwarded rather than returning
        /// null, so the row returned is the one ApplicationAcknowledgementBL.GetMasterRow builds
        /// with no key.
        /// </summary>
        public System.Data.DataRow GetMasterRow()
        {
            ApplicationAcknowledgementBL applicationACKBL = null;
            try
            {
                applicationACKBL = new ApplicationAcknowledgementBL(dataLib);
                return applicationACKBL.GetMasterRow();
            }
            catch
            {
                throw;
            }
            finally
            {
                applicationACKBL = null;
            }
        }

        /// <summary>
        /// Fetches the master row for applicationACKID through a new business object; a missing key
        /// is the business layer's case to handle.
        /// </summary>
        public System.Data.DataRow GetMasterRow(object applicationACKID)
        {
            ApplicationAcknowledgementBL applicationACKBL = null;
            try
            {
                applicationACKBL = new ApplicationAcknowledgementBL(dataLib);
                return applicationACKBL.GetMasterRow(applicationACKID);
            }
            catch
            {
                throw;
            }
            finally
            {
                applicationACKBL = null;
            }
        }

        /// <summary>
        /// The master row and its detail set are passed together in one call, so the business layer
        /// controls how both are stored; its bool is returned.
        /// </summary>
        public bool SaveMasterDetail(System.Data.DataRow applicationACKRow, System.Data.DataSet applicationACKDetailData)
        {
            ApplicationAcknowledgementBL applicationACKBL = null;
            try
            {
                applicationACKBL = new ApplicationAcknowledgementBL(dataLib);
                return applicationACKBL.SaveMasterDetail(applicationACKRow, applicationACKDetailData);
            }
            catch
            {
                throw;
            }
            finally
            {
                applicationACKBL = null;
            }
        }

        /// <summary>
        /// sortColumn goes to the business layer unchecked; the columns it accepts are defined
        /// there.
        /// </summary>
        public System.Data.DataTable GetMasterKeyData(string sortColumn)
        {
            ApplicationAcknowledgementBL applicationACKBL = null;
            try
            {
                applicationACKBL = new ApplicationAcknowledgementBL(dataLib);
                return applicationACKBL.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                applicationACKBL = null;
            }
        }

        /// <summary>
        /// Deletion is delegated entirely; whether detail rows are removed with the master is
        /// decided by ApplicationAcknowledgementBL.DeleteMasterDetail.
        /// </summary>
        public bool DeleteMasterDetail(object applicationACKID)
        {
            ApplicationAcknowledgementBL applicationACKBL = null;
            try
            {
                applicationACKBL = new ApplicationAcknowledgementBL(dataLib);
                return applicationACKBL.DeleteMasterDetail(applicationACKID);
            }
            catch
            {
                throw;
            }
            finally
            {
                applicationACKBL = null;
            }
        }
        #endregion


        #region IDEMasterDetailBridgeExtended Members

        public System.Data.DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;
        }

        #endregion
    }
}

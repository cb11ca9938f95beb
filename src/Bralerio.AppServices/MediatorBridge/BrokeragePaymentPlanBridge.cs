/*
 * Routes brokerage payment plan requests to BrokeragePaymentPlanBL, creating one from the stored
 * DataLib on every call. Both overloads of GetDetailData and GetMasterRow are forwarded, together
 * with save, the sorted key list and delete, so the parameterless forms also get their data from
 * the business layer. Results are returned unchanged and exceptions are rethrown with their
 * original stack traces. Only GetLookUpViewData does no work and returns null.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
	/// <summary>
  /// Summary description for BrokeragePaymentPlanBridge.
	/// </summary>
  public class BrokeragePaymentPlanBridge : IDEMasterDetailBridgeExtended
	{
    /// <summary>
    /// Data access object handed to each BrokeragePaymentPlanBL; set once in the constructor.
    /// </summary>
    DataLib dataLib = null;
    public BrokeragePaymentPlanBridge(DataLib dataLibrary)
		{
			dataLib = dataLibrary;
		}


    #region IDEMasterDetailBridge Members
    public bool CheckDuplicate(int inveID, string refeNumb)
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// paymentPlanID reaches the keyed GetDetailData of the business layer unchanged.
    /// </summary>
    public System.Data.DataSet GetDetailData(object paymentPlanID)
    {
      BrokeragePaymentPlanBL brokeragePaymentPlanBL = null;
      try
      {
        brokeragePaymentPlanBL = new BrokeragePaymentPlanBL(dataLib);
        return brokeragePaymentPlanBL.GetDetailData(paymentPlanID);
      }
      catch
      {
        // Bare throw rethrows the same exception, so the caller sees where in the business layer
        // it arose.
        throw;
      }
      finally
      {
        brokeragePaymentPlanBL = null;
      }
    }

    /// <summary>
    /// No plan key is sent, so the DataSet returned is whatever the business layer's parameterless
    /// GetDetailData builds.
    /// </summary>
    public System.Data.DataSet GetDetailData()
    {
      BrokeragePaymentPlanBL brokeragePaymentPlanBL = null;
      try
      {
        brokeragePaymentPlanBL = new BrokeragePaymentPlanBL(dataLib);
        return brokeragePaymentPlanBL.GetDetailData();
      }
      catch
      {
        throw;
      }
      finally
      {
        brokeragePaymentPlanBL = null;
      }
    }

    /// <summary>
    /// The parameterless form is forwarded too, so the row comes from
    /// BrokeragePaymentPlanBL.GetMasterRow with no key.
    /// </summary>
    public System.Data.DataRow GetMasterRow()
    {
      BrokeragePaymentPlanBL brokeragePaymentPlanBL = null;
      try
      {
        brokeragePaymentPlanBL = new BrokeragePaymentPlanBL(dataLib);
        return brokeragePaymentPlanBL.GetMasterRow();
      }
      catch
      {
        throw;
      }
      finally
      {
        brokeragePaymentPlanBL = null;
      }
    }

    /// <summary>
    /// Fetches the master row for paymentPlanID through a fresh business object; a missing key is
    /// handled there.
    /// </summary>
    public System.Data.DataRow GetMasterRow(object paymentPlanID)
    {
      BrokeragePaymentPlanBL brokeragePaymentPlanBL = null;
      try
      {
        brokeragePaymentPlanBL = new BrokeragePaymentPlanBL(dataLib);
        return brokeragePaymentPlanBL.GetMasterRow(paymentPlanID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokeragePaymentPlanBL = null;
      }
    }

    /// <summary>
    /// Plan row and its detail set go to the business layer in one call, which decides how both are
    /// stored; its bool is returned.
    /// </summary>
    public bool SaveMasterDetail(System.Data.DataRow paymentPlanRow, System.Data.DataSet paymentPlanDetailData)
    {
      BrokeragePaymentPlanBL brokeragePaymentPlanBL = null;
      try
      {
        brokeragePaymentPlanBL = new BrokeragePaymentPlanBL(dataLib);
        return brokeragePaymentPlanBL.SaveMasterDetail( paymentPlanRow, paymentPlanDetailData);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokeragePaymentPlanBL = null;
      }
    }

    /// <summary>
    /// sortColumn is passed unchecked; the business layer defines which columns it accepts.
    /// </summary>
    public System.Data.DataTable GetMasterKeyData(string sortColumn)
    {
      BrokeragePaymentPlanBL brokeragePaymentPlanBL = null;
      try
      {
        brokeragePaymentPlanBL = new BrokeragePaymentPlanBL(dataLib);
        return brokeragePaymentPlanBL.GetMasterKeyData(sortColumn);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokeragePaymentPlanBL = null;
      }
    }

    /// <summary>
    /// Deletion is delegated wholly; whether detail rows go with the plan is decided by
    /// BrokeragePaymentPlanBL.DeleteMasterDetail.
    /// </summary>
    public bool DeleteMasterDetail(object paymentPlanID)
    {
      BrokeragePaymentPlanBL brokeragePaymentPlanBL = null;
      try
      {
        brokeragePaymentPlanBL = new BrokeragePaymentPlanBL(dataLib);
        return brokeragePaymentPlanBL.DeleteMasterDetail(paymentPlanID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokeragePaymentPlanBL = null;
      }
    }
    #endregion



    public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
    {
      return null; 
    }
  }
}

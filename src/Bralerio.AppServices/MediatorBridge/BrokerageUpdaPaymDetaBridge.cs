/*
 * Routes BrokerageUpdaPaymDeta master-detail requests to BrokerageUpdaPaymDetaBL, creating a new
 * instance from the stored DataLib for every call. Both overloads of GetDetailData and
 * GetMasterRow are forwarded, along with save, the sorted key list and delete. Each returns the
 * business layer's result unchanged and rethrows any exception with its stack trace.
 * GetLookUpViewData returns null without creating a business object.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  public class BrokerageUpdaPaymDetaBridge : IDEMasterDetailBridgeExtended
  {
    /// <summary>
    /// Data access object passed to each BrokerageUpdaPaymDetaBL; only the constructor sets it.
    /// </summary>
    DataLib dataLib = null;
    public BrokerageUpdaPaymDetaBridge(DataLib dataLibrary)
    {
      dataLib = dataLibrary;
    }


    #region IDEMasterDetailBridge Members

    public bool CheckDuplicate(int inveID, string refeNumb)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// paymentPlanID is handed to the keyed GetDetailData unchanged.
    /// </summary>
    public System.Data.DataSet GetDetailData(object paymentPlanID)
    {
      BrokerageUpdaPaymDetaBL brokerageUpdaPaymDetaBL = null;
      try
      {
        brokerageUpdaPaymDetaBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokerageUpdaPaymDetaBL.GetDetailData(paymentPlanID);
      }
      catch
      {
        // Bare throw keeps the original exception and stack trace for the caller.
        throw;
      }
      finally
      {
        brokerageUpdaPaymDetaBL = null;
      }
    }

    /// <summary>
    /// No key is sent; the parameterless GetDetailData of the business layer alone decides the
    /// DataSet returned.
    /// </summary>
    public System.Data.DataSet GetDetailData()
    {
      BrokerageUpdaPaymDetaBL brokerageUpdaPaymDetaBL = null;
      try
      {
        brokerageUpdaPaymDetaBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokerageUpdaPaymDetaBL.GetDetailData();
      }
      catch
      {
        throw;
      }
      finally
      {
        brokerageUpdaPaymDetaBL = null;
      }
    }

    /// <summary>
    /// The parameterless form is forwarded rather than returning null, so the row is whatever
    /// BrokerageUpdaPaymDetaBL.GetMasterRow builds with no key.
    /// </summary>
    public System.Data.DataRow GetMasterRow()
    {
      BrokerageUpdaPaymDetaBL brokerageUpdaPaymDetaBL = null;
      try
      {
        brokerageUpdaPaymDetaBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokerageUpdaPaymDetaBL.GetMasterRow();
      }
      catch
      {
        throw;
      }
      finally
      {
        brokerageUpdaPaymDetaBL = null;
      }
    }

    /// <summary>
    /// Fetches the master row for PlanID through a new business object; a missing key is the
    /// business layer's case.
    /// </summary>
    public System.Data.DataRow GetMasterRow(object PlanID)
    {
      BrokerageUpdaPaymDetaBL brokerageUpdaPaymDetaBL = null;
      try
      {
        brokerageUpdaPaymDetaBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokerageUpdaPaymDetaBL.GetMasterRow(PlanID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokerageUpdaPaymDetaBL = null;
      }
    }

    /// <summary>
    /// Master row and detail set are stored through one business-layer call, and its bool is
    /// returned.
    /// </summary>
    public bool SaveMasterDetail(System.Data.DataRow paymentPlanRow, System.Data.DataSet paymentPlanDetailData)
    {
      BrokerageUpdaPaymDetaBL brokerageUpdaPaymDetaBL = null;
      try
      {
        brokerageUpdaPaymDetaBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokerageUpdaPaymDetaBL.SaveMasterDetail(paymentPlanRow, paymentPlanDetailData);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokerageUpdaPaymDetaBL = null;
      }
    }

    /// <summary>
    /// sortColumn is passed unchecked; the business layer defines which columns it accepts.
    /// </summary>
    public System.Data.DataTable GetMasterKeyData(string sortColumn)
    {
      BrokerageUpdaPaymDetaBL brokerageUpdaPaymDetaBL = null;
      try
      {
        brokerageUpdaPaymDetaBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokerageUpdaPaymDetaBL.GetMasterKeyData(sortColumn);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokerageUpdaPaymDetaBL = null;
      }
    }

    /// <summary>
    /// PlanID is forwarded as is; what the delete removes is decided by
    /// BrokerageUpdaPaymDetaBL.DeleteMasterDetail.
    /// </summary>
    public bool DeleteMasterDetail(object PlanID)
    {
      BrokerageUpdaPaymDetaBL brokerageUpdaPaymDetaBL = null;
      try
      {
        brokerageUpdaPaymDetaBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokerageUpdaPaymDetaBL.DeleteMasterDetail(PlanID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokerageUpdaPaymDetaBL = null;
      }
    }
    #endregion




    public System.Data.DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
    {
        return null;
    }
  }
}

using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  public class BrokerageUpdaPaymDetaBridge : IDEMasterDetailBridgeExtended
  {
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

    public System.Data.DataSet GetDetailData(object paymentPlanID)
    {
      BrokerageUpdaPaymDetaBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokPayableBL.GetDetailData(paymentPlanID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableBL = null;
      }
    }

    public System.Data.DataSet GetDetailData()
    {
      BrokerageUpdaPaymDetaBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokPayableBL.GetDetailData();
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableBL = null;
      }
    }

    public System.Data.DataRow GetMasterRow()
    {
      BrokerageUpdaPaymDetaBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokPayableBL.GetMasterRow();
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableBL = null;
      }
    }

    public System.Data.DataRow GetMasterRow(object PlanID)
    {
      BrokerageUpdaPaymDetaBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokPayableBL.GetMasterRow(PlanID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableBL = null;
      }
    }

    public bool SaveMasterDetail(System.Data.DataRow areaRow, System.Data.DataSet subAreaData)
    {
      BrokerageUpdaPaymDetaBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokPayableBL.SaveMasterDetail(areaRow, subAreaData);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableBL = null;
      }
    }

    public System.Data.DataTable GetMasterKeyData(string sortColumn)
    {
      BrokerageUpdaPaymDetaBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokPayableBL.GetMasterKeyData(sortColumn);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableBL = null;
      }
    }

    public bool DeleteMasterDetail(object PlanID)
    {
      BrokerageUpdaPaymDetaBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokerageUpdaPaymDetaBL(dataLib);
        return brokPayableBL.DeleteMasterDetail(PlanID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableBL = null;
      }
    }
    #endregion




    public System.Data.DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
    {
        return null;
    }
  }
}

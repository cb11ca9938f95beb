using System;

using Bralerio.Shared.DataAccess;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  using Bralerio.AppServices.IBridge.VMGold;
  using Bralerio.AppServices.BusinessLogic.VMGold.MF;
  using System.Data;
  public class BrokeragePayableRatesBridge : IDEMasterDetailBridgeExtended, IDEMasterDetailBridge
  {
    DataLib dataLib = null;
    public BrokeragePayableRatesBridge(DataLib dataLibrary)
    {
      dataLib = dataLibrary;
    }

    public DataSet GetLookUpViewData(Shared.DBParameters parameters)
    {
      throw new NotImplementedException();
    }
    #region BrokeragePayableRatesBridge Members
    public bool CheckDuplicate(int inveID, string refeNumb)
    {
      throw new NotImplementedException();
    }

    public bool DeleteMasterDetail(object BrokRateID)
    {
      BrokeragePayableRatesBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokeragePayableRatesBL(dataLib);
        return brokPayableBL.DeleteMasterDetail(BrokRateID);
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

    public DataSet GetDetailData()
    {
      throw new NotImplementedException();
    }

  public DataTable GetMasterKeyData(string sortColumn)
  {
    BrokeragePayableRatesBL brokPayableBL = null;
    try
    {
      brokPayableBL = new BrokeragePayableRatesBL(dataLib);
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

    DataRow IDEMasterDetailBridge.GetMasterRow(object BrokRateID)
    {
      BrokeragePayableRatesBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokeragePayableRatesBL(dataLib);
        return brokPayableBL.GetMasterRow(BrokRateID);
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

  public bool SaveMasterDetail(DataRow BrokPayableRow, DataSet BrokPayableData)
  {
    BrokeragePayableRatesBL brokPayableBL = null;
    try
    {
      brokPayableBL = new BrokeragePayableRatesBL(dataLib);
      return brokPayableBL.SaveMasterDetail(BrokPayableRow, BrokPayableData);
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



    public DataRow GetMasterRow()
    {
      throw new NotImplementedException();
    }

    public DataSet GetDetailData(object dbParams)
  {
    BrokeragePayableRatesBL brokPayableBL = null;
    try
    {
      brokPayableBL = new BrokeragePayableRatesBL(dataLib);
      return brokPayableBL.GetDetailData(dbParams);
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
  }
}

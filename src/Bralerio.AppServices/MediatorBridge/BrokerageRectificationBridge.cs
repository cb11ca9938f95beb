/*
 * Passes brokerage rectification requests to BrokerageRectificationBL, creating one from the
 * stored DataLib on each call. Only GetDetailData(object) and SaveMasterDetail reach the business
 * layer; both return its result unchanged and rethrow any exception with its stack trace. Every
 * other interface member throws NotImplementedException.
 */
using Bralerio.Shared.DataAccess;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  using Bralerio.AppServices.IBridge.VMGold;
  using Bralerio.AppServices.BusinessLogic.VMGold.MF;
  using System.Data;
  using System;
  public class BrokerageRectificationBridge : IDEMasterDetailBridgeExtended
  {
    /// <summary>
    /// Data access object set by the constructor and given to each BrokerageRectificationBL.
    /// </summary>
    DataLib dataLib = null;
    public BrokerageRectificationBridge(DataLib dataLibrary)
    {
      dataLib = dataLibrary;
    }
    #region BrokerageRectificationBridge Members

    public DataSet GetLookUpViewData(Shared.DBParameters parameters)
    {
      throw new NotImplementedException();
    }
    public bool CheckDuplicate(int inveID, string refeNumb)
    {
      throw new NotImplementedException();
    }

    public bool DeleteMasterDetail(object primaryKey)
    {
      throw new NotImplementedException();
    }

    public DataSet GetDetailData()
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// dbParams is passed through untouched, so its expected contents are defined by
    /// BrokerageRectificationBL.GetDetailData.
    /// </summary>
    public DataSet GetDetailData(object dbParams)
  {
    BrokerageRectificationBL brokPayableBL = null;
    try
    {
      brokPayableBL = new BrokerageRectificationBL(dataLib);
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

    public DataTable GetMasterKeyData(string sortColumn)
    {
      throw new NotImplementedException();
    }

    public DataRow GetMasterRow()
    {
      throw new NotImplementedException();
    }

    public DataRow GetMasterRow(object primaryKey)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Master row and detail set go to the business layer together in a single call; the bool it
    /// returns is the result.
    /// </summary>
    public bool SaveMasterDetail(DataRow brokPayableRow, DataSet brokPayableData)
  {
    BrokerageRectificationBL brokPayableBL = null;
    try
    {
      brokPayableBL = new BrokerageRectificationBL(dataLib);
      return brokPayableBL.SaveMasterDetail(brokPayableRow, brokPayableData);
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
  }
}

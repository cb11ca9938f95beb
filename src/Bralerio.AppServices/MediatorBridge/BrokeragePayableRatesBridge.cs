/*
 * Handles brokerage payable rate records by delegating to BrokeragePayableRatesBL, built anew on
 * the stored DataLib for each call. Keyed master and detail reads, the sorted key list, save and
 * delete reach the business layer and return its results unchanged, with exceptions rethrown as
 * they were raised. GetMasterRow(object) is implemented explicitly for IDEMasterDetailBridge.
 * GetLookUpViewData, CheckDuplicate and the parameterless reads throw NotImplementedException.
 */
using System;

using Bralerio.Shared.DataAccess;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  using Bralerio.AppServices.IBridge.VMGold;
  using Bralerio.AppServices.BusinessLogic.VMGold.MF;
  using System.Data;
  /// <summary>
  /// Declares both interfaces so the explicit GetMasterRow(object) below can be bound to
  /// IDEMasterDetailBridge.
  /// </summary>
  public class BrokeragePayableRatesBridge : IDEMasterDetailBridgeExtended, IDEMasterDetailBridge
  {
    /// <summary>
    /// Data access object passed to every BrokeragePayableRatesBL; only the constructor sets it.
    /// </summary>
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

    /// <summary>
    /// The rate key is forwarded unchanged; what deletion removes is decided by
    /// BrokeragePayableRatesBL.
    /// </summary>
    public bool DeleteMasterDetail(object BrokRateID)
    {
      BrokeragePayableRatesBL brokPayableRatesBL = null;
      try
      {
        brokPayableRatesBL = new BrokeragePayableRatesBL(dataLib);
        return brokPayableRatesBL.DeleteMasterDetail(BrokRateID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableRatesBL = null;
      }

    }

    public DataSet GetDetailData()
    {
      throw new NotImplementedException();
    }

  /// <summary>
  /// sortColumn is passed unchecked to the business layer, which decides the ordering of the
  /// returned key table.
  /// </summary>
  public DataTable GetMasterKeyData(string sortColumn)
  {
    BrokeragePayableRatesBL brokPayableRatesBL = null;
    try
    {
      brokPayableRatesBL = new BrokeragePayableRatesBL(dataLib);
      return brokPayableRatesBL.GetMasterKeyData(sortColumn);
    }
    catch
    {
      throw;
    }
    finally
    {
      brokPayableRatesBL = null;
    }
  
  }

    /// <summary>
    /// Explicit interface implementation: it can be called only through an interface reference, not
    /// through a variable typed as BrokeragePayableRatesBridge.
    /// </summary>
    DataRow IDEMasterDetailBridge.GetMasterRow(object BrokRateID)
    {
      BrokeragePayableRatesBL brokPayableRatesBL = null;
      try
      {
        brokPayableRatesBL = new BrokeragePayableRatesBL(dataLib);
        return brokPayableRatesBL.GetMasterRow(BrokRateID);
      }
      catch
      {
        throw;
      }
      finally
      {
        brokPayableRatesBL = null;
      }
    
    }

  /// <summary>
  /// Master row and rate detail set are saved in one business-layer call; its bool is returned.
  /// </summary>
  public bool SaveMasterDetail(DataRow brokRateRow, DataSet brokRateData)
  {
    BrokeragePayableRatesBL brokPayableRatesBL = null;
    try
    {
      brokPayableRatesBL = new BrokeragePayableRatesBL(dataLib);
      return brokPayableRatesBL.SaveMasterDetail(brokRateRow, brokRateData);
    }
    catch
    {
      throw;
    }
    finally
    {
      brokPayableRatesBL = null;
    }
  
  }
    #endregion



    public DataRow GetMasterRow()
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// dbParams is handed over as given and the resulting DataSet returned unchanged.
    /// </summary>
    public DataSet GetDetailData(object dbParams)
  {
    BrokeragePayableRatesBL brokPayableRatesBL = null;
    try
    {
      brokPayableRatesBL = new BrokeragePayableRatesBL(dataLib);
      return brokPayableRatesBL.GetDetailData(dbParams);
    }
    catch
    {
      throw;
    }
    finally
    {
      brokPayableRatesBL = null;
    }
  
  }
  }
}

/*
 * Carries brokerage payable process requests to BrokeragePayableProcessBL, creating one from the
 * DataLib given at construction on every call. Only GetDetailData(object), SaveMasterDetail and
 * DeleteMasterDetail reach the business layer, each returning its result unchanged and rethrowing
 * any exception with its stack trace. The other interface members throw NotImplementedException,
 * so callers can use only these three.
 */
using System;
using System.Data;

using Bralerio.Shared.DataAccess;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  using Bralerio.AppServices.IBridge.VMGold;
  using Bralerio.AppServices.BusinessLogic.VMGold.MF;

	public class BrokeragePayableProcessBridge: IDEMasterDetailBridgeExtended
	{
    /// <summary>
    /// Data access object set by the constructor and handed to each BrokeragePayableProcessBL.
    /// </summary>
    DataLib dataLib= null;
    public BrokeragePayableProcessBridge(DataLib dataLibrary)
		{
			dataLib=dataLibrary;
		}
    #region BrokeragePayableProcessBridge Members
    public DataSet GetLookUpViewData(Shared.DBParameters parameters) 
    {
      throw new NotImplementedException();
    }
    public bool CheckDuplicate(int inveID, string refeNumb)
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// The argument is a parameter object rather than a single key, and it reaches
    /// BrokeragePayableProcessBL.DeleteMasterDetail untouched.
    /// </summary>
    public bool DeleteMasterDetail(object dbParams)
    {
      BrokeragePayableProcessBL brokPayableBL = null;
      try
      {
        brokPayableBL = new BrokeragePayableProcessBL(dataLib);
        return brokPayableBL.DeleteMasterDetail(dbParams);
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

    /// <summary>
    /// dbParams passes straight to the business layer; the DataSet it builds is returned without
    /// change.
    /// </summary>
    public DataSet GetDetailData(object dbParams)
  {
    BrokeragePayableProcessBL brokPayableBL = null;
    try
    {
      brokPayableBL = new BrokeragePayableProcessBL(dataLib);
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
    /// Row and detail set are saved through one business-layer call, whose bool becomes the result.
    /// </summary>
    public bool SaveMasterDetail(DataRow brokPayableRow, DataSet brokPayableData)
  {
    BrokeragePayableProcessBL brokPayableBL = null;
    try
    {
      brokPayableBL = new BrokeragePayableProcessBL(dataLib);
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

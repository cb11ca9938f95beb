/*
 * Supplies brokerage payable statement data by forwarding GetDetailData(object) to a new
 * BrokeragePayableStatementBL built on the stored DataLib and returning its DataSet unchanged. Any
 * exception from that call is rethrown with its stack trace. Every other interface member throws
 * NotImplementedException, so keyed detail reads are the only working path.
 */
using System;
using Bralerio.Shared.DataAccess;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  using Bralerio.AppServices.IBridge.VMGold;
  using Bralerio.AppServices.BusinessLogic.VMGold.MF;
  using System.Data;
  public class BrokeragePayableStatementBridge : IDEMasterDetailBridgeExtended, IDEMasterDetailBridge
  {
    /// <summary>
    /// Data access object set by the constructor and passed to the business object created for each
    /// read.
    /// </summary>
    DataLib dataLib = null;
    public BrokeragePayableStatementBridge(DataLib dataLibrary)
    {
      dataLib = dataLibrary;
    }

    public DataSet GetLookUpViewData(Shared.DBParameters parameters)
    {
      throw new NotImplementedException();
    }
    #region BrokeragePayableStatementBridge Members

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
    /// dbParams goes to the business layer untouched, so its expected contents are defined by
    /// BrokeragePayableStatementBL.GetDetailData.
    /// </summary>
    public DataSet GetDetailData(object dbParams)
    {
        BrokeragePayableStatementBL brokPayableBL = null;
        try
        {
            brokPayableBL = new BrokeragePayableStatementBL(dataLib);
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

    public bool SaveMasterDetail(DataRow masterRow, DataSet detailData)
    {
      throw new NotImplementedException();
    } 
    #endregion
  }
}

/*
 * Gives callers a master-detail interface over AMC branch contact data by passing each request to
 * an AMCBranchContactBL built on the DataLib supplied at construction. Each working method creates
 * a new business-logic object for that call and returns its result unchanged. Any exception is
 * rethrown with its original stack trace. The parameterless GetDetailData and GetMasterRow, and
 * GetLookUpViewData, return null without reaching the business layer, so callers must pass
 * parameters to get data.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold; 
using Bralerio.AppServices.BusinessLogic.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
  public class AMCBranchContactBridge :IDEMasterDetailBridgeExtended
  {
    /// <summary>
    /// Data access object handed to every AMCBranchContactBL this bridge creates; only the
    /// constructor sets it, and a null value is passed on as is.
    /// </summary>
    DataLib dataLib = null;
    public AMCBranchContactBridge(DataLib dataLibrary)
    {
      dataLib = dataLibrary;
    }
    #region IDEMasterDetailBridge Members

    public System.Data.DataSet GetDetailData()
    {
      return null;
    }


    /// <summary>
    /// The parameters object is passed through untouched, so its expected contents are whatever
    /// AMCBranchContactBL.GetDetailData reads from it.
    /// </summary>
    public System.Data.DataSet GetDetailData(object parameters)
    {
      AMCBranchContactBL amcBranchBL = null;
      try
      {
        amcBranchBL = new AMCBranchContactBL(dataLib);
        return amcBranchBL.GetDetailData(parameters);
      }
      catch
      {
        // A bare throw rethrows the same exception object, so the caller sees the stack trace from
        // inside the business layer.
        throw;
      }
      finally
      {
        amcBranchBL = null;
      }
    }

    public System.Data.DataRow GetMasterRow()
    {
      return null;
    }
    public bool CheckDuplicate(int inveID, string refeNumb)
    {
      throw new NotImplementedException();
    }
    public System.Data.DataRow GetMasterRow(object parameters)
    {
      AMCBranchContactBL amcBranchBL = null;
      try
      {
        amcBranchBL = new AMCBranchContactBL(dataLib);
        return amcBranchBL.GetMasterRow(parameters);
      }
      catch
      {
        throw;
      }
      finally
      {
        amcBranchBL = null;
      }
    }

    /// <summary>
    /// The master row and detail set go to the business layer in a single call, so how the two are
    /// written together is decided there; its bool is returned as given.
    /// </summary>
    public bool SaveMasterDetail(System.Data.DataRow amcBranchRow, System.Data.DataSet branchContactData)
    {
      AMCBranchContactBL amcBranchBL = null;
      try
      {
        amcBranchBL = new AMCBranchContactBL(dataLib);
        return amcBranchBL.SaveMasterDetail(amcBranchRow, branchContactData);
      }
      catch
      {
        throw;
      }
      finally
      {
        amcBranchBL = null;
      }
    }

    /// <summary>
    /// sortColumn is not checked here; the values it may take are set by
    /// AMCBranchContactBL.GetMasterKeyData.
    /// </summary>
    public System.Data.DataTable GetMasterKeyData( string sortColumn)
    {
      AMCBranchContactBL amcBranchBL = null;
      try
      {
        amcBranchBL = new AMCBranchContactBL(dataLib);
        return amcBranchBL.GetMasterKeyData(sortColumn);
      }
      catch
      {
        throw;
      }
      finally
      {
        amcBranchBL = null;
      }
    }

    public bool DeleteMasterDetail(object branID)
    {
      AMCBranchContactBL amcBranchBL = null;
      try
      {
        amcBranchBL = new AMCBranchContactBL(dataLib);
        return amcBranchBL.DeleteMasterDetail(branID);
      }
      catch
      {
        throw;
      }
      finally
      {
        amcBranchBL = null;
      }

    }
    #endregion


    public System.Data.DataSet GetLookUpViewData(Shared.DBParameters parameters)
    {
      return null;
    }
  }
}

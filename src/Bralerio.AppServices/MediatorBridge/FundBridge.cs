/*
 * Passes master-detail requests for fund records through to FundBL. Each public method builds a
 * new FundBL over the DataLib given to the constructor, forwards its arguments unchanged and
 * returns FundBL's result as is. Only that DataLib is kept between calls, so the methods need no
 * particular calling order. Any exception raised by FundBL reaches the caller with its original
 * stack, because each catch block only rethrows.
 */
using System;
using System.Data;

using Bralerio.Shared.CommonLibrary;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class FundBridge : IDEMasterDetailBridgeExtended
    {
        /// <summary>
        /// Data-access handle set once by the constructor and passed to every FundBL this class
        /// creates. If the constructor received null, each FundBL gets null as well.
        /// </summary>
        DataLib dataLib = null;

        public FundBridge(DataLib dataLibrary)
        {
            dataLib = dataLibrary;
        }

        #region Interface Methods

        #region IDEMasterDetailBridgeExtended Members

        public bool CheckDuplicate(int inveID, string refeNumb)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IDEMasterDetailBridge Members

        /// <summary>
        /// This overload passes no key, so FundBL chooses what detail data to return. The keyed
        /// overload below passes a fund key instead.
        /// </summary>
        public DataSet GetDetailData()
        {
            FundBL fundBLLib = null;

            try
            {
                // A new business object is created on every call, so no FundBL state carries over
                // from an earlier call on this bridge.
                fundBLLib = new FundBL(dataLib);

                return (fundBLLib.GetDetailData());
            }
            catch
            {
                throw;
            }
            finally
            {
                // Clearing the local runs after the return value has been evaluated, so it has no
                // effect on what the caller receives.
                fundBLLib = null;
            }
        }

        public DataSet GetDetailData(object fundID)
        {
            FundBL fundBLLib = null;

            try
            {
                fundBLLib = new FundBL(dataLib);

                return (fundBLLib.GetDetailData(fundID));
            }
            catch
            {
                throw;
            }
            finally
            {
                fundBLLib = null;
            }
        }

        public DataRow GetMasterRow()
        {
            FundBL fundBLLib = null;

            try
            {
                fundBLLib = new FundBL(dataLib);

                return (fundBLLib.GetMasterRow());
            }
            catch
            {
                throw;
            }
            finally
            {
                fundBLLib = null;
            }
        }

        /// <summary>
        /// The fund key is typed as object and is not checked here. FundBL alone decides which key
        /// values it accepts.
        /// </summary>
        public DataRow GetMasterRow(object fundID)
        {
            FundBL fundBLLib = null;

            try
            {
                fundBLLib = new FundBL(dataLib);

                return (fundBLLib.GetMasterRow(fundID));
            }
            catch
            {
                throw;
            }
            finally
            {
                fundBLLib = null;
            }
        }

        /// <summary>
        /// The master row and its detail set go to FundBL together in one call. The returned flag
        /// is FundBL's own result.
        /// </summary>
        public bool SaveMasterDetail(DataRow fundRow, DataSet funddetailData)
        {
            FundBL fundBLLib = null;

            try
            {
                fundBLLib = new FundBL(dataLib);

                return (fundBLLib.SaveMasterDetail(fundRow, funddetailData));
            }
            catch
            {
                throw;
            }
            finally
            {
                fundBLLib = null;
            }
        }

        /// <summary>
        /// The sort column name is forwarded as given. Any ordering or validation of it is done by
        /// FundBL.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            FundBL fundBLLib = null;

            try
            {
                fundBLLib = new FundBL(dataLib);

                return (fundBLLib.GetMasterKeyData(sortColumn));
            }
            catch
            {
                throw;
            }
            finally
            {
                fundBLLib = null;
            }
        }

        /// <summary>
        /// Deletion by key is left entirely to FundBL, including whether dependent detail rows are
        /// removed and what the returned flag means.
        /// </summary>
        public bool DeleteMasterDetail(object fundID)
        {
            FundBL fundBLLib = null;

            try
            {
                fundBLLib = new FundBL(dataLib);

                return (fundBLLib.DeleteMasterDetail(fundID));
            }
            catch
            {
                throw;
            }
            finally
            {
                fundBLLib = null;
            }
        }

        #endregion

        #region IDEMasterDetailBridgeExtended Members


        public DataSet GetLookUpViewData(Bralerio.Shared.DBParameters parameters)
        {
            return null;
        }

        #endregion

        #endregion

    }
}

using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the brokerage payment details screen: plans and the payment of each due date.
    /// </summary>
    public class BrokerageUpdaPaymDetaBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for BrokerageUpdaPaymDetaBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public BrokerageUpdaPaymDetaBL(DataLib dataLibrary)
            : base(dataLibrary, "BrokeragePaymentPlan", "PlanID", "BrokeragePaymentPlanDetail", "PlanDetaID")
        {
        }
        #endregion
    }
}

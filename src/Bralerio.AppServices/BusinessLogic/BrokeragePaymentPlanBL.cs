using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the brokerage payment plan screen: plans and their payments.
    /// </summary>
    public class BrokeragePaymentPlanBL : DEMasterDetailBL
    {
        #region Constructor

        /// <summary>
        /// Constructor for BrokeragePaymentPlanBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        public BrokeragePaymentPlanBL(DataLib dataLibrary)
            : base(dataLibrary, "BrokeragePaymentPlan", "PlanID", "BrokeragePaymentPlanDetail", "PlanDetaID")
        {
        }
        #endregion
    }
}

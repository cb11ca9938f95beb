/*
 * Runs bridges against a fresh SQLite file from NewDataLib and checks that what each saves comes
 * back unchanged. One theory saves a master with two details through SaveNew and compares both
 * read-backs, another saves rows with no master and reads them through the same or a second bridge
 * sharing the DataLib, and a last test checks the date rule of category eligibility, also under a
 * culture with another calendar.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.MediatorBridge.VMGold.MF;
using Bralerio.Shared;
using Bralerio.Shared.CommonLibrary;
using Bralerio.Shared.DataAccess;
using Xunit;
using static Bralerio.AppServices.Tests.TestDatabase;

namespace Bralerio.AppServices.Tests
{
    /// <summary>
    /// Each bridge keeps its screen's records: what it saves, it reads back.
    /// </summary>
    public class BridgeTests
    {
        [Theory]
        [InlineData(typeof(AMCBridge))]
        [InlineData(typeof(AMCBranchContactBridge))]
        [InlineData(typeof(ApplicationAcknowledgementBridge))]
        [InlineData(typeof(BrokeragePayableRatesBridge))]
        [InlineData(typeof(BrokeragePaymentPlanBridge))]
        [InlineData(typeof(BrokerageUpdaPaymDetaBridge))]
        [InlineData(typeof(CommissionBridgeMI))]
        [InlineData(typeof(FamilyHistoryBridgeMI))]
        [InlineData(typeof(MedicalHistoryBridgeMI))]
        [InlineData(typeof(TrailPayableBridge))]
        [InlineData(typeof(TrailReceivableBridge))]
        [InlineData(typeof(UpfrontPayableBridge))]
        [InlineData(typeof(UpfrontReceivableMB))]
        [InlineData(typeof(RegistrarBridge))]
        [InlineData(typeof(RegistrarsBranchContactBridge))]
        [InlineData(typeof(SIPBridge))]
        [InlineData(typeof(SaleChanMappBridge))]
        [InlineData(typeof(ProductBridgeMI))]
        [InlineData(typeof(ProductCashFlowBridgeMI))]
        [InlineData(typeof(PrincipalBrokerImportStructureBridge))]
        [InlineData(typeof(StockImportStructureBridge))]
        [InlineData(typeof(ImportTransactionFileStructureBridgeMI))]
        [InlineData(typeof(SubBrokerBridge))]
        [InlineData(typeof(FundBridge))]
        [InlineData(typeof(IncentiveCompetitionsBridge))]
        [InlineData(typeof(IncentiveCompPayablesBridge))]
        [InlineData(typeof(InsurerBridgeMI))]
        [InlineData(typeof(InsurerBranchBridgeMI))]
        [InlineData(typeof(PrincipalBrokerBridge))]
        [InlineData(typeof(PrincipalBrokerBranchContactBridge))]
        public void SavesMasterWithDetailsAndReadsThemBack(Type bridgeType)
        {
            IDEMasterDetailBridge bridge = NewBridge(bridgeType, NewDataLib());
            (DataRow master, DataTable details) = SaveNew(bridge, "M", 2);
            string masterKey = master.Table.Columns[0].ColumnName;
            // This one bridge is given its key as ProcessParameters naming the key column; every
            // other bridge here takes the bare key value.
            object key = bridge is PrincipalBrokerBranchContactBridge
                ? new ProcessParameters { { masterKey, master[masterKey] } } : master[masterKey];

            Assert.Equal(master.ItemArray, bridge.GetMasterRow(key).ItemArray);
            // Whole item arrays are compared, so every column, the assigned keys included, must
            // come back with the same type and value.
            Assert.Equal(Items(details), Items(bridge.GetDetailData(key).Tables[0]));
        }

        [Theory]
        [InlineData(typeof(BrokeragePayableProcessBridge), typeof(BrokeragePayableProcessBridge))]
        [InlineData(typeof(BrokerageRectificationBridge), typeof(BrokerageRectificationBridge))]
        [InlineData(typeof(SubBrokLoginManagBridge), typeof(SubBrokLoginManagBridge))]
        [InlineData(typeof(BrokeragePayableProcessBridge), typeof(BrokeragePayableStatementBridge))]
        public void SavesRowsWithoutMasterAndReadsThemBack(Type savingBridge, Type readingBridge)
        {
            DataLib dataLib = NewDataLib();
            IDEMasterDetailBridge bridge = NewBridge(savingBridge, dataLib);
            // GetDetailData(null) gives an empty table with the schema to fill; AddRows gets null
            // as master key, so only column 0 is left unset.
            DataTable rows = bridge.GetDetailData(null).Tables[0];
            AddRows(rows, "R", 2, null);

            Assert.True(bridge.SaveMasterDetail(null, rows.DataSet));

            // Fill sets every number that isn't a double to 7, so this filter on the second column
            // is expected to select both saved rows, read through a bridge on the same DataLib.
            DBParameters filter = new DBParameters { { rows.Columns[1].ColumnName, 7 } };
            Assert.Equal(Items(rows), Items(NewBridge(readingBridge, dataLib).GetDetailData(filter).Tables[0]));
        }

        [Fact]
        public void CategoryEligibilityTakesTheLatestRowOnOrBeforeTheDate()
        {
            DataLib dataLib = NewDataLib();
            dataLib.ExecuteNonQuery("INSERT INTO SubBrokCateElig (Category, MinBusiness, WEFDate) VALUES ('Gold', 100, '2024-01-01'),"
                + " ('Gold', 200, '2024-06-01'), ('Gold', 300, '2025-01-01'), ('Silver', 50, '2024-03-01'), ('Platinum', 900, '2025-06-01')", null);
            SubBrokCateEligBridge bridge = new SubBrokCateEligBridge(dataLib);

            // For 2024-12-31 Gold's latest row on or before the date is 200 of 2024-06-01, its 300
            // of 2025 is too late, Silver has 50, and Platinum, starting 2025-06-01, is left out.
            Assert.Equal(new[] { "Gold 200", "Silver 50" }, Eligibility(bridge.GetDetailData("2024-12-31")));
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Thai culture writes years in the Buddhist calendar, 2567 for 2024, so passing here
            // shows the DateTime is not turned into text through the current culture; the date
            // equals Gold's 2024-06-01, so the bound is inclusive.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                Assert.Equal(new[] { "Gold 200", "Silver 50" }, Eligibility(bridge.GetDetailData(new DateTime(2024, 6, 1))));
            }
            finally
            {
                // Restored even when the assertion fails, so later tests on this thread keep their
                // culture.
                CultureInfo.CurrentCulture = culture;
            }
            Assert.Empty(Eligibility(bridge.GetDetailData("2023-12-31")));
        }

        private static string[] Eligibility(DataSet eligibility)
        {
            // Sorted as text so the check doesn't rest on the order the bridge returns rows in.
            return eligibility.Tables[0].Rows.Cast<DataRow>().Select(row => row["Category"] + " " + row["MinBusiness"]).OrderBy(text => text).ToArray();
        }
    }
}

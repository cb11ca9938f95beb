/*
 * Checks the rules every bridge shares, each test on its own SQLite file: saving assigns keys and
 * applies later edits, a failed or lock-blocked save writes nothing, an unknown key finds and
 * deletes nothing, key data sorts by the column named, deletes take a master with its details or
 * just the matching rows, and every entry of a parameter set must match.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.MediatorBridge.VMGold.MF;
using Bralerio.Shared;
using Bralerio.Shared.CommonLibrary;
using Bralerio.Shared.DataAccess;
using Microsoft.Data.Sqlite;
using Xunit;
using static Bralerio.AppServices.Tests.TestDatabase;

namespace Bralerio.AppServices.Tests
{
    /// <summary>
    /// The master-detail rules that every bridge rests on.
    /// </summary>
    public class MasterDetailRuleTests
    {
        [Fact]
        public void SaveAssignsKeysAndSavingAgainAppliesTheEdits()
        {
            IDEMasterDetailBridge bridge = new ApplicationAcknowledgementBridge(NewDataLib());
            DataRow master = bridge.GetMasterRow();
            DataSet detailData = bridge.GetDetailData();
            DataTable details = detailData.Tables[0];
            // A new master row is detached and has no key until saved; on an empty database the
            // key list is empty.
            Assert.True(master.IsNull("ApplicationACKID"));
            Assert.Equal(DataRowState.Detached, master.RowState);
            Assert.Empty(details.Rows);
            Assert.Empty(bridge.GetMasterKeyData("").Rows);

            Fill(master, "M", "ApplicationACKID");
            AddRows(details, "D", 3, "ApplicationACKID");
            Assert.True(bridge.SaveMasterDetail(master, detailData));
            Assert.False(master.IsNull("ApplicationACKID"));
            // The save sets the new master key into every detail row and gives the three details
            // distinct keys of their own.
            Assert.All(details.Rows.Cast<DataRow>(), row => Assert.Equal(master["ApplicationACKID"], row["ApplicationACKID"]));
            Assert.Equal(3, Values(details, "AckDetaID").Distinct().Count());

            master["InveName"] = "Edited";
            details.Rows[0]["Amount"] = 99.5;
            // The same DataSet is saved again with one edit, one deleted row and one new row, so
            // the save must apply each row state, not only inserts.
            details.Rows[1].Delete();
            AddRows(details, "N", 1, "ApplicationACKID");
            Assert.True(bridge.SaveMasterDetail(master, detailData));

            object key = master["ApplicationACKID"];
            Assert.Equal("Edited", bridge.GetMasterRow(key)["InveName"]);
            Assert.Single(bridge.GetMasterKeyData("").Rows);
            // D1 is gone, D0 has the edited amount, D2 keeps Fill's 2.5 and N0 was added; one key
            // row means the master was updated.
            Assert.Equal(new object[] { "D0SchemeName 99.5", "D2SchemeName 2.5", "N0SchemeName 2.5" },
                bridge.GetDetailData(key).Tables[0].Rows.Cast<DataRow>().Select(row => row["SchemeName"] + " " + row["Amount"]));
        }

        [Fact]
        public void FailedSaveThrowsAndWritesNothing()
        {
            DataLib dataLib = NewDataLib();
            IDEMasterDetailBridge bridge = new AMCBridge(dataLib);
            // The master is left unfilled, and a save with it is expected to throw.
            DataRow master = bridge.GetMasterRow(null);
            DataTable details = bridge.GetDetailData(null).Tables[0];
            AddRows(details, "D", 2, "AMCID");
            Assert.Throws<SqliteException>(() => bridge.SaveMasterDetail(master, details.DataSet));

            master["AMCName"] = "Named";
            // Now the master is named, but both details share BranID 5, and the save is still
            // expected to throw.
            details.Rows[0]["BranID"] = 5;
            details.Rows[1]["BranID"] = 5;
            Assert.Throws<SqliteException>(() => bridge.SaveMasterDetail(master, details.DataSet));

            // Neither attempt left an AMC or AMCBranch row, not even the named master whose
            // details failed.
            Assert.Empty(bridge.GetMasterKeyData("AMCName").Rows);
            Assert.Equal(0L, dataLib.ExecuteScalar("SELECT COUNT(*) FROM AMCBranch", null));
        }

        [Fact]
        public void SaveOnALockedDatabaseThrowsAndTheReadsAfterItWork()
        {
            string file = Path.Combine(AppContext.BaseDirectory, "vmgold-" + Guid.NewGuid().ToString("N") + ".db");
            DataLib otherScreen = NewDataLib(file);
            // Both DataLibs open one file; Default Timeout=1 makes a command blocked by the
            // other's lock give up after about a second.
            IDEMasterDetailBridge bridge = new AMCBridge(NewDataLib(file + ";Default Timeout=1"));
            DataRow master = bridge.GetMasterRow(null);
            Fill(master, "M", "AMCID");

            // Microsoft.Data.Sqlite begins an immediate transaction by default, which takes the
            // write lock at once.
            otherScreen.BeginTransaction();
            Assert.Throws<SqliteException>(() => bridge.SaveMasterDetail(master, null));
            otherScreen.RollbackTransaction();
            Assert.Null(bridge.GetMasterRow(1L));

            using (SqliteConnection reader = new SqliteConnection("Data Source=" + file))
            {
                reader.Open();
                // The deferred transaction takes a read lock with its first SELECT and keeps it
                // until it ends; a save is expected to fail meanwhile.
                using (SqliteTransaction reading = reader.BeginTransaction(true))
                {
                    SqliteCommand count = reader.CreateCommand();
                    count.Transaction = reading;
                    count.CommandText = "SELECT COUNT(*) FROM AMC";
                    count.ExecuteScalar();
                    Assert.Throws<SqliteException>(() => bridge.SaveMasterDetail(master, null));
                }
            }
            Assert.Empty(bridge.GetMasterKeyData("").Rows);
            Assert.True(bridge.SaveMasterDetail(master, null));
        }

        [Fact]
        public void UnknownKeyGivesNoRowAndDeletesNothing()
        {
            IDEMasterDetailBridge bridge = new FundBridge(NewDataLib());
            SaveNew(bridge, "F", 1);

            // A key never saved gives null, and its delete reports false and leaves the saved fund
            // in place.
            Assert.Null(bridge.GetMasterRow(999L));
            Assert.False(bridge.DeleteMasterDetail(999L));
            Assert.Single(bridge.GetMasterKeyData("").Rows);
        }

        [Fact]
        public void MasterKeyDataIsSortedByTheColumn()
        {
            IDEMasterDetailBridge bridge = new AMCBridge(NewDataLib());
            // Saved in the order C, A, B, so key order and name order differ.
            object[] keys = new[] { "C", "A", "B" }.Select(tag => SaveNew(bridge, tag, 0).Master["AMCID"]).ToArray();

            Assert.Equal(new object[] { "AAMCName", "BAMCName", "CAMCName" },
                Values(bridge.GetMasterKeyData("AMCName"), "AMCName"));
            // An empty column name sorts by key, which keeps the save order; an unknown name is
            // expected to throw.
            Assert.Equal(keys, Values(bridge.GetMasterKeyData(""), "AMCID"));
            Assert.Throws<IndexOutOfRangeException>(() => bridge.GetMasterKeyData("NoSuchColumn"));
        }

        [Fact]
        public void DeleteRemovesTheMasterWithItsDetailsOrJustTheMatchingRows()
        {
            DataLib dataLib = NewDataLib();
            IDEMasterDetailBridge funds = new FundBridge(dataLib);
            object deletedKey = SaveNew(funds, "A", 2).Master["FundID"];
            object keptKey = SaveNew(funds, "B", 2).Master["FundID"];

            Assert.True(funds.DeleteMasterDetail(deletedKey));
            Assert.Null(funds.GetMasterRow(deletedKey));
            Assert.Empty(funds.GetDetailData(deletedKey).Tables[0].Rows);
            Assert.Equal(2, funds.GetDetailData(keptKey).Tables[0].Rows.Count);

            IDEMasterDetailBridge payables = new BrokeragePayableProcessBridge(dataLib);
            DataTable rows = payables.GetDetailData(null).Tables[0];
            AddRows(rows, "R", 3, null);
            // Fill gives all three rows SubBrokerID 7; the last is moved to 8 so the delete by
            // parameters must spare it.
            rows.Rows[2]["SubBrokerID"] = 8;
            payables.SaveMasterDetail(null, rows.DataSet);

            Assert.True(payables.DeleteMasterDetail(new DBParameters { { "SubBrokerID", 7 } }));
            // An empty parameter set filters nothing, so every row left is listed; SQLite integers
            // read back as long.
            Assert.Equal(new object[] { 8L }, Values(payables.GetDetailData(new DBParameters()).Tables[0], "SubBrokerID"));
        }

        [Fact]
        public void ParametersFilterByAllTheirEntries()
        {
            DataLib dataLib = NewDataLib();
            IDEMasterDetailBridgeExtended sips = new SIPBridge(dataLib);
            object keyA = SaveNew(sips, "A", 2).Master["SIPID"];
            object keyB = SaveNew(sips, "B", 2).Master["SIPID"];

            Assert.Equal(2, sips.GetLookUpViewData(null).Tables[0].Rows.Count);
            Assert.Equal(keyA, Values(sips.GetLookUpViewData(new DBParameters { { "InveName", "AInveName" } }).Tables[0], "SIPID").Single());
            Assert.Equal(keyB, sips.GetMasterRow(new DBParameters { { "InveName", "BInveName" }, { "SchemeName", "BSchemeName" } })["SIPID"]);
            // B's investor name with A's scheme name matches no row, so the entries are joined
            // with AND.
            Assert.Null(sips.GetMasterRow(new DBParameters { { "InveName", "BInveName" }, { "SchemeName", "ASchemeName" } }));
            // Of A's two detail rows, A0 and A1, only the one matching both the key and the cheque
            // number comes back.
            Assert.Equal("A1ChequeNumb", Values(sips.GetDetailData(new DBParameters { { "SIPID", keyA }, { "ChequeNumb", "A1ChequeNumb" } }).Tables[0], "ChequeNumb").Single());

            IDEMasterDetailBridge contacts = new PrincipalBrokerBranchContactBridge(dataLib);
            object branID = SaveNew(contacts, "C", 2).Master["BranID"];
            Assert.Equal("C0ContName", Values(contacts.GetDetailData(new ProcessParameters { { "BranID", branID }, { "Phone", "C0Phone" } }).Tables[0], "ContName").Single());
        }
    }
}

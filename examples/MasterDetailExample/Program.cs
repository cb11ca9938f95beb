/*
 * Creates the database from VMGold.sql, then saves an AMC named args[1] through the bridge, with
 * one branch row for each later argument. It then prints all AMCs sorted by name, and the branches
 * read back by the saved row's AMCID. Returns 1 when fewer than two arguments are given, else 0.
 */
using System;
using System.Data;
using System.IO;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.MediatorBridge.VMGold.MF;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.Examples
{
    /// <summary>
    /// Keeps an AMC and its branches through AMCBridge, as the AMC screen does,
    /// then lists the AMCs in the database and the branches of the one saved.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: MasterDetailExample <database file> <AMC name> [<branch name> ...]");
                return 1;
            }
            DataLib dataLib = new DataLib("Data Source=" + args[0]);
            // VMGold.sql is read from the program's own folder, not the working directory, and
            // runs on every start before the bridge is built.
            dataLib.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "VMGold.sql")), null);
            IDEMasterDetailBridgeExtended amcBridge = new AMCBridge(dataLib);

            DataRow amcRow = amcBridge.GetMasterRow(null);
            amcRow["AMCName"] = args[1];
            DataSet branchData = amcBridge.GetDetailData(null);
            // Branch names start at args[2]; with exactly two arguments this loop adds no detail
            // rows.
            for (int i = 2; i < args.Length; i++)
            {
                DataRow branchRow = branchData.Tables[0].NewRow();
                branchRow["BranName"] = args[i];
                branchData.Tables[0].Rows.Add(branchRow);
            }
            amcBridge.SaveMasterDetail(amcRow, branchData);

            Console.WriteLine("AMCs:");
            foreach (DataRow row in amcBridge.GetMasterKeyData("AMCName").Rows)
            {
                Console.WriteLine("  " + row["AMCID"] + "  " + row["AMCName"]);
            }
            // AMCID is read from amcRow after SaveMasterDetail, so it shows whatever value the
            // save left in that row.
            Console.WriteLine("Branches of " + amcRow["AMCName"] + " (AMCID " + amcRow["AMCID"] + "):");
            foreach (DataRow row in amcBridge.GetDetailData(amcRow["AMCID"]).Tables[0].Rows)
            {
                Console.WriteLine("  " + row["BranID"] + "  " + row["BranName"]);
            }
            return 0;
        }
    }
}

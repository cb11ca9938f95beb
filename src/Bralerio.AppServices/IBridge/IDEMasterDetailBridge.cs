/*
 * Declares the calls a master-detail data-entry screen makes: getting a blank or keyed master row
 * and its detail rows, saving them together, listing masters sorted, deleting, and checking for
 * duplicates.
 */
using System.Data;

namespace Bralerio.AppServices.IBridge.VMGold
{
    /// <summary>
    /// The bridge that a master-detail data-entry screen calls.
    /// </summary>
    public interface IDEMasterDetailBridge
    {
        DataSet GetDetailData();

        DataSet GetDetailData(object primaryKey);

        DataRow GetMasterRow();

        DataRow GetMasterRow(object primaryKey);

        bool SaveMasterDetail(DataRow masterRow, DataSet detailData);

        DataTable GetMasterKeyData(string sortColumn);

        bool DeleteMasterDetail(object primaryKey);

        bool CheckDuplicate(int inveID, string refeNumb);
    }
}

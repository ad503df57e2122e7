/*
 * Saves 200 edits on top of a first snapshot, which is one more than the manager keeps, then
 * checks the count, the current index and which snapshots survive.
 */
using System;
using FolderRenamer.Data;
using FolderRenamer.Etc_1.Undo_Redo;
using Xunit;

namespace FolderRenamer.Tests
{
    public class UndoRedo_ManagerTests
    {
        // The main window saves after every edit, so the 201st save must drop the oldest snapshot,
        // and each snapshot keeps the working row's own times.
        [Fact]
        public void Save_CurrWork_KeepsTheNewest200Snapshots_WithTheWorkingRowsTimes()
        {
            FolderInfo_List folderinfo_list = new FolderInfo_List();
            // The original row has a different creation time, so the final check shows that
            // snapshots take times from the working list.
            folderinfo_list._Ori_ALSADEX_FolderInfo_List.Add(new ALSADEX_FolderInfo { Dest_Pure_Foldername = "a", Dest_Creation_Time = new DateTime(2000, 1, 1) });
            ALSADEX_FolderInfo row = new ALSADEX_FolderInfo { Dest_Pure_Foldername = "a", Dest_Creation_Time = new DateTime(2020, 5, 6) };
            folderinfo_list._ALSADEX_FolderInfo_List.Add(row);

            UndoRedo_Manager manager = new UndoRedo_Manager();
            manager.Create_ArrayObject();
            // The starting snapshot of "a" counts toward the limit, so the 200 saves make 201
            // snapshots and "a" must be dropped.
            manager.Set_1stWork(folderinfo_list);
            for (int i = 1; i <= 200; i++)
            {
                // The same row object changes on every pass, so index 0 still reading a1 at the
                // end requires each save to hold its own copy.
                row.Dest_Pure_Foldername = "a" + i;
                manager.Save_CurrWork(folderinfo_list);
            }

            Assert.Equal(200, manager._SavedWork_Count);
            // The index counts from zero, so 199 points at the newest of the 200 kept snapshots.
            Assert.Equal(199, manager._Curr_Indicator_Index);
            Assert.Equal("a1", manager._WH_ALSADEX_FolderInfo_List[0][0].Dest_Pure_Foldername);
            Assert.Equal("a200", manager._WH_ALSADEX_FolderInfo_List[199][0].Dest_Pure_Foldername);
            Assert.Single(manager._WH_Ori_ALSADEX_FolderInfo_List[199]);
            Assert.Equal(new DateTime(2020, 5, 6), manager._WH_ALSADEX_FolderInfo_List[199][0].Dest_Creation_Time);
        }
    }
}

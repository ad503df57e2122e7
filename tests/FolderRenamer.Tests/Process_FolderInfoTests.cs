using System.Linq;
using FolderRenamer.Data;
using FolderRenamer.Precess_Folder;
using Xunit;

namespace FolderRenamer.Tests
{
    public class Process_FolderInfoTests
    {
        // The run on disk pairs each row with the original at the same index, so sorting must
        // move the originals along with their rows.
        [Fact]
        public void Sort_List_KeepsOriginalsPairedWithTheirRows()
        {
            FolderInfo_List folderinfo_list = new FolderInfo_List();
            foreach (string name in new[] { "b", "c", "a" })
            {
                folderinfo_list._ALSADEX_FolderInfo_List.Add(new ALSADEX_FolderInfo { Ori_Pure_Foldername = name, Ori_Path = "/src/" + name, Dest_Pure_Foldername = name + "_new" });
                folderinfo_list._Ori_ALSADEX_FolderInfo_List.Add(new ALSADEX_FolderInfo { Ori_Pure_Foldername = name, Ori_Path = "/src/" + name, Dest_Pure_Foldername = name });
            }

            new Process_FolderInfo().Sort_List(SortKind.Asc_ByName, folderinfo_list);

            Assert.Equal(new[] { "a_new", "b_new", "c_new" }, folderinfo_list._ALSADEX_FolderInfo_List.Select(x => x.Dest_Pure_Foldername));
            Assert.Equal(new[] { "/src/a", "/src/b", "/src/c" }, folderinfo_list._Ori_ALSADEX_FolderInfo_List.Select(x => x.Ori_Path));
        }
    }
}

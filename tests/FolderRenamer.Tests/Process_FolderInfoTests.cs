using System.Linq;
using System.Reflection;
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

        // The engine lives for the whole session, so the anchor found in one name must not decide
        // whether the next, shorter name is moved.
        [Fact]
        public void Move_String_ToStandardChar_FindsTheAnchorAnewForEachName()
        {
            Process_FolderInfo process_folderinfo = new Process_FolderInfo();
            MethodInfo move = typeof(Process_FolderInfo).GetMethod("Move_String_ToStandardChar", BindingFlags.Instance | BindingFlags.NonPublic);

            Assert.Equal("liday photosHo-2020", move.Invoke(process_folderinfo, new object[] { "Holiday photos-2020", 1, 2, "-" }));
            Assert.Equal("ipTr-21", move.Invoke(process_folderinfo, new object[] { "Trip-21", 1, 2, "-" }));
        }

        // Keep-numbers-only keeps the digits of each name and drops everything else.
        [Fact]
        public void Remain_Kind_Chars_KeepsOnlyTheDigitsForNumberOnly()
        {
            MethodInfo remain = typeof(Process_FolderInfo).GetMethod("Remain_Kind_Chars", BindingFlags.Instance | BindingFlags.NonPublic);

            Assert.Equal("122020", remain.Invoke(new Process_FolderInfo(), new object[] { RemainKind.Number_Only, "Trip 1-2 (2020)" }));
        }

        // A name that begins with the separator has an empty left part, which the swap moves to
        // the end.
        [Fact]
        public void Exchange_LeftRight_SwapsANameThatBeginsWithTheSeparator()
        {
            MethodInfo exchange = typeof(Process_FolderInfo).GetMethod("Exchange_LeftRight", BindingFlags.Instance | BindingFlags.NonPublic);

            Assert.Equal("Title-", exchange.Invoke(new Process_FolderInfo(), new object[] { "-Title", '-' }));
        }
    }
}

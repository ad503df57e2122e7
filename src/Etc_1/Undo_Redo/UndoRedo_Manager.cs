/*
 * Keeps a bounded undo/redo history of the two parallel folder lists of a FolderInfo_List: the
 * original list and the working list. Save_CurrWork stores deep copies of both lists in the slot
 * after the current position. Before writing, it drops any redo snapshots and, when all 200 slots
 * are used, recycles the oldest slot. Undo and Redo move _Curr_Indicator_Index, and Load_CurrWork
 * copies that slot back into the caller's lists and refreshes the ListView.
 * Regulate_Enable_OfControl sets the button states from the same index and count, so its result
 * reflects only the last change made before it ran.
 */
using FolderRenamer.Data;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace FolderRenamer.Etc_1.Undo_Redo
{
    public class UndoRedo_Manager
    {
        // 주요 변수 2군데
        public List<ALSADEX_FolderInfo>[] _WH_Ori_ALSADEX_FolderInfo_List; // x개 까지 저장하는 작업물

        /// <summary>
        /// Slot k here and slot k of _WH_Ori_ALSADEX_FolderInfo_List hold the two halves of one
        /// snapshot. The save, load, trim and reset steps always treat slot k of both arrays
        /// together.
        /// </summary>
        public List<ALSADEX_FolderInfo>[] _WH_ALSADEX_FolderInfo_List; // x개 까지 저장하는 작업물

        // 현재 인덱스 위치
        public int _Curr_Indicator_Index;

        // 총 작업 개수
        public int _SavedWork_Count;

        /// <summary>
        /// Starts with no snapshots: _SavedWork_Count is 0 and the index is -1, so the first
        /// Save_CurrWork writes slot 0 and leaves the index at 0. Every slot gets an empty list up
        /// front, so Save_CurrWork can Add into a slot without a null check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UndoRedo_Manager()
        {
            // Capacity is fixed at 200. Once every slot is used, Save_CurrWork drops the oldest
            // snapshot to make room.
            this._WH_Ori_ALSADEX_FolderInfo_List = new List<ALSADEX_FolderInfo>[200];
            this._WH_ALSADEX_FolderInfo_List = new List<ALSADEX_FolderInfo>[200];
            this._Curr_Indicator_Index = -1;
            this.First_Create_List();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save_CurrWork(FolderInfo_List folderinfo_list)
        {
            // Saving after one or more Undo steps discards the snapshots past the current index,
            // so Redo can no longer reach them.
            this.Clear_EveryList_After_CurrWork();
            // Worked example when full: count 200, index 199. Slots 1..199 shift to 0..198 and the
            // emptied slot-0 lists go to slot 199. Count and index drop to 199 and 198, and the
            // copy below fills slot 199, leaving 200 and 199 again. Reusing the list objects keeps
            // every slot non-null.
            if (this._SavedWork_Count == this._WH_ALSADEX_FolderInfo_List.Length)
            {
                // The oldest slot's lists are emptied and moved to the end, and the rest shift down.
                List<ALSADEX_FolderInfo> oldest_ori = this._WH_Ori_ALSADEX_FolderInfo_List[0];
                List<ALSADEX_FolderInfo> oldest = this._WH_ALSADEX_FolderInfo_List[0];
                System.Array.Copy(this._WH_Ori_ALSADEX_FolderInfo_List, 1, this._WH_Ori_ALSADEX_FolderInfo_List, 0, this._SavedWork_Count - 1);
                System.Array.Copy(this._WH_ALSADEX_FolderInfo_List, 1, this._WH_ALSADEX_FolderInfo_List, 0, this._SavedWork_Count - 1);
                oldest_ori.Clear();
                oldest.Clear();
                this._WH_Ori_ALSADEX_FolderInfo_List[this._SavedWork_Count - 1] = oldest_ori;
                this._WH_ALSADEX_FolderInfo_List[this._SavedWork_Count - 1] = oldest;
                this._SavedWork_Count--;
                this._Curr_Indicator_Index--;
            }
            int i;
            // Each entry is copied field by field into a new object, so later edits to
            // folderinfo_list do not reach the stored snapshot.
            for (i = 0; i < folderinfo_list._Ori_ALSADEX_FolderInfo_List.Count; i++)
            {
                ALSADEX_FolderInfo alsadex_FolderInfo = new ALSADEX_FolderInfo();
                alsadex_FolderInfo.Ori_Pure_Foldername = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername;
                alsadex_FolderInfo.Ori_Path = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Path;
                alsadex_FolderInfo.Ori_Create_Time = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Create_Time;
                alsadex_FolderInfo.Ori_LastWrite_Time = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_LastWrite_Time;
                alsadex_FolderInfo.Dest_Pure_Foldername = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                alsadex_FolderInfo.Dest_Path = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Dest_Path;
                alsadex_FolderInfo.Dest_Creation_Time = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Dest_Creation_Time;
                alsadex_FolderInfo.Dest_LastWriteTime_Time = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time;
                this._WH_Ori_ALSADEX_FolderInfo_List[this._SavedWork_Count].Add(alsadex_FolderInfo);
            }

            for (i = 0; i < folderinfo_list._ALSADEX_FolderInfo_List.Count; i++)
            {
                ALSADEX_FolderInfo alsadex_FolderInfo = new ALSADEX_FolderInfo();
                alsadex_FolderInfo.Ori_Pure_Foldername = folderinfo_list._ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername;
                alsadex_FolderInfo.Ori_Path = folderinfo_list._ALSADEX_FolderInfo_List[i].Ori_Path;
                // The original times in this copy come from _Ori_ALSADEX_FolderInfo_List at the
                // same index. That list must be at least as long as _ALSADEX_FolderInfo_List.
                alsadex_FolderInfo.Ori_Create_Time = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Create_Time;
                alsadex_FolderInfo.Ori_LastWrite_Time = folderinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_LastWrite_Time;
                alsadex_FolderInfo.Dest_Pure_Foldername = folderinfo_list._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                alsadex_FolderInfo.Dest_Path = folderinfo_list._ALSADEX_FolderInfo_List[i].Dest_Path;
                alsadex_FolderInfo.Dest_Creation_Time = folderinfo_list._ALSADEX_FolderInfo_List[i].Dest_Creation_Time;
                alsadex_FolderInfo.Dest_LastWriteTime_Time = folderinfo_list._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time;
                this._WH_ALSADEX_FolderInfo_List[this._SavedWork_Count].Add(alsadex_FolderInfo);
            }

            // Both counters advance together, so after a save the index always points at the
            // newest snapshot, that is, count minus one.
            this._SavedWork_Count++;
            this._Curr_Indicator_Index++;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Undo(ListView listView1, FolderInfo_List folderinfo_list)
        {
            // At the oldest snapshot, or at index -1 before any save, the index is held at 0 and
            // slot 0 is reloaded rather than skipping the load.
            if (this._Curr_Indicator_Index <= 0)
            {
                this._Curr_Indicator_Index = 0;
            }
            else
            {
                this._Curr_Indicator_Index--;
            }
            this.Load_CurrWork(listView1, folderinfo_list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Redo(ListView listView1, FolderInfo_List folderinfo_list)
        {
            // At the newest snapshot nothing changes, and the caller's lists are left as they are.
            if (this._Curr_Indicator_Index >= this._SavedWork_Count - 1)
            {
                return;
            }
            this._Curr_Indicator_Index++;
            this.Load_CurrWork(listView1, folderinfo_list);
        }

        /// <summary>
        /// Rebuilds both lists from the snapshot at _Curr_Indicator_Index, as fresh copies, so
        /// later edits do not change the stored snapshot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Load_CurrWork(ListView listView1, FolderInfo_List folderinfo_list)
        {
            // Clearing first means the caller's lists end up holding exactly the snapshot's
            // entries, with nothing left from the current state.
            folderinfo_list._Ori_ALSADEX_FolderInfo_List.Clear();
            folderinfo_list._ALSADEX_FolderInfo_List.Clear();

            // The loop length comes from the original snapshot, and the working snapshot is read
            // at the same index i. The working snapshot must therefore hold at least as many
            // entries.
            for (int i = 0; i < this._WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index].Count; i++)
            {
                ALSADEX_FolderInfo ori_FolderInfo = new ALSADEX_FolderInfo();
                ori_FolderInfo.Ori_Pure_Foldername = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_Pure_Foldername;
                ori_FolderInfo.Ori_Path = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_Path;
                ori_FolderInfo.Dest_Pure_Foldername = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_Pure_Foldername;
                ori_FolderInfo.Dest_Path = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_Path;
                ori_FolderInfo.Ori_Create_Time = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_Create_Time;
                ori_FolderInfo.Ori_LastWrite_Time = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_LastWrite_Time;
                ori_FolderInfo.Dest_Creation_Time = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_Creation_Time;
                ori_FolderInfo.Dest_LastWriteTime_Time = _WH_Ori_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_LastWriteTime_Time;
                folderinfo_list._Ori_ALSADEX_FolderInfo_List.Add(ori_FolderInfo);
                ALSADEX_FolderInfo working_FolderInfo = new ALSADEX_FolderInfo();
                working_FolderInfo.Ori_Pure_Foldername = this._WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_Pure_Foldername;
                working_FolderInfo.Ori_Path = this._WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_Path;
                working_FolderInfo.Dest_Pure_Foldername = this._WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_Pure_Foldername;
                working_FolderInfo.Dest_Path = this._WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_Path;
                working_FolderInfo.Ori_Create_Time = _WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_Create_Time;
                working_FolderInfo.Ori_LastWrite_Time = _WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Ori_LastWrite_Time;
                working_FolderInfo.Dest_Creation_Time = _WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_Creation_Time;
                working_FolderInfo.Dest_LastWriteTime_Time = _WH_ALSADEX_FolderInfo_List[this._Curr_Indicator_Index][i].Dest_LastWriteTime_Time;

                folderinfo_list._ALSADEX_FolderInfo_List.Add(working_FolderInfo);
            }
            // Refresh makes the ListView rebuild its item view so the reloaded entries are shown.
            listView1.Items.Refresh();
        }

        /// <summary>
        /// Replaces every slot of the working array with a new empty list. The original array and
        /// both counters are left as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Create_ArrayObject()
        {
            for (int i = 0; i < this._WH_ALSADEX_FolderInfo_List.Length; i++)
            {
                this._WH_ALSADEX_FolderInfo_List[i] = new List<ALSADEX_FolderInfo>();
            }
        }

        /// <summary>
        /// Records the starting state as a snapshot through Save_CurrWork. On a fresh manager that
        /// is slot 0, the state Undo stops at.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set_1stWork(FolderInfo_List folderinfo_list)
        {
            this.Save_CurrWork(folderinfo_list);
        }

        /// <summary>
        /// Empties the used slots and sets index 0 and count 1, so slot 0 stays the current
        /// snapshot, now with no entries. Regulate_Enable_OfControl then disables both Undo and
        /// Redo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reset()
        {
            for (int i = 0; i < this._SavedWork_Count; i++)
            {
                this._WH_Ori_ALSADEX_FolderInfo_List[i].Clear();
                this._WH_ALSADEX_FolderInfo_List[i].Clear();
            }
            this._Curr_Indicator_Index = 0;
            this._SavedWork_Count = 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Regulate_Enable_OfControl(MainWindow main_window)
        {
            // Worked example with count 3: index 1 enables both buttons, index 2 enables Undo
            // only, and index 0 enables Redo only.
            if (this._Curr_Indicator_Index > 0)
            {
                main_window.btUndo.IsEnabled = true;
            }
            else
            {
                main_window.btUndo.IsEnabled = false;
            }
            if (this._Curr_Indicator_Index < this._SavedWork_Count - 1)
            {
                main_window.btRedo.IsEnabled = true;
                return;
            }
            main_window.btRedo.IsEnabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void First_Create_List()
        {
            // Both arrays have the size set in the constructor.
            for (int i = 0; i < this._WH_ALSADEX_FolderInfo_List.Length; i++)
            {
                this._WH_Ori_ALSADEX_FolderInfo_List[i] = new List<ALSADEX_FolderInfo>();
                this._WH_ALSADEX_FolderInfo_List[i] = new List<ALSADEX_FolderInfo>();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Clear_EveryList_After_CurrWork()
        {
            // When nothing lies past the current index, including the empty state with index -1
            // and count 0, there is nothing to trim.
            if (this._Curr_Indicator_Index == this._SavedWork_Count - 1)
            {
                return;
            }
            // Worked example: count 5 and index 2 clear slots 3 and 4 and set count to 3.
            for (int i = this._Curr_Indicator_Index + 1; i < this._SavedWork_Count; i++)
            {
                this._WH_Ori_ALSADEX_FolderInfo_List[i].Clear();
                this._WH_ALSADEX_FolderInfo_List[i].Clear();
            }
            this._SavedWork_Count = this._Curr_Indicator_Index + 1;
        }
    }
}

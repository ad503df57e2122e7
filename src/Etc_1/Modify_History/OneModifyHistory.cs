namespace FolderRenamer.Etc_1.Modify_History
{
    /// <summary>
    /// 수정이력 한 건
    /// </summary>
    public class OneModifyHistory
    {
        public string _Kind;        // 종류
        public string _Title;       // 제목
        public string _Contents;    // 내용
    }
}

using System.Windows.Input;

/// <summary>
/// 바로가기 Shortcut Key 관련 CombinationKey를 np_ 앞에 한글자 일치해도 한 단어로 표현되지 않아 대신 사용되는 Class
/// </summary>
namespace FolderRenamer.Etc_1.Shortcut_Key
{
    /// <summary>
    /// None being 0 makes it the default for an unset modifier. Each value stands for a single
    /// modifier key, not a combination of flags.
    /// </summary>
    public enum CombinationKey
    {
        None = 0,
        Ctrl = 1,
        Alt = 2,
        Shift = 3,
    }
}

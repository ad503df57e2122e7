using System;

/// <summary>
/// 폴더 및 파일 관리 프로그램의 공통용 Enum, 환경설정 ini 파일에 저장되는 순서이므로 끝에만 추가해야 하고 순서 바꾸어지면 안됨
/// </summary>
namespace FolderRenamer.Data
{    
    /// <summary>
    /// Values are written to the settings ini file as numbers, so new members go only at the end
    /// and existing numbers must not change. Otherwise saved settings load as a different option.
    /// </summary>
    public enum MoveStirngLocation
    {
        StandardChar_Front = 0,     /// 변경방법 : 특정 규칙 문자앞에 (~ 는 {지정문자} 와 같음)
                                    ///  DisplayTexts : ~ 앞에, ~ 전 , ~ 로 시작 , ~ 까지
        StandardChar_Back = 1,      /// 변경방법 : 특정 규칙 문자뒤에 (~ 는 {지정문자} 와 같음)
                                    ///  DisplayTexts : ~ 앞에, ~ 전 , ~ 로 시작 , ~ 까지
    }

    public enum MoveStringKind
    {
        Standard_Digit = 0,         /// 이동구분 : 몇번째 문자
        Standard_Char = 1,          /// 이동구분 : 특정 글자
    }

    public enum NumIncreaseLocation
    {
        First = 0,      /// 위치 : 숫자 증가할 것 중 첫번째쪽
        Last = 1,      /// 위치 : 숫자 증가할 것 중 마지막쪽
    }

    /// <summary>
    /// Selects which input list drives the progress bar: the common folder list, the spreadsheet
    /// pairs, or a text file.
    /// </summary>
    public enum ProgressBarDataSource
    {
        FromCommon = 0,
        FromExcel = 1,
        FromTxt = 2,
    }

    public enum FolderTimeToFoldernameMode
    {
        Creation_DateTime = 0,      /// 폴더 생성 일시
        Modify_DateTime = 1,        /// 폴더 수정 일시
    }

    public enum FolderTimeToFoldernameLocation
    {
        Before = 0,      /// 폴더명 앞쪽
        After = 1,      /// 폴더명 뒤쪽
    }

    /// <summary>
    /// Chooses which side of the separator character is kept; the other side is dropped.
    /// </summary>
    public enum SplitKind
    {
        Ramain_Front = 0,	    /// 구분문자 앞쪽 문자 남김
        Remain_Back = 1,      	/// 구분문자 뒷쪽 문자 남김
    }
}

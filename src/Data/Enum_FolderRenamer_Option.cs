using System;

/// <summary>
/// 폴더 이름 변경에서 메뉴별로 필요한 Enum
/// </summary>
namespace FolderRenamer.Data
{
    /// <summary>
    /// Reverse numbers the items from the last one backward instead of from the first.
    /// </summary>
    public enum StandardCount
    {
        Right = 0, /// 위치 : 순서대로
        Reverse = 1, /// 위치 : 역순으로
    }

    public enum AddNumberKind
    {
        Num_One = 0, /// 어떤 숫자 증가? : 모든 숫자
        Num_Odd = 1, /// 어떤 숫자 증가? : 홀수만
        Num_Even = 2, /// 어떤 숫자 증가? : 짝수만
        /// <summary>
        /// Num_User takes its numbering from a user pattern written in square brackets rather than
        /// a fixed step.
        /// </summary>
        Num_User = 3, /// 어떤 숫자 증가? : ({대괄호} 로 생성)
    }

    public enum AddNumberDigit
    {
        None = 0, /// 숫자 자리수 맞춤 : 맞추지 않음
        Fill_Zero = 1, /// 숫자 자리수 맞춤 : 0 채워서 맞춤
    }

    public enum DigitCountMode
    {
        Auto = 0, /// 자리수구함 : 증가범위에서 00 or 묶음이 있으면 자동으로 자릿수 정함
        /// <summary>
        /// With User, a single width applies to every number. For example, 1, 10 and 100 with width
        /// 3 come out as 001, 010 and 100.
        /// </summary>
        User = 1, /// 자리수구함 : 자리수 직접 정함 (중간에 숫자가 다른 자리수가 있으면../ 예:1 10 100 => 3자리수 결과..
    }

    public enum AddNumberLocation
    {
        NameAfter = 0, /// 숫자 넣을 위치 : 이름끝
        NameBefore = 1, /// 숫자 넣을 위치 : 이름시작
        FolderAfter = 2, /// 숫자 넣을 위치 : 폴더끝
        FolderBefore = 3, /// 숫자 넣을 위치 : 폴더시작
    }

    /// <summary>
    /// The ByPath members compare the full path, so folders with the same name still sort by their
    /// parent folders.
    /// </summary>
    public enum SortKind
    {
        Asc_ByName = 0, /// 정렬기준 : 이름(오름차순)
        Asc_ByPath = 1, /// 정렬기준 : 전체경로(오름차순)
        Dsc_ByName = 2, /// 정렬기준 : 이름(내림차순)
        Dsc_ByPath = 3, /// 정렬기준 : 전체경로(내림차순)
    }

    /// <summary>
    /// DeleteKind has an All member, but RemainKind does not, because keeping every kind would
    /// change nothing.
    /// </summary>
    public enum DeleteKind
    {
        Hangul_Only = 0, /// 삭제대상 선택 : 한글만
        English_Only = 1, /// 삭제대상 선택 : 영문만
        SpecialChar_Only = 2, /// 삭제대상 선택 : 특수문자만
        Number_Only = 3, /// 삭제대상 선택 : 숫자만
        All = 4, /// 삭제대상 선택 : 모두
    }

    public enum RemainKind
    {
        Hangul_Only = 0, /// 남길대상 선택 : 한글만
        English_Only = 1, /// 남길대상 선택 : 영문만
        SpecialChar_Only = 2, /// 남길대상 선택 : 특수문자만
        Number_Only = 3, /// 남길대상 선택 : 숫자만
    }

    public enum ChangeUpperLowerCase
    {
        AllUpper = 0, /// 변경종류 선택 : 모두 대문자
        AllLower = 1, /// 변경종류 선택 : 모두 소문자
        ExchangeUpperLower = 2, /// 변경종류 선택 : 대소문자 서로 변경
        FirstChangeUpper = 3, /// 변경종류 선택 : 첫 문자만 대문자
        Word_FirstChangeUpper = 4, /// 변경종류 선택 : (단어) 각 단어별로 첫 문자만 대문자
        /// <summary>
        /// Unlike Word_FirstChangeUpper, this mode excludes other characters when it splits the
        /// name into words.
        /// </summary>
        Word_FirstChangeUpper_EtcNot = 5, /// 변경종류 선택 : (단어기타) 각 단어별(기타문자 제외)로 첫 문자만 대문자
    }

    public enum SpaceProcess
    {
        Remove_ForeFront = 0, /// 공백제거 선택 : 문자앞쪽
        Remive_AtTheBack = 1, /// 공백제거 선택 : 문자뒤쪽
        Remove_All = 2, /// 공백제거 선택 : 문자전체
    }

    public enum TranslateKind
    {
        To_Korean = 0, /// 번역종류 선택 : 한글로
        To_English = 1, /// 번역종류 선택 : 영어로
    }

    /// <summary>
    /// Modify_RegionFolder limits renaming to a chosen range of folders instead of every listed
    /// folder.
    /// </summary>
    public enum ModifyMode
    {
        Modify_AllFolder = 0, // 이름 바꿀 대상 : 전체 폴더
        Modify_RegionFolder = 1, // 이름 바꿀 대상 : 지정 영역
    }
}

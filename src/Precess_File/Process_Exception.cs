/*
 * Static checks that validate user text before it goes into a folder or file name: whether it
 * parses as an int, contains a character Windows forbids in names, or is a number below 1.
 */
using System;

namespace FolderRenamer.Precess_File
{
  public class Process_Exception
  {
    public const string txtErrorTitle = "경고";
    public const string txtError_2 = "추가할 문자열을 입력하세요!!!";
    public const string txtError_3 = "추가할 문자열에 폴더나 파일명에 사용할 수 없는\n문자 문자열이 포함되어 있음!!!";
    public const string txtError_4 = "기준 문자를 입력하세요!!!";
    public static bool Is_Number(string checking_string)
    {
      int out_result = 0;
      // Only the success flag is returned. For example, "12" and "-3" give true, while "1.5" and
      // "" give false.
      return int.TryParse(checking_string, out out_result);
    }
    // 윈도우에서 사용하지 않는 특수문자
    public static bool Is_SpecialText(string checking_string)
    {
      string[] is_special_text_list = new string[] { "\\", "/", ":", "*", "?", "\"", "<", ">", "|" };

      for (int i = 0; i < is_special_text_list.Length; i++)
      {
        if (checking_string.Contains(is_special_text_list[i]))
        {
          return true;
        }
      }
      return false;
    }
    public static bool Is_Mini_ForOne(string checking_string)
    {
      // Convert.ToInt32 throws FormatException on text such as "a", so check Is_Number first; "0"
      // and "-1" both return true.
      if (Convert.ToInt32(checking_string) < 1)
      {
        return true;
      }
      return false;
    }
  }
}

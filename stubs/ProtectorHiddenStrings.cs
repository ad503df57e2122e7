// Stand-in for the protector's lookup of the program's hidden strings, whose table is not in the
// repository. It decodes nothing: every id gives a placeholder made of the id alone, which is no text
// of the program; the angle brackets keep any path built from it from naming a real folder on Windows.
namespace oeMpmHrWn1deA2Q4c7
{
    public static class rifyIKmecwEd5Aku7U
    {
        public static string iTybVLklrv(int id)
        {
            return "<" + id + ">";
        }
    }
}

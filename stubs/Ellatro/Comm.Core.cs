// Stand-in for the maker's ELLATRO.Comm.Core library: own working code, written from its callers.
namespace ELLATRO.Comm.Core
{
    public static class Utility
    {
        public static byte[] String2ByteArray(string s)
        {
            byte[] bytes = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                bytes[i] = (byte)s[i];
            }
            return bytes;
        }
    }
}

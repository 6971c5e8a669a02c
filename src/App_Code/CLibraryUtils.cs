namespace Welravia.Library.Utils
{
    public static class CLibraryUtils
    {
        /// <summary>
        /// returns the value as a string, or "" for null.
        /// </summary>
        public static string ForceString(object oValue)
        {
            return ForceString(oValue, "");
        }
        /// <summary>
        /// returns the value as a string, or the default for null.
        /// </summary>
        public static string ForceString(object oValue, string sDefault)
        {
            return (oValue == null) ? sDefault : oValue.ToString();
        }
        /// <summary>
        /// returns the value as a whole number, or the default when it is not one.
        /// </summary>
        public static long ForceLng(object oValue, long lDefault)
        {
            long lValue;
            return long.TryParse(ForceString(oValue), out lValue) ? lValue : lDefault;
        }
    }
}

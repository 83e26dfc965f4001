/*
 * Checks, ignoring case, whether a model string starts with TXM34; null gives false.
 */
namespace ELLATRO.SSQuickTuner.AppMain.CommonUI
{
    public static class DriveModelHelper
    {
        public static bool DriveIsTXM34Series(string modelNo)
        {
            return modelNo != null && modelNo.ToUpper().StartsWith("TXM34");
        }
    }
}

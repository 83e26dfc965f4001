/*
 * Forwards SCL commands to the current communication wrapper in AppSettings and adds one helper
 * that cuts a value out of the reply.
 */
namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// 通过当前通讯对象收发 SCL 指令
    /// </summary>
    public static class CommunicationHelper
    {
        public static string ExecuteSCLCommandWithResponse(string command, int timeout)
        {
            return AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(command, timeout);
        }

        public static bool ExecuteSCLCommand(string command, int timeout)
        {
            return AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommand(command, timeout);
        }

        /// <summary>
        /// 返回应答中 prefix（及其后的 '='）之后的内容；应答不含 prefix 时返回空串
        /// </summary>
        public static string ExecuteSCLCommandWithData(string command, string prefix, int timeout)
        {
            string response = ExecuteSCLCommandWithResponse(command, timeout);
            // This finds the first occurrence of the prefix. For example, the reply "SP=1000" with
            // the prefix "SP" returns "1000".
            int index = response.IndexOf(prefix);
            if (index < 0)
            {
                return string.Empty;
            }
            // TrimStart removes every leading '=', not just one, and then the surrounding
            // whitespace is removed.
            return response.Substring(index + prefix.Length).TrimStart('=').Trim();
        }
    }
}

/*
 * Colours a control to show whether its value matches the UI data, only while synchronisation is
 * on.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.BLL.Device
{
    public static class DataSyncHelper
    {
        /// <summary>
        /// 同步时：值与界面数据相同为 okColor，不同为 changedColor；不同步时为 normalColor
        /// </summary>
        public static void SetControlDataSyncColor(Control control, int value, int uiValue, bool dataSyn, Color okColor, Color changedColor, Color normalColor)
        {
            // dataSyn is tested first, so the two values are ignored whenever synchronisation is
            // off.
            if (!dataSyn)
            {
                control.BackColor = normalColor;
            }
            else if (value == uiValue)
            {
                control.BackColor = okColor;
            }
            else
            {
                control.BackColor = changedColor;
            }
        }
    }
}

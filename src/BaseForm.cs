/*
 * Gives each derived form translated text by walking its control tree through the shared
 * LanguageHelper before base.OnLoad raises Load, so derived Load handlers already see that text.
 */
using System;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 窗体基类：载入时按字符串表设置界面文本
    /// </summary>
    public class BaseForm : Form
    {
        protected override void OnLoad(EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
            base.OnLoad(e);
        }
    }
}

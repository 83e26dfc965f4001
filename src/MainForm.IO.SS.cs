using System;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 伺服驱动器 6X3Y、8X4Y、6X2Y SS、8X4Y SS IO 选项

        public void BindInputOption6X2Y_SS_12()
        {
        }

        public void BindInputOption6X2Y_SS_3456()
        {
        }

        public void BindInputOption6X3Y_12()
        {
        }

        public void BindInputOption6X3Y_3478()
        {
        }

        public void BindInputOption8X4Y_12()
        {
        }

        public void BindInputOption8X4Y_345678()
        {
        }

        public void BindInputOption8X4Y_SS_12()
        {
        }

        public void BindInputOption8X4Y_SS_345678()
        {
        }

        public void BindOutputOption6X2Y_SS()
        {
        }

        public void BindOutputOption6X3Y()
        {
        }

        public void BindOutputOption8X4Y()
        {
        }

        public void BindOutputOption8X4Y_SS()
        {
        }

        public bool Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build6X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build8X4YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        protected void DisplayInputOption6X2Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption8X4Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption6X2Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption8X4Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        #endregion
    }
}

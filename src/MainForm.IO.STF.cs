using System;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region STF 步进驱动器 IO 选项

        public void BindInputOption2X1Y_STF_12()
        {
        }

        public void BindInputOption2X2Y_STF4XC_12()
        {
        }

        public void BindInputOption3X1Y_STF_6X_SX_125()
        {
        }

        public void BindInputOption5X2Y_STF_34578()
        {
        }

        public void BindInputOption8X4Y_STF_12()
        {
        }

        public void BindInputOption8X4Y_STF_345678()
        {
        }

        public void BindOutputOption3X1Y_STF_6X_SX()
        {
        }

        public bool Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        protected void DisplayInputOption2X1Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption2X2Y_STF4XC(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption3X1Y_STF_6X_SX(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption8X4Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption2X1Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption2X2Y_STF4XC(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption3X1Y_STF_6X_SX(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption3X2Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption5X2Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption5X3Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption8X4Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        #endregion
    }
}

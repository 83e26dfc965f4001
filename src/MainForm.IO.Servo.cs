using System;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 伺服驱动器 3X1Y、4X2Y、4X2Y CSM、4X3Y、5X3Y IO 选项

        public void BindInputOption3X1Y_12()
        {
        }

        public void BindInputOption3X1Y_3()
        {
        }

        public void BindInputOption4X2Y_12()
        {
        }

        public void BindInputOption4X2Y_34()
        {
        }

        public void BindInputOption4X2Y_CSM_12()
        {
        }

        public void BindInputOption4X2Y_CSM_34()
        {
        }

        public void BindInputOption4X3Y_12()
        {
        }

        public void BindInputOption4X3Y_34()
        {
        }

        public void BindInputOption5X3Y()
        {
        }

        public void BindOutputOption3X1Y()
        {
        }

        public void BindOutputOption4X2Y()
        {
        }

        public void BindOutputOption4X2Y_CSM()
        {
        }

        public void BindOutputOption4X3Y()
        {
        }

        public void BindOutputOption5X3Y()
        {
        }

        public bool Build3X1YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build4X2YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build4X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build5X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        protected void DisplayInputOption3X1Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption4X2Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption4X2Y_CSM(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption5X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption3X1Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption4X2Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption4X2Y_CSM(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption5X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        #endregion
    }
}

using System;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region SSDC、TSMX 驱动器 IO 选项

        public void BindInputOption3X1Y_TSMX08_12()
        {
        }

        public void BindInputOption3X1Y_TSMX08_3()
        {
        }

        public void BindInputOption3X2Y_TSMX08_STD_12()
        {
        }

        public void BindInputOption3X2Y_TSMX08_STD_3()
        {
        }

        public void BindInputOption4X3Y_SSDC_12()
        {
        }

        public void BindInputOption4X3Y_SSDC_34()
        {
        }

        public void BindInputOption8X4Y_SSDCNano_IO_347()
        {
        }

        public void BindInputOption8X4Y_SSDC_12()
        {
        }

        public void BindInputOption8X4Y_SSDC_345678()
        {
        }

        public void BindInputOption8X4Y_SSDC_SimpleIO_12()
        {
        }

        public void BindInputOption8X4Y_SSDC_SimpleIO_345678()
        {
        }

        public void BindInputOption8X4Y_TSMX_12()
        {
        }

        public void BindInputOption8X4Y_TSMX_345678()
        {
        }

        public void BindOutputOption3X1Y_TSMX08()
        {
        }

        public void BindOutputOption3X2Y_TSMX08_STD()
        {
        }

        public void BindOutputOption4X3Y_SSDC()
        {
        }

        public void BindOutputOption8X4Y_SSDC()
        {
        }

        public void BindOutputOption8X4Y_SSDCNano_IO_Y1()
        {
        }

        public void BindOutputOption8X4Y_SSDC_SimpleIO()
        {
        }

        public void BindOutputOption8X4Y_TSMX()
        {
        }

        public bool Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        public bool Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return false;
        }

        protected void DisplayInputOption3X1Y_TSMX08(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption3X2Y_TSMX08_STD(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption4X3Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption8X4Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption8X4Y_SSDCNano_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption8X4Y_SSDC_SimpleIO(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayInputOption8X4Y_TSMX(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption3X1Y_TSMX08(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption3X2Y_TSMX08_STD(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption4X3Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption8X4Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption8X4Y_SSDCNano_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption8X4Y_SSDC_SimpleIO(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        protected void DisplayOutputOption8X4Y_TSMX(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        #endregion
    }
}

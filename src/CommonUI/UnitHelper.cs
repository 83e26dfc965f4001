/*
 * Walks a form's whole control tree and pushes one setting into every velocity or acceleration
 * viewer and editor it finds. Each public method takes a Form and passes it as the root to a
 * private recursive helper. The helper checks the control's type, sets the property, then descends
 * into its child controls. Errors are shown in a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain.CommonUI
{
    public class UnitHelper
    {
        /// <summary>
        /// The same flag sets IsRPS on velocity controls and IsRPSS on acceleration controls, so
        /// one call switches all of them together.
        /// </summary>
        private static void ChangeVelocityUnitMode(Control obj, bool IsRPS)
        {
            try
            {
                if (obj is VelocityViewer)
                {
                    VelocityViewer c = (VelocityViewer)obj;
                    c.IsRPS = IsRPS;
                }
                else if (obj is AccelerationViewer)
                {
                    AccelerationViewer c = (AccelerationViewer)obj;
                    c.IsRPSS = IsRPS;
                }
                else if (obj is VelocityEditor)
                {
                    VelocityEditor c = (VelocityEditor)obj;
                    c.IsRPS = IsRPS;
                }
                else if (obj is AccelerationEditor)
                {
                    AccelerationEditor c = (AccelerationEditor)obj;
                    c.IsRPSS = IsRPS;
                }

                // Children are visited after the control itself, depth-first, so a matched
                // control's nested controls are still reached.
                foreach (Control subCtrl in obj.Controls)//遍历控件
                {
                    ChangeVelocityUnitMode(subCtrl, IsRPS);
                }
            }
            catch (Exception ex)
            {
                // The catch sits inside each recursion level, so a failure skips only the
                // remaining children of that control; its siblings are still handled by the
                // parent's loop.
                MessageBox.Show(ex.Message);
            }
        }

        private static void SetControlMaxVelocity(Control obj, double MaxValue)
        {
            try
            {
                if (obj is VelocityEditor)
                {
                    VelocityEditor c = (VelocityEditor)obj;
                    // Only editors get a limit; VelocityViewer controls are left unchanged.
                    c.Maximum = MaxValue;
                }
                foreach (Control subCtrl in obj.Controls)//遍历控件
                {
                    SetControlMaxVelocity(subCtrl, MaxValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private static void SetControlMaxAccel(Control obj, double MaxValue)
        {
            try
            {
                if (obj is AccelerationEditor)
                {
                    AccelerationEditor c = (AccelerationEditor)obj;
                    // Only AccelerationEditor is limited; AccelerationViewer is left unchanged.
                    c.Maximum = MaxValue;
                }
                foreach (Control subCtrl in obj.Controls)//遍历控件
                {
                    SetControlMaxAccel(subCtrl, MaxValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }



        public static void SetMaxVelocity(Form form, double value)
        {
            // A Form is a Control, so it serves directly as the root of the walk.
            SetControlMaxVelocity(form, value);
        }

        public static void SetMaxAccel(Form form, double value)
        {
            SetControlMaxAccel(form, value);
        }

        public static void SetVelocityAccelDecelUnitMode(Form form, bool rpsMode)
        {
            ChangeVelocityUnitMode(form, rpsMode);
        }
    }
}

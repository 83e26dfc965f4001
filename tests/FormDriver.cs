/*
 * Opens the program's MainForm for a test after resetting the connection flag, selected model and
 * heartbeat switch, and closes it on Dispose. Field and Call reach its non-public fields and
 * methods by name. Parallel runs are turned off for the assembly because every test shares static
 * AppState and AppSettings.
 */
using System;
using System.Reflection;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SSQuickTuner.Tests
{
    /// <summary>
    /// Opens the program's main window and reaches its non-public members by name.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly MainForm Form;

        public FormDriver() : this(null)
        {
        }

        /// <summary>Wraps the given window, or opens a new one.</summary>
        public FormDriver(MainForm form)
        {
            AppState.DriveIsConnected = false;
            AppSettings.CurrentSelectedDriveModelInfo = null;
            AppSettings.HeartBeatOff = false;
            Form = form ?? new MainForm();
            Form.Show();
        }

        public T Field<T>(string name)
        {
            // An unknown name gives a null FieldInfo and so a NullReferenceException; a wrong T
            // fails the cast.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                // The wrapper exception from Invoke is replaced by the exception the called method
                // threw, so tests can assert on it.
                throw ex.InnerException;
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            AppState.DriveIsConnected = false;
        }
    }
}

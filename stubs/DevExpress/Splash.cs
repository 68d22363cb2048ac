// Stand-in for DevExpress (not the vendor's code): the wait form and the splash screen manager
// that Loader uses, built on plain Windows Forms. Only members the project calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of a wait form: a small borderless window that shows a caption and a description.</summary>
    public class WaitForm : System.Windows.Forms.Form
    {
        public WaitForm() { TopMost = true; }

        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    /// <summary>
    /// Shows one wait form at a time, modelessly, on the calling (UI) thread. Default is the manager
    /// of the last ShowForm; after CloseForm it stays, with IsSplashFormVisible false.
    /// </summary>
    public class SplashScreenManager : Component
    {
        System.Windows.Forms.Form form;

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Type formType)
        {
            Default?.Close();
            var manager = new SplashScreenManager();
            manager.form = (System.Windows.Forms.Form)Activator.CreateInstance(formType);
            Default = manager;
            manager.form.Show();
            manager.form.Refresh();
        }

        public static void CloseForm() => Default?.Close();

        public void SetWaitFormCaption(string caption) => OnForm(f => f.SetCaption(caption));

        public void SetWaitFormDescription(string description) => OnForm(f => f.SetDescription(description));

        void OnForm(Action<WaitForm> action)
        {
            if (!(form is WaitForm wait) || wait.IsDisposed) return;
            action(wait);
            wait.Refresh();
        }

        void Close()
        {
            form?.Dispose();
            form = null;
        }
    }
}

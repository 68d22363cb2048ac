// The wait form that Loader shows through SplashScreenManager: a caption and a description
// under it, set by SetWaitFormCaption and SetWaitFormDescription.
using System;

namespace LanlaLin
{
    public partial class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            lblCaption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            lblDescription.Text = description;
        }
    }
}

// Stand-in for DevExpress (not the vendor's code): the editors, panel and button that the
// project's forms use, built on plain Windows Forms controls. Only members the project calls.
// No type here may share a name with System.Windows.Forms, System.Drawing or System.ComponentModel:
// the forms use those namespaces side by side with DevExpress.XtraEditors.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A look set on a control; Font counts once Options.UseFont is true.</summary>
    public class AppearanceObject
    {
        Font font;

        public AppearanceObject() { Options = new AppearanceOptions(this); }

        public AppearanceOptions Options { get; }

        public Font Font
        {
            get => font;
            set { font = value; OnChanged(); }
        }

        /// <summary>Raised when Font or an option changes; the owning control applies the look.</summary>
        public event EventHandler Changed;

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal void ApplyTo(Control control)
        {
            if (Options.UseFont && font != null) control.Font = font;
        }
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useFont;

        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }

        public bool UseFont
        {
            get => useFont;
            set { useFont = value; owner.OnChanged(); }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;

    /// <summary>The settings of a TextEdit (its Properties).</summary>
    public class RepositoryItemTextEdit : Component, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        /// <summary>The edited value; here the text (null reads back as "").</summary>
        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? "";
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

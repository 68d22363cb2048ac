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
    /// <summary>A look set on a control: its Font is the control's (the designers set UseFont with it).</summary>
    public class AppearanceObject
    {
        readonly Control owner;

        internal AppearanceObject(Control owner) { this.owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font Font
        {
            get => owner.Font;
            set => owner.Font = value;
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;

    /// <summary>The settings of a TextEdit (its Properties).</summary>
    public class RepositoryItemTextEdit : Component, ISupportInitialize
    {
        internal RepositoryItemTextEdit(Control owner) { Appearance = new AppearanceObject(owner); }

        public AppearanceObject Appearance { get; }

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
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; }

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
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }
    }
}

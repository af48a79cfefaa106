// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors, with the few
// DevExpress.Utils and DevExpress.Data types they use), built on System.Windows.Forms controls.
// It holds only the types and members this program calls; it is plain code of its own, not
// DevExpress code.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Near, Center, Far }

    /// <summary>
    /// How an editor's value is turned into text (DisplayFormat, EditFormat).
    /// </summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly Action changed;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;

        internal TextOptions(Action changed)
        {
            this.changed = changed;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; changed(); }
        }

        public VertAlignment VAlignment
        {
            get { return vAlignment; }
            set { vAlignment = value; changed(); }
        }
    }

    /// <summary>
    /// Font, colours and text alignment of a control. Every change raises Changed, and the
    /// owning control copies the values onto itself.
    /// </summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(OnChanged);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Font Font
        {
            get { return font; }
            set { font = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        internal HorizontalAlignment TextBoxAlignment
        {
            get
            {
                switch (TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: return HorizontalAlignment.Center;
                    case HorzAlignment.Far: return HorizontalAlignment.Right;
                    default: return HorizontalAlignment.Left;
                }
            }
        }

        internal ContentAlignment LabelAlignment
        {
            get
            {
                // ContentAlignment is a bit set: 1, 2, 4 are Left, Center, Right on the top row,
                // and each row below is the same three bits shifted left by 4.
                int column = TextOptions.HAlignment == HorzAlignment.Center ? 2
                    : TextOptions.HAlignment == HorzAlignment.Far ? 4 : 1;
                int row = TextOptions.VAlignment == VertAlignment.Center ? 1
                    : TextOptions.VAlignment == VertAlignment.Far ? 2 : 0;
                return (ContentAlignment)(column << (4 * row));
            }
        }

        internal void ApplyTo(Control control)
        {
            if (font != null)
            {
                control.Font = font;
            }
            if (!foreColor.IsEmpty)
            {
                control.ForeColor = foreColor;
            }
            if (!backColor.IsEmpty)
            {
                control.BackColor = backColor;
            }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Data.Mask
{
    /// <summary>
    /// Marker type only: MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager)) makes a
    /// TextEdit hold decimals.
    /// </summary>
    public class NumericMaskManager { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, object value)
        {
            values[name] = value;
        }

        internal object Get(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : null;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum LabelAutoSizeMode { Default, None }

    /// <summary>
    /// Kept in Properties.Buttons; the stand-in editors draw no buttons.
    /// </summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Data.Mask;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    /// <summary>
    /// The settings object behind an editor's Properties.
    /// </summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public bool ValidateOnEnterKey { get; set; }

        /// <summary>
        /// Raised by the editor when it validates, with the editor as sender.
        /// </summary>
        public event CancelEventHandler Validating;

        /// <summary>
        /// Raised by EndInit, so the editor re-shows a value set before its formats.
        /// </summary>
        internal event EventHandler Changed;

        internal bool IsNumeric
        {
            get
            {
                return Mask.MaskType == MaskType.Numeric
                    || Equals(MaskSettings.Get("MaskManagerType"), typeof(NumericMaskManager));
            }
        }

        internal void RaiseValidating(object editor, CancelEventArgs e)
        {
            Validating?.Invoke(editor, e);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new RepositoryItemTextEdit();
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// A TextBox holding a typed value in EditValue. Code that sets EditValue sees it shown with
    /// the display format; typing parses the text back into EditValue. Both raise
    /// EditValueChanged when the value changes.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool showingValue;

        public TextEdit()
            : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            properties.Appearance.Changed += (sender, e) => ApplyAppearance();
            properties.Changed += (sender, e) => ShowValue();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object old = editValue;
                editValue = value;
                ShowValue();
                if (!Equals(old, value))
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Turns typed text into the value this editor holds.
        /// </summary>
        protected virtual object ParseText(string text)
        {
            return Properties.IsNumeric ? ParseDecimal(text) : text;
        }

        protected static object ParseDecimal(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)
                ? (object)value : null;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showingValue)
            {
                object old = editValue;
                editValue = ParseText(Text);
                if (!Equals(old, editValue))
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel)
            {
                Properties.RaiseValidating(this, e);
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            ShowValue();
            base.OnValidated(e);
        }

        private void ShowValue()
        {
            showingValue = true;
            try
            {
                Text = FormatValue(editValue);
            }
            finally
            {
                showingValue = false;
            }
        }

        private string FormatValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            IFormattable formattable = value as IFormattable;
            if (formattable == null)
            {
                return value.ToString();
            }
            string format = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(format) && Properties.Mask.UseMaskAsDisplayFormat)
            {
                format = Properties.Mask.EditMask;
            }
            if (string.IsNullOrEmpty(format) && value is DateTime)
            {
                format = "d";
            }
            return formattable.ToString(string.IsNullOrEmpty(format) ? null : format, CultureInfo.CurrentCulture);
        }

        private void ApplyAppearance()
        {
            Properties.Appearance.ApplyTo(this);
            TextAlign = Properties.Appearance.TextBoxAlignment;
        }
    }

    /// <summary>
    /// Numeric editor: always holds a decimal (or null). No calculator pop-up.
    /// </summary>
    public class CalcEdit : TextEdit
    {
        protected override object ParseText(string text)
        {
            return ParseDecimal(text);
        }
    }

    /// <summary>
    /// Date editor: holds a DateTime (or null), shown as the current culture's short date.
    /// No calendar pop-up.
    /// </summary>
    public class DateEdit : TextEdit
    {
        public DateEdit()
            : base(new RepositoryItemDateEdit()) { }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public DateTime DateTime
        {
            get { return EditValue is System.DateTime ? (System.DateTime)EditValue : System.DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            System.DateTime value;
            return System.DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
                ? (object)value : null;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) =>
            {
                Appearance.ApplyTo(this);
                TextAlign = Appearance.LabelAlignment;
            };
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// None keeps the size given to the label instead of fitting it to the text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }

    public class PanelControl : Panel
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; }
    }

    /// <summary>
    /// A GroupBox; its Text is the group caption.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

// Stand-in for the DevExpress editors, utilities, look-and-feel and skins, which no registry serves.
// Only the types and members that the project's files call, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public interface IDataDictionary
    {
        string GetDataSourceDisplayName();
        string GetObjectDisplayName(string dataMember);
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>Colours and font of a control; a set value goes straight to the control.</summary>
    public class AppearanceObject
    {
        private readonly Control _owner;
        private Font _font;
        public AppearanceObject(Control owner) { _owner = owner; }
        /// <summary>
        /// A set colour or font reaches the control whether or not the matching Options flag is on,
        /// whereas DevExpress applies an appearance value only while its Use option is set.
        /// </summary>
        public Color BackColor { get { return _owner.BackColor; } set { _owner.BackColor = value; } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return _owner.ForeColor; } set { _owner.ForeColor = value; } }
        public Font Font { get { return _font ?? _owner.Font; } set { _font = value; _owner.Font = value; } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>Images of an ImageCollection, stored in resources as one PNG strip of square images.</summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (!(value is byte[] bytes)) return base.ConvertFrom(context, culture, value);
            ImageCollectionStreamer streamer = new ImageCollectionStreamer();
            using (Bitmap strip = new Bitmap(new MemoryStream(bytes)))
            {
                int size = strip.Height;
                for (int x = 0; x + size <= strip.Width; x += size)
                    streamer.Images.Add(strip.Clone(new Rectangle(x, 0, size, size), PixelFormat.Format32bppArgb));
            }
            return streamer;
        }
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name)
        {
            if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
            _keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream
        {
            get { ImageCollectionStreamer s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public event EventHandler StyleChanged;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; private set; } = "Blue";
        public string ActiveSkinName { get { return SkinName; } }

        /// <summary>Applies a skin by name; an unknown or empty name keeps the current one.</summary>
        public void SetSkinStyle(string skinName)
        {
            if (string.IsNullOrEmpty(skinName) || !DevExpress.Skins.SkinManager.Names.Contains(skinName)) return;
            SkinName = skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Background colour of the active skin.</summary>
        public Color BackColor { get { return DevExpress.Skins.SkinManager.GetColor(SkinName); } }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public DefaultLookAndFeelSettings LookAndFeel { get; } = new DefaultLookAndFeelSettings();
    }

    public class DefaultLookAndFeelSettings
    {
        public string SkinName { get { return UserLookAndFeel.Default.SkinName; } set { UserLookAndFeel.Default.SetSkinStyle(value); } }
    }
}

namespace DevExpress.Skins
{
    /// <summary>The skins: named colour schemes.</summary>
    public static class SkinManager
    {
        public static readonly List<string> Names = new List<string> {
            "DevExpress Style", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue",
            "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink",
            "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Coffee", "Liquid Sky", "London Liquid Sky",
            "Glass Oceans", "Stardust", "Xmas (Blue)", "Valentine", "McSkin", "Summer", "Pumpkin", "Dark Side",
            "Springtime", "Darkroom", "Foggy", "High Contrast", "Seven", "Seven Classic", "Sharp", "Sharp Plus",
            "Whiteprint", "Blueprint", "DevExpress Dark Style", "VS2010" };

        /// <summary>A light colour made from the skin's name, so each skin looks different.</summary>
        public static Color GetColor(string name)
        {
            int h = 0;
            foreach (char c in name ?? "") h = h * 31 + c;
            h &= 0x7fffffff;
            return Color.FromArgb(180 + h % 76, 180 + (h / 76) % 76, 180 + (h / 5776) % 76);
        }
    }

    public static class SkinCollectionHelper
    {
        private static DevExpress.Utils.ImageCollection Icons(int size)
        {
            DevExpress.Utils.ImageCollection c = new DevExpress.Utils.ImageCollection();
            foreach (string name in SkinManager.Names)
            {
                Bitmap b = new Bitmap(size, size);
                using (Graphics g = Graphics.FromImage(b)) g.Clear(SkinManager.GetColor(name));
                c.Images.Add(b);
            }
            return c;
        }
        public static DevExpress.Utils.ImageCollection SkinIconsLarge { get; } = Icons(32);
        public static DevExpress.Utils.ImageCollection SkinIconsSmall { get; } = Icons(16);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class ControlLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    /// <summary>A form that takes the colour of the active skin.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            BackColor = UserLookAndFeel.Default.BackColor;
            UserLookAndFeel.Default.StyleChanged += OnSkinChanged;
        }

        private void OnSkinChanged(object sender, EventArgs e) { BackColor = UserLookAndFeel.Default.BackColor; }

        protected override void Dispose(bool disposing)
        {
            UserLookAndFeel.Default.StyleChanged -= OnSkinChanged;
            base.Dispose(disposing);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public ControlLookAndFeel LookAndFeel { get; } = new ControlLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemProperties : ISupportInitialize
    {
        public RepositoryItemProperties(Control owner) { Appearance = new AppearanceObject(owner); }
        public AppearanceObject Appearance { get; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Image ErrorImage { get; set; }
        public Image InitialImage { get; set; }
        public bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new RepositoryItemProperties(this); SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItemProperties Properties { get; }
        public object EditValue { get { return Image; } set { Image = value as Image; } }
    }

    /// <summary>A one-line text editor; EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        /// <summary>
        /// Properties.ReadOnly has no effect on this editor, unlike DevExpress, where it stops user
        /// input.
        /// </summary>
        public TextEdit() { Properties = new RepositoryItemProperties(this); }
        public RepositoryItemProperties Properties { get; }
        public virtual object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
        protected override void OnCreateControl()
        {
            // Properties.ReadOnly is copied only when the control is created, so later changes do
            // nothing, unlike DevExpress, where the property applies at once.
            ReadOnly = Properties.ReadOnly;
            base.OnCreateControl();
        }
    }

    /// <summary>A date editor; EditValue is the chosen date.</summary>
    public class DateEdit : DateTimePicker
    {
        /// <summary>
        /// Setting null gives DateTime.MinValue through Convert.ToDateTime, which DateTimePicker
        /// rejects as below its MinDate. DevExpress's DateEdit instead takes null as an empty date.
        /// </summary>
        public object EditValue { get { return Value; } set { Value = Convert.ToDateTime(value); } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemProgressBar : RepositoryItem { }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public int LargeChange { get; set; }
        public int Maximum { get; set; }
        public int Minimum { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
        public bool UseParentBackground { get; set; }
        public DevExpress.Utils.VertAlignment Alignment { get; set; }
        public bool AllowFocused { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public abstract class ValidationRule
    {
        protected ValidationRule() { }
        protected ValidationRule(string name) { ErrorText = name; }
        public string ErrorText { get; set; } = "Invalid value";
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Runs each control's rule on its EditValue (or Text) and marks the failures.</summary>
    public class DXValidationProvider : Component
    {
        private readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider _errors = new ErrorProvider();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRule rule) { _rules[control] = rule; }

        public string GetError(Control control) { return _errors.GetError(control); }

        public bool Validate()
        {
            bool valid = true;
            foreach (KeyValuePair<Control, ValidationRule> pair in _rules)
            {
                object value = pair.Key.GetType().GetProperty("EditValue")?.GetValue(pair.Key) ?? pair.Key.Text;
                bool ok = pair.Value.Validate(pair.Key, value);
                _errors.SetError(pair.Key, ok ? "" : pair.Value.ErrorText);
                valid &= ok;
            }
            return valid;
        }
    }
}

// Stand-in for the DevExpress control library, which can't be had here (see README.md).
// Shared enums, appearance objects and the XtraBars components; styling only, no effect.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum EditorShowMode { Default, Click }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and text options; only a few owners read them.</summary>
    public class AppearanceObject
    {
        internal Action Changed;
        Font font;
        Color foreColor;
        public AppearanceObject() { TextOptions = new TextOptions { Changed = () => Changed?.Invoke() }; }
        public Font Font { get { return font; } set { font = value; Changed?.Invoke(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(); } }
        public Color BackColor { get; set; }
        public TextOptions TextOptions { get; private set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>A display format: a .NET format string, plain ("n2") or composite ("{0:###}").</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try
            {
                return FormatString.Contains("{0") ? string.Format(FormatString, value)
                     : value is IFormattable f ? f.ToString(FormatString, null) : value.ToString();
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Count, Max }
}

namespace DevExpress.XtraBars
{
    /// <summary>Plain component: the screens only create and initialise it.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Plain component: the screens only create and initialise it.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

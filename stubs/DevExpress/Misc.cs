// A small stand-in for DevExpress (not available here): shared utility types
// (appearances, formats, default booleans) and the transition manager, which does nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        private FormatType formatType = FormatType.None;
        private string formatString = string.Empty;

        public event EventHandler Changed;

        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Formats a value: FormatString is used either as a composite format
        /// ("{0:...}") or as the value's own format string.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (formatType == FormatType.None || string.IsNullOrEmpty(formatString))
                return Convert.ToString(value);
            try
            {
                if (formatString.Contains("{0"))
                    return string.Format(formatString, value);
                var formattable = value as IFormattable;
                if (formattable != null)
                    return formattable.ToString(formatString, null);
            }
            catch (FormatException)
            {
            }
            return Convert.ToString(value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>
    /// Setting BackColor, ForeColor or Font here only stores the value and raises Changed. The
    /// matching Options flag (UseBackColor, UseForeColor or UseFont) stays as it was. In
    /// DevExpress, assigning one of these properties also turns its flag on.
    /// </summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}

namespace DevExpress.Data.Utils
{
    public enum EasingMode { EaseIn, EaseOut, EaseInOut }
}

namespace DevExpress.Utils.Animation
{
    public class WaitingIndicatorProperties
    {
        public string Caption { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public int AnimationElementCount { get; set; }
    }

    public abstract class BaseTransition
    {
    }

    public class PushFadeTransition : BaseTransition
    {
    }

    /// <summary>Settings of one animated transition. Nothing is animated.</summary>
    public class Transition
    {
        public Control Control { get; set; }
        public BaseTransition TransitionType { get; set; }
        public DevExpress.Data.Utils.EasingMode EasingMode { get; set; }
        public DefaultBoolean ShowWaitingIndicator { get; set; } = DefaultBoolean.Default;
        public WaitingIndicatorProperties WaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties BarWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties LineWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties RingWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
    }

    /// <summary>Holds transitions; it never animates anything.</summary>
    public class TransitionManager : Component
    {
        public TransitionManager()
        {
        }

        public TransitionManager(IContainer container)
        {
            container?.Add(this);
        }

        public int FrameInterval { get; set; }
        public bool ShowWaitingIndicator { get; set; }
        public List<Transition> Transitions { get; } = new List<Transition>();
    }
}

/*
 * Shows a status LED as a single radio button whose checked colour is the LED colour and whose
 * text is the status line. Named colours from LedColors are turned into RJ palette colours by
 * GetLedColor and applied through LedColor. HeaderText and MessageText are stored separately and
 * merged into the button text on each change. The inner button's click and hover events are raised
 * again on this control, so handlers get the control itself as sender.
 */
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.Settings;
using RJCodeUI_M1.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace EvlaRo._2._5.ControlliAusiliari
{
    public partial class ucLed : UserControl
    {
        private string headerText = "";
        private string messageText = "";

        /// <summary>
        /// Each alias shares the value of its target, so the switch in GetLedColor maps
        /// GREEN_LIGHT, Blue and Gray exactly like GREEN, BLUE and GREY.
        /// </summary>
        public enum LedColors
        {
            GREY,
            GREEN,
            GREEN_DARK,
            ORANGE,
            RED,
            BLUE,
            BLUE_DARK,
            VIOLET,
            PINK,
            YELLOW,

            GREEN_LIGHT = GREEN,
            Blue = BLUE,
            Gray = GREY
        }

        /// <summary>
        /// These hide the inherited events of the same name and are raised only from the inner
        /// radio button's handlers below.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Click;
        [Browsable(true)]
        public event EventHandler DoubleClick;
        [Browsable(true)]
        public event EventHandler MouseEnter;
        [Browsable(true)]
        public event EventHandler MouseLeave;

        public ucLed()
        {
            InitializeComponent();

            // SetStyle is protected, so it is reached by reflection to turn on the standard click
            // and double-click styles on the inner button; if the method is not found the step is
            // skipped and DoubleClick may not fire.
            MethodInfo mi = typeof(RadioButton).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic);
            if (mi != null)
            {
                mi.Invoke(radioButtonLed, new object[] { ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true });
            }

            radioButtonLed.Click += new EventHandler(rb_Click);
            radioButtonLed.DoubleClick += new EventHandler(rb_DoubleClick);
            radioButtonLed.MouseEnter += new EventHandler(rb_MouseEnter);
            radioButtonLed.MouseLeave += new EventHandler(rb_MouseLeave);
        }

        /// <summary>
        /// The colour lives only in the inner button, which the designer leaves checked, so the
        /// checked colour is the one drawn.
        /// </summary>
        public Color LedColor
        {
            get => radioButtonLed.CheckedColor;
            set
            {
                radioButtonLed.CheckedColor = value;
                Invalidate();
            }
        }

        public string HeaderText
        {
            get => headerText;
            set
            {
                headerText = value;
                setRadioButtonText();
            }
        }

        public string MessageText
        {
            get => messageText;
            set
            {
                messageText = value;
                setRadioButtonText();
            }
        }

        /// <summary>
        /// Re-raises with this control as sender, not the inner button.
        /// </summary>
        private void rb_Click(object sender, EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        private void rb_DoubleClick(object sender, EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        private void rb_MouseEnter(object sender, EventArgs e)
        {
            MouseEnter?.Invoke(this, e);
        }

        private void rb_MouseLeave(object sender, EventArgs e)
        {
            MouseLeave?.Invoke(this, e);
        }

        /// <summary>
        /// Values outside the enum, such as (LedColors)42, fall to the default and give white.
        /// </summary>
        public static Color GetLedColor(LedColors color)
        {
            switch (color)
            {
                case LedColors.GREY:
                    return RJColors.Deactive;
                case LedColors.GREEN:
                    return RJColors.Confirm;
                case LedColors.GREEN_DARK:
                    return RJColors.Forest;
                case LedColors.ORANGE:
                    return RJColors.FireOpal;
                case LedColors.RED:
                    return RJColors.Delete;
                case LedColors.BLUE:
                    return RJColors.Sky;
                case LedColors.BLUE_DARK:
                    return ColorEditor.Darken(RJColors.Sky, 10);
                case LedColors.VIOLET:
                    return RJColors.Petunia;
                case LedColors.PINK:
                    return RJColors.Axolotl;
                case LedColors.YELLOW:
                    return RJColors.Yellow;
                default:
                    return Color.White;
            }
        }

        /// <summary>
        /// Header "Pump" and message "Off" give "Pump: Off"; with one part empty only the other is
        /// shown, and with both empty the text becomes the message value.
        /// </summary>
        private void setRadioButtonText()
        {
            if (string.IsNullOrEmpty(headerText))
            {
                radioButtonLed.Text = messageText;
            }
            else if (string.IsNullOrEmpty(messageText))
            {
                radioButtonLed.Text = headerText;
            }
            else
            {
                radioButtonLed.Text = headerText + ": " + messageText;
            }

            Invalidate();
        }

        public void SetColor(LedColors color)
        {
            LedColor = GetLedColor(color);
        }

        public void SetHeaderText(string label)
        {
            HeaderText = label;
        }

        public void SetMessageText(string message)
        {
            MessageText = message;
        }

        /// <summary>
        /// The header text is left unchanged; passing enabled false disables only the inner button,
        /// not this control.
        /// </summary>
        public void SetColorAndMessage(LedColors color, string message, bool enabled = true)
        {
            SetColor(color);
            SetMessageText(message);
            radioButtonLed.Enabled = enabled;
        }
    }
}

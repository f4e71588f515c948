using System;
using System.Drawing;
using System.Windows.Forms;

namespace VALTEVIK.FileSystemGen
{
    /// <summary>
    /// The log panel of the main window, or the console in command-line mode.
    /// </summary>
    public static class Log
    {
        public enum Type
        {
            Normal,
            Fine,
            Warning,
            Error,
        }

        private static RichTextBox _TextBox;

        /// <summary>
        /// Null sends the log to the console.
        /// </summary>
        public static void SetTextBox(RichTextBox textBox)
        {
            _TextBox = textBox;
        }

        public static bool ToConsole
        {
            get { return _TextBox == null; }
        }

        /// <summary>
        /// With showMessageBox the text is also shown in a dialog, but never in console mode, where
        /// no dialog may stop a command-line run.
        /// </summary>
        public static void Add(Type type, string text, bool showMessageBox = false)
        {
            if (ToConsole)
            {
                Console.WriteLine(text);
                return;
            }

            _TextBox.SelectionStart = _TextBox.TextLength;
            _TextBox.SelectionColor = GetColor(type);
            _TextBox.AppendText(text + "\n");
            _TextBox.ScrollToCaret();

            if (showMessageBox)
            {
                MessageBox.Show(text, type.ToString(), MessageBoxButtons.OK,
                    type == Type.Error ? MessageBoxIcon.Error : (type == Type.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information));
            }
        }

        private static Color GetColor(Type type)
        {
            switch (type)
            {
                case Type.Fine:
                    return Color.Green;
                case Type.Warning:
                    return Color.DarkOrange;
                case Type.Error:
                    return Color.Red;
                default:
                    return Color.Black;
            }
        }
    }
}

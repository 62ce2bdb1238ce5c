using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sheet
{
    /// <summary>
    /// The editor. A document holds its main text and, after the split string, its notes (the
    /// "repository"); one of the two is shown at a time.
    /// </summary>
    public class RichTextBoxExt : RichTextBox
    {
        public Form1 refForm1;
        public string fileHolder;
        public bool textChanged;
        public bool notesOn;
        public string mainText = "";
        public string notesText = "";
        public SoundPlayer beepSound = new SoundPlayer(Properties.Resources.beep_sound);

        // Set while the editor itself replaces or recolours the text, which is no edit.
        private bool loading;

        private static readonly Regex wordRegex = new Regex(@"[\p{L}\p{N}]+(['’-][\p{L}\p{N}]+)*", RegexOptions.Compiled);
        private static readonly Regex headingRegex = new Regex(@"^#.*$", RegexOptions.Multiline | RegexOptions.Compiled);

        public event EventHandler<ExtendedCommandEventArgs> ExtendedCommandExecuted;
        public event EventHandler<BeforeOpenEventArgs> BeforeOpenExecuted;
        public event EventHandler<BeforeSaveEventArgs> BeforeSaveExecuted;

        public class ExtendedCommandEventArgs : EventArgs
        {
            // The key pressed with Ctrl+Shift, e.g. "K" or "D1".
            public string command;

            public ExtendedCommandEventArgs(string command)
            {
                this.command = command;
            }
        }

        public class BeforeOpenEventArgs : EventArgs
        {
            public string path;

            public BeforeOpenEventArgs(string path)
            {
                this.path = path;
            }
        }

        public class BeforeSaveEventArgs : EventArgs
        {
            public string path;

            public BeforeSaveEventArgs(string path)
            {
                this.path = path;
            }
        }

        /// <summary>
        /// How far the text is scrolled, in pixels. Mono keeps the offsets in the editor's own
        /// scroll bars, which are there even when they are not shown.
        /// </summary>
        public Point ScrollPos
        {
            get { return new Point(ScrollBarOf("hscroll").Value, ScrollBarOf("vscroll").Value); }
            set
            {
                ScrollTo(ScrollBarOf("hscroll"), value.X);
                ScrollTo(ScrollBarOf("vscroll"), value.Y);
            }
        }

        private ScrollBar ScrollBarOf(string name)
        {
            return (ScrollBar)typeof(TextBoxBase).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
        }

        // As far as the last page at the most.
        private static void ScrollTo(ScrollBar bar, int value)
        {
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum - bar.LargeChange + 1, value));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!loading)
                textChanged = true;
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+Shift with a letter or digit is an extended command for plugins.
            bool letterOrDigit = (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9);
            if (e.Control && e.Shift && !e.Alt && letterOrDigit)
            {
                e.Handled = e.SuppressKeyPress = true;
                if (ExtendedCommandExecuted != null)
                    ExtendedCommandExecuted(this, new ExtendedCommandEventArgs(e.KeyCode.ToString()));
                return;
            }
            base.OnKeyDown(e);
        }

        public string PrepareForSave()
        {
            string main = notesOn ? mainText : Text;
            string notes = notesOn ? Text : notesText;
            return notes.Length > 0 ? main + Properties.Settings.Default._splitString + notes : main;
        }

        /// <summary>
        /// {main text, notes}; only the main text when there is no split string.
        /// </summary>
        public string[] DelimitString(string text)
        {
            return text.Split(new string[] { Properties.Settings.Default._splitString }, 2, StringSplitOptions.None);
        }

        public bool CheckForNotes(string text)
        {
            return text.Contains(Properties.Settings.Default._splitString);
        }

        public void ToggleNotes()
        {
            string shown = Text;
            SetShownText(notesOn ? mainText : notesText);
            if (notesOn) notesText = shown; else mainText = shown;
            notesOn = !notesOn;
        }

        public void OpenRecentFile(string path)
        {
            if (BeforeOpenExecuted != null)
                BeforeOpenExecuted(this, new BeforeOpenEventArgs(path));

            string[] parts = DelimitString(File.ReadAllText(path, Encoding.UTF8));
            notesOn = false;
            notesText = parts.Length > 1 ? parts[1] : "";
            SetShownText(parts[0]);
            fileHolder = path;
            textChanged = false;
            ShowFileName();
        }

        public void GeneralSave(string path)
        {
            if (BeforeSaveExecuted != null)
                BeforeSaveExecuted(this, new BeforeSaveEventArgs(path));

            File.WriteAllText(path, PrepareForSave());
            fileHolder = path;
            textChanged = false;
            ShowFileName();
        }

        public void DocNew()
        {
            notesOn = false;
            mainText = notesText = "";
            SetShownText("");
            fileHolder = null;
            textChanged = false;
            refForm1.customFileName = null;
            ShowFileName();
        }

        private void SetShownText(string text)
        {
            loading = true;
            Text = text;
            loading = false;
            UpdateWholeText(0, 0);
            Select(0, 0);
        }

        private void ShowFileName()
        {
            refForm1.__SetFileName();
            refForm1.SetFileNameInControllBox();
        }

        /// <summary>
        /// "start/end" of the paragraph that holds pos; with select, the paragraph is selected.
        /// </summary>
        public string GetParagraphUnderCaret(int pos, bool select)
        {
            string text = Text;
            int start = pos > 0 ? text.LastIndexOf('\n', pos - 1) + 1 : 0;
            int end = text.IndexOf('\n', pos);
            if (end < 0)
                end = text.Length;
            if (select)
                Select(start, end - start);
            return start + "/" + end;
        }

        public string GetWordUnderCaret()
        {
            int[] word = GetWordUnderCaretStartEnd();
            return Text.Substring(word[0], word[1] - word[0]);
        }

        /// <summary>
        /// {start, end} of the word that the caret is in or touches; {caret, caret} when none.
        /// </summary>
        public int[] GetWordUnderCaretStartEnd()
        {
            int pos = SelectionStart;
            foreach (Match m in wordRegex.Matches(Text))
            {
                if (m.Index <= pos && pos <= m.Index + m.Length)
                    return new int[] { m.Index, m.Index + m.Length };
            }
            return new int[] { pos, pos };
        }

        /// <summary>
        /// Scrolls so that the given number of lines stay above the caret's line.
        /// </summary>
        public void OffsetOnTop(int lines)
        {
            int line = Math.Max(0, GetLineFromCharIndex(SelectionStart) - lines);
            int top = GetPositionFromCharIndex(GetFirstCharIndexFromLine(line)).Y;
            ScrollPos = new Point(0, top + ScrollPos.Y);
        }

        /// <summary>
        /// Applies the colours and fonts of the settings to the text from start on, for length
        /// characters or, with length 0, to the end: the text font, and the heading font for
        /// paragraphs that start with #, centred when the settings say so.
        /// </summary>
        public void UpdateWholeText(int start, int length)
        {
            Properties.Settings settings = Properties.Settings.Default;
            int end = length > 0 ? Math.Min(TextLength, start + length) : TextLength;
            int selectionStart = SelectionStart, selectionLength = SelectionLength;
            Point scroll = ScrollPos;
            bool wasLoading = loading;
            loading = true;

            BackColor = settings._paperColor;
            ForeColor = settings._textColor;
            Font = settings._textFont;
            Select(start, end - start);
            SelectionFont = settings._textFont;
            SelectionColor = settings._textColor;
            SelectionAlignment = HorizontalAlignment.Left;

            foreach (Match heading in headingRegex.Matches(Text))
            {
                if (heading.Index + heading.Length < start || heading.Index > end)
                    continue;
                Select(heading.Index, heading.Length);
                SelectionFont = settings._syntaxColoringHeadFont;
                if (settings._syntaxColoringHeadCenter)
                    SelectionAlignment = HorizontalAlignment.Center;
            }

            Select(selectionStart, selectionLength);
            ScrollPos = scroll;
            loading = wasLoading;
        }
    }
}

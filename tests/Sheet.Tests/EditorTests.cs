/*
 * Tests for the editor control and main window that WindowTest exposes as Editor and form. They
 * cover opening and saving a file whose main text and notes are joined by the split string from
 * settings, the title bar, word and paragraph lookup at the caret, heading formatting, the colour
 * helpers, pixel scrolling and the Ctrl+Shift shortcut event. Most tests write a file with
 * WriteFile, open it through OpenRecentFile and then read Editor's fields, such as textChanged,
 * notesOn and fileHolder, to see what the editor did with it.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sheet.Tests
{
    public class EditorTests : WindowTest
    {
        /// <summary>
        /// Main ends in a newline and Notes does not, so the byte-for-byte check after saving shows
        /// whether the text on each side of the split string is kept exactly as written.
        /// </summary>
        const string Main = "# Chapter\nIt was a dark night.\n";
        const string Notes = "Remember the dog.\nAnd the cat.";

        /// <summary>
        /// Read at each use rather than copied once, so a test always joins its parts with the
        /// split string currently held in Properties.Settings.Default.
        /// </summary>
        string Split
        {
            get { return Properties.Settings.Default._splitString; }
        }

        [Fact]
        public void OpenThenSaveKeepsMainTextAndNotesByteForByte()
        {
            string path = WriteFile("story.txt", Main + Split + Notes);
            Editor.OpenRecentFile(path);

            // Opening shows only the part before the split string. The title is the file name
            // followed by " - Sheet", and loading the text does not count as an edit.
            Assert.Equal(Main, Editor.Text);
            Assert.Equal("story.txt - Sheet", form.Text);
            Assert.False(Editor.textChanged);

            // Toggling puts the notes in the editor in place of the main text, and this swap also
            // leaves textChanged false.
            Editor.ToggleNotes();
            Assert.True(Editor.notesOn);
            Assert.Equal(Notes, Editor.Text);
            Assert.False(Editor.textChanged);

            // Saved while the notes are shown, the main text still comes first.
            string copy = Path.Combine(folder, "copy.txt");
            // GeneralSave writes main text, split string and notes in that order, so the copy
            // matches the opened file byte for byte. The title then names the new file.
            Editor.GeneralSave(copy);
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(copy));
            Assert.Equal("copy.txt - Sheet", form.Text);

            Editor.ToggleNotes();
            Assert.Equal(Main, Editor.Text);
        }

        [Fact]
        public void DocumentWithoutSplitStringHasNoNotes()
        {
            string path = WriteFile("plain.txt", Main);
            Editor.OpenRecentFile(path);

            // With no split string in the file, the notes are empty, DelimitString gives a single
            // part, and PrepareForSave returns the main text with no split string added.
            Assert.Equal("", Editor.notesText);
            Assert.False(Editor.CheckForNotes(Main));
            Assert.Single(Editor.DelimitString(Main));
            Assert.Equal(Main, Editor.PrepareForSave());
        }

        [Fact]
        public void EditsMarkTheDocumentUnsavedAndSaveClearsIt()
        {
            Editor.OpenRecentFile(WriteFile("a.txt", Main));
            // Any edit after opening sets textChanged. Saving to fileHolder, the path of the open
            // file, clears it and writes only the main text, because the notes are empty.
            Editor.AppendText("More.");
            Assert.True(Editor.textChanged);

            Editor.GeneralSave(Editor.fileHolder);
            Assert.False(Editor.textChanged);
            Assert.Equal(Main + "More.", File.ReadAllText(Editor.fileHolder));
        }

        [Fact]
        public void DocNewClearsNameTextAndNotes()
        {
            Editor.OpenRecentFile(WriteFile("story.txt", Main + Split + Notes));
            form.customFileName = "Custom";
            Editor.ToggleNotes();

            // DocNew is called while the notes are shown and a custom name is set, to check that
            // it clears both as well as the path and the text.
            Editor.DocNew();

            Assert.Null(Editor.fileHolder);
            Assert.Null(form.customFileName);
            Assert.False(Editor.notesOn);
            Assert.Equal("", Editor.Text);
            Assert.Equal("", Editor.PrepareForSave());
            Assert.Equal("Untitled - Sheet", form.Text);
        }

        [Fact]
        public void TitleShowsCustomNameElseFileNameElseDefault()
        {
            // The title comes from the custom name if one is set, otherwise from the open file's
            // name, otherwise from "Untitled".
            Assert.Equal("Untitled - Sheet", form.Text);

            Editor.OpenRecentFile(WriteFile("story.txt", Main));
            Assert.Equal("story.txt - Sheet", form.Text);

            form.customFileName = "My novel";
            // Setting customFileName alone does not change the title; the test calls both methods
            // before it reads form.Text.
            form.__SetFileName();
            form.SetFileNameInControllBox();
            Assert.Equal("My novel - Sheet", form.Text);
        }

        [Fact]
        public void WordAndParagraphUnderTheCaret()
        {
            // "First line.\n" takes 12 characters, so the second line runs from 12 to 32 and
            // "Last" from 33 to 37. "don't" starts at 16, and the carets at 16, 18 and 21 (its
            // start, its middle and just past its end) all find the same word, spanning 16 to 21,
            // with its apostrophe included.
            Editor.Text = "First line.\nThe don't word here.\nLast";
            int word = Editor.Text.IndexOf("don't");

            foreach (int caret in new[] { word, word + 2, word + 5 })
            {
                Editor.Select(caret, 0);
                Assert.Equal("don't", Editor.GetWordUnderCaret());
                Assert.Equal(new[] { word, word + 5 }, Editor.GetWordUnderCaretStartEnd());
                Assert.Equal("12/32", Editor.GetParagraphUnderCaret(caret, false));
            }

            Assert.Equal("0/11", Editor.GetParagraphUnderCaret(0, false));
            // With true, GetParagraphUnderCaret also selects the paragraph it finds. A caret at
            // 37, the very end of the text, still finds "Last".
            Assert.Equal("33/37", Editor.GetParagraphUnderCaret(37, true));
            Assert.Equal("Last", Editor.SelectedText);

            // Between two spaces there is no word.
            Editor.Text = "a  b";
            // Index 2 falls between the two spaces of "a  b".
            Editor.Select(2, 0);
            Assert.Equal("", Editor.GetWordUnderCaret());
        }

        [Fact]
        public void UpdateWholeTextGivesHeadingsTheHeadingFont()
        {
            // Heading font, text colour and paper colour are set before the file is opened, so the
            // formatting applied on opening must already use them.
            Properties.Settings.Default._syntaxColoringHeadFont = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
            Properties.Settings.Default._textColor = Color.FromArgb(10, 20, 30);
            Properties.Settings.Default._paperColor = Color.FromArgb(200, 210, 220);
            // Opened as Program.Main opens it, before the window is shown.
            Editor.OpenRecentFile(WriteFile("draft.txt", "# Title\nBody text"));
            form.Show();

            // Characters 2 to 5 lie inside "# Title" and get the 20-point heading font, centred.
            // Characters 10 to 13 lie in "Body text" and keep the size of _textFont, aligned left.
            Editor.Select(2, 3);
            Assert.Equal(20, Editor.SelectionFont.Size);
            Assert.Equal(HorizontalAlignment.Center, Editor.SelectionAlignment);
            Editor.Select(10, 3);
            Assert.Equal(Properties.Settings.Default._textFont.Size, Editor.SelectionFont.Size);
            Assert.Equal(HorizontalAlignment.Left, Editor.SelectionAlignment);
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Editor.ForeColor.ToArgb());
            Assert.Equal(Color.FromArgb(200, 210, 220).ToArgb(), Editor.BackColor.ToArgb());
        }

        [Fact]
        public void DimmedColourLiesBetweenTextAndBack()
        {
            Color back = Color.FromArgb(200, 100, 0), text = Color.FromArgb(0, 0, 100);

            // Dimming by 25 moves the text colour a quarter of the way toward the background: red
            // 0 + 0.25 × 200 = 50, green 0 + 25 = 25, blue 100 − 25 = 75. With true the background
            // moves toward the text instead, giving (150, 75, 25). A negative amount returns the
            // text colour unchanged.
            Assert.Equal(Color.FromArgb(50, 25, 75).ToArgb(), HSBColor.GetDimmedColor2(back, text, 25, false).ToArgb());
            Assert.Equal(Color.FromArgb(150, 75, 25).ToArgb(), HSBColor.GetDimmedColor2(back, text, 25, true).ToArgb());
            Assert.Equal(text.ToArgb(), HSBColor.GetDimmedColor2(back, text, -5, false).ToArgb());

            // A brightness shift of 100 doubles (100, 50, 0) to (200, 100, 0), and −300 brings it
            // down to black. ShiftAlpha takes 100 off Red's alpha of 255, which leaves 155.
            Color brighter = HSBColor.ShiftBrightness(Color.FromArgb(100, 50, 0), 100);
            Assert.Equal(Color.FromArgb(200, 100, 0).ToArgb(), brighter.ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), HSBColor.ShiftBrightness(brighter, -300).ToArgb());
            Assert.Equal(155, HSBColor.ShiftAlpha(Color.Red, -100).A);
        }

        [Fact]
        public void ScrollPositionIsSetAndReadInPixels()
        {
            form.Show();
            Editor.Text = string.Join("\n", Enumerable.Range(1, 200).Select(i => "Line " + i));
            int lineHeight = Editor.GetPositionFromCharIndex(Editor.GetFirstCharIndexFromLine(1)).Y - Editor.GetPositionFromCharIndex(0).Y;
            Editor.Select(1, 2);

            Editor.ScrollPos = new Point(0, lineHeight * 50);
            Assert.Equal(lineHeight * 50, Editor.ScrollPos.Y);
            Assert.Equal(50, Editor.GetLineFromCharIndex(Editor.GetCharIndexFromPosition(new Point(2, lineHeight / 2))));
            Assert.Equal("in", Editor.SelectedText);

            Editor.Select(Editor.GetFirstCharIndexFromLine(120), 0);
            Editor.OffsetOnTop(4);
            Assert.Equal(lineHeight * 116, Editor.ScrollPos.Y);

            // Recolouring keeps the view where it is.
            Editor.UpdateWholeText(0, 0);
            Assert.Equal(lineHeight * 116, Editor.ScrollPos.Y);
        }

        /// <summary>
        /// This subclass exists only to expose the protected OnKeyDown, so a test can send a key
        /// press without a window.
        /// </summary>
        class KeyProbe : RichTextBoxExt
        {
            public void Press(Keys keys)
            {
                OnKeyDown(new KeyEventArgs(keys));
            }
        }

        [Fact]
        public void CtrlShiftLetterRaisesTheExtendedCommand()
        {
            KeyProbe editor = new KeyProbe();
            string command = null;
            editor.ExtendedCommandExecuted += (s, e) => command = e.command;

            // Ctrl with a letter raises nothing. Adding Shift raises ExtendedCommandExecuted, and
            // its command is the key's name, "K".
            editor.Press(Keys.Control | Keys.K);
            Assert.Null(command);
            editor.Press(Keys.Control | Keys.Shift | Keys.K);
            Assert.Equal("K", command);
        }
    }
}

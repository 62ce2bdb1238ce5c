/*
 * These tests drive the editor's spell checker through its private members by reflection. The
 * constructor writes two small dictionaries, xx and yy, into a folder beside the runner. Each test
 * sends F7 (a checking session) or Shift+F7 (the word under the caret) through the form's key
 * handling. It then asserts on the checker, its dialog labels and the editor text. Dispose deletes
 * the folder before the base class disposes the form and resets the settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Sheet.Tests
{
    /// <summary>
    /// Spell checking with small dictionaries made in dictionaries/ beside the test runner:
    /// language xx with a thesaurus, language yy without.
    /// </summary>
    public class SpellTests : WindowTest
    {
        /// <summary>
        /// Shared by every test, so any custom_dictionary.txt a test writes is deleted along with
        /// the folder in Dispose.
        /// </summary>
        readonly string dictionaries = Application.StartupPath + "/dictionaries/";

        /// <summary>
        /// Affix rules with no condition ('.' matches any ending): flag S adds "s" and flag E adds
        /// "es", so "cats", "axes" (from axe/S) and "axes" (from ax/E) are all accepted.
        /// </summary>
        const string Aff = "SET UTF-8\nTRY etaoinshrdlcumwfgypbvkjxqz\nSFX S Y 1\nSFX S 0 s .\nSFX E Y 1\nSFX E 0 es .\n";
        /// <summary>
        /// The first line is the entry count, eight, matching the eight words; "teh", "wiht",
        /// "zork", "blah" and "qqq" are absent, so they are flagged.
        /// </summary>
        const string Dic = "8\nthe\ncat/S\nsat\nwith\njoy\nmat\naxe/S\nax/E\n";
        /// <summary>
        /// Thesaurus layout is headword|number of meaning lines, each line a part of speech then
        /// its synonyms; cat has two meanings, which is why the Shift+F7 test expects a blank
        /// separator between kitty and guy.
        /// </summary>
        const string Thesaurus = "UTF-8\ncat|2\n(noun)|feline|kitty\n(noun)|guy (slang)\njoy|1\n(noun)|delight\naxe|1\n(noun)|hatchet\n";

        public SpellTests()
        {
            Directory.CreateDirectory(dictionaries);
            File.WriteAllText(dictionaries + "xx.aff", Aff);
            File.WriteAllText(dictionaries + "xx.dic", Dic);
            File.WriteAllText(dictionaries + "xx.dat", Thesaurus);
            File.WriteAllText(dictionaries + "yy.aff", Aff);
            // yy knows only "the", so after switching to it "cat" fails while custom words still
            // pass.
            File.WriteAllText(dictionaries + "yy.dic", "1\nthe\n");
        }

        public override void Dispose()
        {
            // Recursive, so files written during a test go too.
            Directory.Delete(dictionaries, true);
            base.Dispose();
        }

        void Press(Keys keys)
        {
            Message message = new Message();
            // Calls the protected ProcessCmdKey with an empty Message, so shortcuts take the same
            // path as real key presses without focus or a shown window.
            typeof(Form1).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { message, keys });
        }

        HunSpellChecker Checker
        {
            // Yields null while the form has no checker, as the last test asserts when no
            // dictionaries exist.
            get { return (HunSpellChecker)typeof(Form1).GetField("spellChecker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        }

        string Notice
        {
            get { return form.Controls["labelNotice"].Text; }
        }

        static void Click(Control label)
        {
            // The dialog uses labels as buttons; raising OnClick runs their handlers without mouse
            // input.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
        }

        static void ChooseItem(ToolStrip menu, string text)
        {
            // First throws when no item has exactly this text, which fails the test.
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Text == text);
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });
        }

        [Fact]
        public void SessionReplacesIgnoresAndAddsAsTheUserChooses()
        {
            // Misspellings in walk order: teh, wiht, zork, teh, blah, blah, qqq; each action below
            // handles one and asserts the next stop.
            Editor.Text = "teh cat sat wiht joy. zork teh mat. blah blah qqq";
            Press(Keys.F7);
            HunSpellUI ui = Checker.hunSpellUI;

            Assert.True(ui.Visible);
            Assert.Equal("teh", ui.label3.Text);
            Assert.Equal("teh", Editor.SelectedText);
            Assert.Contains("the", ui.listView1.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("xx", ui.label4.Text);

            ui.textBox1.Text = "the";
            Click(ui.label8);   // Replace all
            Assert.Equal("wiht", ui.label3.Text);
            ui.textBox1.Text = "with";
            Click(ui.label6);   // Replace
            Assert.Equal("zork", ui.label3.Text);
            Click(ui.label10);  // Add: the second "teh" is replaced on the way
            Assert.Equal("blah", ui.label3.Text);
            Click(ui.label9);   // Ignore all: the second "blah" passes
            Assert.Equal("qqq", ui.label3.Text);
            Click(ui.label7);   // Ignore: the end

            Assert.Equal("the cat sat with joy. zork the mat. blah blah qqq", Editor.Text);
            // Add appended only "zork", one word per line.
            Assert.Equal("zork" + Environment.NewLine, File.ReadAllText(dictionaries + "custom_dictionary.txt"));
            Assert.False(ui.Visible);
            Assert.Equal("The spell check is complete.", Notice);

            // A long run of correct words is walked without deepening the stack.
            Editor.Text = string.Join(" ", Enumerable.Repeat("cat", 200000)) + " qqq";
            // The dialog captured above is asserted on again, so one dialog instance serves later
            // sessions.
            Press(Keys.F7);
            Assert.Equal("qqq", ui.label3.Text);
        }

        [Fact]
        public void OnlyTheSelectionIsChecked()
        {
            Editor.Text = "teh cat wiht joy qqq";
            // Offset 4, length 12 covers "cat wiht joy"; "teh" before it and "qqq" after it are
            // outside.
            Editor.Select(4, 12);
            Press(Keys.F7);
            HunSpellUI ui = Checker.hunSpellUI;

            Assert.Equal("wiht", ui.label3.Text);
            Click(ui.label9);   // Ignore all
            Assert.False(ui.Visible);
            Assert.True(Checker.IsWordOk("wiht"));

            // Changing an ignore option checks the same selection again, and no further.
            Editor.Text = "teh cat zork joy qqq";
            Editor.Select(4, 12);
            Press(Keys.F7);
            Assert.Equal("zork", ui.label3.Text);
            // Simulates the ignore-options menu closing after an item click, which restarts the
            // check on the same span, so zork is current again.
            typeof(ToolStripDropDown).GetMethod("OnClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ui.contextMenuStrip1, new object[] { new ToolStripDropDownClosedEventArgs(ToolStripDropDownCloseReason.ItemClicked) });
            Assert.Equal("zork", ui.label3.Text);
            Click(ui.label7);   // Ignore: the end of the selection
            Assert.False(ui.Visible);
        }

        [Fact]
        public void WordUnderCaretGetsSuggestionsOrSynonyms()
        {
            Editor.Text = "cats wiht zzz";
            // Offset 1 is inside "cats", a correct word, so the menu shows the thesaurus entry of
            // its stem "cat".
            Editor.Select(1, 0);
            Press(Keys.Shift | Keys.F7);
            SpellContextMenu menu = Checker.spellContextMenu;

            Assert.True(menu.isThesaurus);
            Assert.Equal(new[] { "cats:", "feline", "kitty", "", "guy" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("(slang)", ((ToolStripMenuItem)menu.Items[4]).ShortcutKeyDisplayString);

            // Offset 6 is inside "wiht"; a misspelling is selected and gets suggestions instead.
            Editor.Select(6, 0);
            Press(Keys.Shift | Keys.F7);
            Assert.False(menu.isThesaurus);
            Assert.Equal("wiht", Editor.SelectedText);
            Assert.Contains("with", menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            ChooseItem(menu, "with");
            Assert.Equal("cats with zzz", Editor.Text);

            // Each meaning's synonyms are preceded by a "{sep}" marker.
            Assert.Equal(new[] { "{sep}", "delight" }, Checker.GetSynonims("joy"));
            Assert.Empty(Checker.GetSynonims("zzz"));
            // "axes" stems to "axe", which has synonyms, and then to "ax", which has none.
            Assert.Equal(new[] { "{sep}", "hatchet" }, Checker.GetSynonims("axes"));
        }

        [Fact]
        public void IgnoreOptionsMaskWhatTheyShould()
        {
            const string text = "// comment\n\ttabbed line\n<tag attr> http://example.com me@mail.org a1b ABC okay <b>bold</b>";
            Editor.Text = "x";
            // Pressing once makes the checker exist so GetWordTokens can be called.
            Press(Keys.Shift | Keys.F7);
            Properties.Settings settings = Properties.Settings.Default;

            settings._spellIgnoreComments = settings._spellIgnoreCode = settings._spellIgnoreHTML = settings._spellIgnoreDigits = settings._spellIgnoreUpper = true;
            Assert.Equal(new[] { "okay", "bold" }, Checker.GetWordTokens(text).Cast<Match>().Select(m => m.Value));

            settings._spellIgnoreComments = settings._spellIgnoreCode = settings._spellIgnoreHTML = settings._spellIgnoreDigits = settings._spellIgnoreUpper = false;
            // Even with every option off, the URL and the address give no tokens.
            Assert.Equal(new[] { "comment", "tabbed", "line", "tag", "attr", "a1b", "ABC", "okay", "bold" }, Checker.GetWordTokens(text).Cast<Match>().Select(m => m.Value));
        }

        [Fact]
        public void SwitchingLanguageKeepsTheCustomWords()
        {
            // Seeded before the session, so only "qqq" stops it.
            File.WriteAllText(dictionaries + "custom_dictionary.txt", "zork\n");
            Editor.Text = "zork qqq";
            Press(Keys.F7);
            HunSpellUI ui = Checker.hunSpellUI;
            Assert.Equal("qqq", ui.label3.Text);

            // Choosing "yy" must save the setting, reload the dictionary and keep the custom
            // words.
            ChooseItem(ui.contextMenuStrip2, "yy");

            Assert.Equal("yy", Properties.Settings.Default._spellSelectedDicHunspell);
            Assert.Equal("yy", ui.label4.Text);
            Assert.True(Checker.IsWordOk("zork"));
            Assert.False(Checker.IsWordOk("cat"));
            Assert.Empty(Checker.GetSynonims("cat"));   // yy has no thesaurus
        }

        [Fact]
        public void WithoutDictionariesTheKeysShowANotice()
        {
            Directory.Delete(dictionaries, true);
            Press(Keys.F7);
            Assert.Null(Checker);
            Assert.Equal("No dictionaries are installed in the dictionaries folder.", Notice);
            // Recreated because Dispose deletes it again, and Directory.Delete throws on a missing
            // folder.
            Directory.CreateDirectory(dictionaries);
        }
    }
}

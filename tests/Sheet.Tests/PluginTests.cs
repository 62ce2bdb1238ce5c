/*
 * Runs JavaScript plugins the way the plugin host does, through MonkeyPlugins.NewJintEgine or
 * Monkey.runScript, against the test window. Each script calls its own check function, which
 * throws with the name of the failed step, and the C# asserts then check what the script left
 * behind in the editor, the files or the settings. PluginMenuTests builds the plugins context menu
 * from folders created under plugins/ beside the test runner. It then checks that, without
 * registration, neither a menu part nor a start-up part runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sheet.Tests
{
    /// <summary>
    /// Scripts run as the plugin host runs them; plugins are for registered users, so the tests
    /// start behind that check, at NewJintEgine and runScript.
    /// </summary>
    public class PluginTests : WindowTest
    {
        /// <summary>
        /// The script is written to plugin.js and handed by path to a new MonkeyPlugins bound to
        /// the test window.
        /// </summary>
        void RunPlugin(string script)
        {
            new MonkeyPlugins(form).NewJintEgine(WriteFile("plugin.js", script));
        }

        [Fact]
        public void ScriptDrivesTextSelectionAndCaret()
        {
            // After "brave" at 6 is replaced by "bold", the text is 34 characters long: "bold"
            // spans 6 to 10, the second sentence runs from 18 to 34, and the paragraph covers
            // everything. With true, replaceText selects the five replaced characters. A caret
            // moved to 500 stops at 34, and the final text has six words.
            RunPlugin(@"
                function check(ok, what) { if (!ok) throw new Error('failed: ' + what); }
                monkey.text = 'Hello brave world. Second one here.';
                monkey.select(6, 5);
                check(monkey.selectedText == 'brave', 'selection');
                monkey.selectedText = 'bold';
                monkey.moveCaret(8);
                check(monkey.wordUnderCaret == 'bold' && monkey.wordUnderCaretStart == 6 && monkey.wordUnderCaretEnd == 10, 'word');
                monkey.moveCaret(24);
                check(monkey.getSentenceUnderCaretStart() == 18 && monkey.getSentenceUnderCaretEnd() == 34, 'sentence');
                check(monkey.paragraphUnderCaretStart == 0 && monkey.paragraphUnderCaretEnd == 34, 'paragraph');
                monkey.replaceText(0, 5, 'Howdy', true);
                check(monkey.selectionStart == 0 && monkey.selectionLength == 5, 'replaced selection');
                monkey.moveCaret(500);
                check(monkey.caretPosition == 34, 'caret clamped');
                check(monkey.words == 6 && monkey.getWordsFromString('a b c') == 3, 'words');
                monkey.scrollToCaret();
                monkey.showNotice('done', false);");

            Assert.Equal("Howdy bold world. Second one here.", Editor.Text);
        }

        [Fact]
        public void ScriptSavesAndReopensNotesAndReadsDocumentInfo()
        {
            // Backslashes are turned into forward slashes so the paths can be pasted into
            // JavaScript string literals without escaping.
            string path = Path.Combine(folder, "chapter.txt").Replace("\\", "/");
            // Meta lines with a colour, a tag, a percentage and a date, for documentInfo to read
            // after the file is opened from the script.
            string tagged = WriteFile("tagged.txt", "// red, draft, 50%, 2027-01-15\n// novel\nText").Replace("\\", "/");
            string split = Properties.Settings.Default._splitString;
            // Handlers are registered through add_ methods before the text is set, so textChangedE
            // counts the assignments and beforeSaveE receives the path given to saveWmFile. After
            // goFromScratch, fileHolder reads '-1'. The deadline arrives as a JavaScript Date,
            // whose getMonth() counts from 0, so 0 means January.
            RunPlugin(@"
                function check(ok, what) { if (!ok) throw new Error('failed: ' + what); }
                var saved = '', changed = 0;
                monkey.add_beforeSaveE(function (s, e) { saved = e.path; });
                monkey.add_textChangedE(function (s, e) { changed++; });
                monkey.mainText = '# Main part';
                monkey.repositoryText = 'Notes part';
                check(changed > 0, 'textChangedE');
                check(monkey.saveWmFile('" + path + @"') && saved == '" + path + @"', 'beforeSaveE');
                check(monkey.isSaved && monkey.fileName == 'chapter.txt', 'saved');
                monkey.goFromScratch();
                check(monkey.text == '' && monkey.fileHolder == '-1', 'new document');
                check(monkey.openWmFile('" + path + @"'), 'open');
                check(monkey.mainText == '# Main part' && monkey.repositoryText == 'Notes part', 'parts');
                var parts = monkey.getPartsFromFile('" + path + @"');
                check(parts[0] == '# Main part' && parts[1] == 'Notes part', 'parts from file');
                monkey.openWmFile('" + tagged + @"');
                var info = monkey.documentInfo;
                check(info.fileTags == 'urgent novel' && info.percentDone == 50 && !info.isMainFile, 'tags');
                check(info.fileColorTags.length == 1 && info.fileColorTags[0].Name == 'Red', 'colours');
                check(info.deadline.getFullYear() == 2027 && info.deadline.getMonth() == 0 && info.deadline.getDate() == 15, 'deadline');
                monkey.customFileName = 'Custom';");

            // Setting mainText and repositoryText, then saving, writes the two parts joined by the
            // split string with nothing between them.
            Assert.Equal("# Main part" + split + "Notes part", File.ReadAllText(path));
            Assert.Equal("Custom - Sheet", form.Text);
        }

        [Fact]
        public void ScriptUsesSettingsCryptoZipSqliteAndMarkup()
        {
            string zip = Path.Combine(folder, "a.zip").Replace("\\", "/");
            string db = Path.Combine(folder, "a.db").Replace("\\", "/");
            string unzipped = Path.Combine(folder, "out").Replace("\\", "/");
            // setSettingValue returns the value it stored, and −1 for an unknown name.
            // getSettingValue and settings[...] both read the number back. The zip is saved,
            // disposed and reopened from its path before extraction, so the extracted file shows
            // what was actually written to disk. The SQLite command reuses one object, clearing
            // its parameters between statements. Creole's output shows that "<x>" is HTML-escaped.
            RunPlugin(@"
                function check(ok, what) { if (!ok) throw new Error('failed: ' + what); }
                check(monkey.setSettingValue('_spellMaxSuggestions', '7') == '7' && monkey.getSettingValue('_spellMaxSuggestions') == 7, 'setting');
                check(monkey.settings['_spellMaxSuggestions'] == 7, 'settings');
                check(monkey.setSettingValue('_noSuchSetting', 1) == -1, 'unknown setting');
                monkey.setReplacement('teh', 'the');
                var secret = monkey.encryptString('my secret', 'pw');
                check(secret != 'my secret' && monkey.decryptString(secret, 'pw') == 'my secret', 'crypto');

                var z = monkey.getIonicZipInstance();
                z.AddEntry('a.txt', 'zipped text');
                z.Save('" + zip + @"');
                z.Dispose();
                z = monkey.getIonicZipInstance('" + zip + @"');
                z.ExtractAll('" + unzipped + @"');
                z.Dispose();
                check(System.IO.File.ReadAllText('" + unzipped + @"/a.txt') == 'zipped text', 'zip');

                var c = monkey.getSQLiteConnectionInstance('Data Source=" + db + @"');
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = 'CREATE TABLE words (word TEXT, n INTEGER)';
                cmd.ExecuteNonQuery();
                cmd.CommandText = 'INSERT INTO words VALUES (@word, @n)';
                cmd.Parameters.AddWithValue('@word', 'monkey');
                cmd.Parameters.AddWithValue('@n', 3);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = 'SELECT n FROM words WHERE word = @word';
                cmd.Parameters.AddWithValue('@word', 'monkey');
                check(cmd.ExecuteScalar() == 3, 'sqlite');
                c.Close();

                check(monkey.getMarkdownDeepInstance().Transform('# Hi\n\n**b**') == '<h1>Hi</h1>\n<p><strong>b</strong></p>\n', 'markdown');
                check(monkey.getCreoleParserInstance().ToHTML('== Hi ==\n\n**b** //i// <x>') == '<h2>Hi</h2>\n<p><strong>b</strong> <em>i</em> &lt;x&gt;</p>\n', 'creole');
                check(monkey.getTextile('h3. Hi\n\n*b* _i_') == '<h3>Hi</h3>\n<p><strong>b</strong> <em>i</em></p>\n', 'textile');

                var win = monkey.getBlankPluginForm(200, 100);
                check(win.ClientSize.Width == 200 && win.Owner == monkey.form, 'plugin form');
                win.Dispose();
                monkey.playSound();");

            // Settings changed and replacements added inside the script are visible afterwards in
            // Properties.Settings.Default, with the new replacement pair first in both lists.
            Assert.Equal(7, Properties.Settings.Default._spellMaxSuggestions);
            Assert.Equal("teh", Properties.Settings.Default._autoReplaceSources[0]);
            Assert.Equal("the", Properties.Settings.Default._autoReplaceReplacements[0]);
        }

        [Fact]
        public void BlankListViewDrawsItsColumnHeaders()
        {
            // OnDrawColumnHeader is protected on ListView, so it is invoked by reflection. The
            // assert checks that the list view's own handling asks for default header drawing.
            ListViewExt list = new Monkey(form).getBlankListView();
            list.Columns.Add("Name");
            using (Bitmap bitmap = new Bitmap(10, 10))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                DrawListViewColumnHeaderEventArgs e = new DrawListViewColumnHeaderEventArgs(graphics, Rectangle.Empty, 0, list.Columns[0], ListViewItemStates.Default, SystemColors.ControlText, SystemColors.Control, list.Font);
                typeof(ListView).GetMethod("OnDrawColumnHeader", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { e });
                Assert.True(e.DrawDefault);
            }
        }

        [Fact]
        public void IncludeAndRunScript()
        {
            // include returns 1 for a file it finds and −1 for a missing one, and functions
            // defined by the included file can be called afterwards. runScript accepts either a
            // script path or inline code, and returns −1 for a script with a syntax error.
            WriteFile("lib.js", "function libValue() { return 42; }");
            string main = WriteFile("main.js", "if (monkey.include('lib.js') != 1 || monkey.include('none.js') != -1) throw new Error('include');\nmonkey.text = 'value ' + libValue();");
            string broken = WriteFile("broken.js", "monkey.text = (;");
            Monkey monkey = new Monkey(form);

            Assert.Equal(1, monkey.runScript(main));
            Assert.Equal("value 42", Editor.Text);
            Assert.Equal(-1, monkey.runScript(broken));
            Assert.Equal(1, monkey.runScript("monkey.text = 'inline';"));
            Assert.Equal("inline", Editor.Text);
        }

        [Fact]
        public void ExtendedCommandReachesTheScript()
        {
            // OnKeyDown is protected on Control, so it is called on Editor by reflection.
            // Ctrl+Shift+1 arrives in the script with the key's name, "D1", as its command.
            RunPlugin("monkey.add_extendedShortcutFiredE(function (s, e) { monkey.text = 'command ' + e.command; });");
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Editor, new object[] { new KeyEventArgs(Keys.Control | Keys.Shift | Keys.D1) });
            Assert.Equal("command D1", Editor.Text);
        }
    }

    /// <summary>
    /// The plugins menu and the registration check, with plugins/ beside the test runner.
    /// </summary>
    public class PluginMenuTests : WindowTest
    {
        /// <summary>
        /// Dispose deletes this folder recursively, so no test sees the plugin folders left by
        /// another.
        /// </summary>
        readonly string plugins = Application.StartupPath + "/plugins/";

        void AddPart(string plugin, string part, string script)
        {
            Directory.CreateDirectory(plugins + plugin);
            File.WriteAllText(plugins + plugin + "/" + part, script);
        }

        public override void Dispose()
        {
            if (Directory.Exists(plugins))
                Directory.Delete(plugins, true);
            base.Dispose();
        }

        [Fact]
        public void MenuWithoutPluginsSaysEmpty()
        {
            // With no plugin folders the menu is disabled and holds only the donors notice, a
            // separator and "(empty)".
            MonkeyContextMenu menu = new MonkeyPlugins(form).GetPluginsContextMenu();

            Assert.False(menu.Enabled);
            Assert.Equal("Plugins are for donors only", menu.Items[0].Text);
            Assert.IsType<ToolStripSeparator>(menu.Items[1]);
            Assert.Equal("(empty)", menu.Items[2].Text);
        }

        [Fact]
        public void MenuShowsPartsSubmenusAndStartUpParts()
        {
            // A folder with one part becomes a single item tagged with its script path, and a
            // folder with several parts gets a submenu. Parts named with "exe_" are listed without
            // that prefix and marked "(running)" in grey text; a folder whose only part is one of
            // them gets the mark on the folder name. An empty folder is added too.
            AddPart("Single", "single.js", "monkey.text = 'single';");
            AddPart("Several", "one.js", "");
            AddPart("Several", "exe_two.js", "");
            AddPart("Startup", "exe_timer.js", "monkey.text = 'started';");
            Directory.CreateDirectory(plugins + "Nothing");

            MonkeyContextMenu menu = new MonkeyPlugins(form).GetPluginsContextMenu();
            // Skip(1) passes over the first menu item, the donors notice, so only folder items are
            // counted.
            ToolStripMenuItem[] items = menu.Items.OfType<ToolStripMenuItem>().Skip(1).ToArray();
            ToolStripMenuItem single = items.Single(i => i.Text == "Single");
            ToolStripMenuItem several = items.Single(i => i.Text == "Several");
            ToolStripMenuItem startup = items.Single(i => i.Text == "Startup (running)");

            Assert.False(menu.Enabled);
            Assert.Equal(4, items.Length);
            Assert.Equal(plugins + "Single/single.js", single.Tag);
            Assert.Empty(single.DropDownItems);
            Assert.Equal(new[] { "one", "two (running)" }, several.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));
            Assert.Equal(SystemColors.GrayText, several.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "two (running)").ForeColor);
            Assert.Equal(SystemColors.GrayText, startup.ForeColor);
            // Of the four items, the one with no tag and no sub-items has no text.
            Assert.True(string.IsNullOrEmpty(items.Single(i => i.Tag == null && i.DropDownItems.Count == 0).Text));

            // Unregistered, nothing runs: neither a menu part nor a start-up part.
            MonkeyPlugins host = new MonkeyPlugins(form);
            // The start-up pass, a direct ExecutePlugin call and a menu click all run nothing
            // while unregistered, and none of them records a last-used plugin.
            host.InitializePluginsAtStartUp(host.CreatePluginObjectList());
            host.ExecutePlugin(plugins + "Single/single.js");
            single.PerformClick();
            Assert.Equal("", Editor.Text);
            Assert.Equal("", Properties.Settings.Default._pluginsLastUsed);
        }
    }
}

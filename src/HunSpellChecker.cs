/*
 * Spell-checks the text of a RichTextBoxExt with NHunspell in two ways: a pop-up menu of
 * suggestions or thesaurus synonyms for the word under the caret, and a step-by-step session over
 * the whole text or the selection, driven by the HunSpellUI dialog. A session masks the ignored
 * regions of the span with '%' characters of equal length and tokenizes the masked copy.
 * SpellNextWord then walks the tokens and stops at each misspelled one until a dialog action calls
 * SpellNextWord, ReplaceWord or AddToDic to continue. Token positions count from the start of the
 * span, so the shift field converts them to text box positions and absorbs the length change of
 * each replacement. A language switch disposes the current Hunspell instance, rebuilds it from the
 * chosen LangConfig and reloads the custom word file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Resources;
using NHunspell;

namespace Sheet
{
    class HunSpellChecker
    {
        RichTextBoxExt RTB;
        Hunspell hunspell;
        LangConfig language;
        MyThes thesaurus;
        List<LangConfig> installedLanguages;
        /// <summary>
        /// Holds one word per line in UTF-8. It is shared by every language: it is loaded into each
        /// new Hunspell instance and appended to by AddToDic.
        /// </summary>
        string customDicPath = System.Windows.Forms.Application.StartupPath + "/dictionaries/custom_dictionary.txt";

        public SpellContextMenu spellContextMenu;
        public HunSpellUI hunSpellUI;

        /// <summary>
        /// Text box position of the word being checked; UpdateProgressBar measures progress from
        /// it.
        /// </summary>
        public int currentIndex;
        /// <summary>
        /// Bounds of the checked span in text box positions as they were when the session started.
        /// Replacements never move sessionIndexEnd, so code that needs the current end adds shift
        /// to it.
        /// </summary>
        public int sessionIndexStart;
        public int sessionIndexEnd;
        public int sessionWordsOk;
        public int sessionWordsWrong;

        /// <summary>
        /// Matches over the masked copy of the span, so their Index values count from
        /// sessionIndexStart, not from the start of the text box.
        /// </summary>
        public MatchCollection wordTokens;
        public int currentTokenIndex;
        /// <summary>
        /// Added to a token Index to get its text box position. It starts at sessionIndexStart and
        /// each ReplaceWord adds the new length minus the old. Example: with the span at 100,
        /// replacing "alot" with "a lot" makes shift 101, so a later token at index 20 is selected
        /// at 121.
        /// </summary>
        public int shift;

        /// <summary>
        /// When true, ColorElements gives the dialog the text box's own colors; when false it swaps
        /// them.
        /// </summary>
        bool Inverse = true;

        /// <summary>
        /// Needs at least two letters, so a single-letter word is never a token and is never
        /// checked. Examples: "don't" and "well-known" are each one token, while in "abc-" only
        /// "abc" matches.
        /// </summary>
        public Regex wordRegex = new Regex(@"
                    ( [^\W_\d]              # starting with a letter
                                            # followed by a run of either...
                        ( [^\W_\d] |        #   more letters or
                        [-'’\d](?=[^\W_\d])  #   ',’,-, or digit followed by a letter
                        )*
                        [^\W_\d]            # and finishing with a letter
                    )", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// The patterns below select spans for PreparseString to mask. Comments are whole lines
        /// starting with //, and a tag runs to the nearest &gt; on the same line.
        /// </summary>
        Regex commentsRegex = new Regex(@"^//.+$", RegexOptions.Multiline | RegexOptions.Compiled);
        Regex tagRegex = new Regex(@"<.+?>", RegexOptions.Multiline | RegexOptions.Compiled);
        Regex linksRegex = new Regex(@"\b((https?|ftp|file)\:\/\/)?([\w\d][\w\d\-]*\.)+[\w\d][\w\d\-\/\.]*\b", RegexOptions.Multiline | RegexOptions.Compiled);
        Regex emailRegex = new Regex(@"\b[_a-z0-9-]+(\.[_a-z0-9-]+)*@[a-z0-9-]+(\.[a-z0-9-]+)*(\.[a-z]{2,4})\b", RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Takes any whole word that contains a digit, such as 3rd or mp3.
        /// </summary>
        Regex numberRegex = new Regex(@"\b\w*\d+\w*\b", RegexOptions.Multiline | RegexOptions.Compiled);
        /// <summary>
        /// Takes whole words of two or more uppercase letters.
        /// </summary>
        Regex allCapsRegex = new Regex(@"\b\p{Lu}{2,}\b", RegexOptions.Compiled);
        Regex codeRegex = new Regex(@"^\t[^\d-\+\*]+$", RegexOptions.Multiline | RegexOptions.Compiled);

        System.Drawing.Color Ink, Paper, Dimmed;

        public string currentWord = "";
        /// <summary>
        /// Maps a misspelled token to the text chosen with Replace All. Keys match the exact token
        /// text, so differently cased forms are separate entries. StartSpelling clears it.
        /// </summary>
        public Dictionary<string, string> replacementsForTheSession = new Dictionary<string, string>();

        /// <summary>
        /// Creates the dictionary before loading the custom words, because those words are added to
        /// that instance. Both menus are built before the event wiring that uses them. The language
        /// passed in is used as given; StartSpelling and SpellWordUnderCaret later switch to the
        /// saved language if it differs.
        /// </summary>
        public HunSpellChecker(RichTextBoxExt richTextBox, LangConfig language, List<LangConfig> languages)
        {
            RTB = richTextBox;
            this.language = language;
            installedLanguages = languages;

            hunspell = new Hunspell(language.affFile, language.dicFile);
            if (language.hasThesaurus)
            {
                thesaurus = new MyThes(language.datFile);
            }

            LoadWordsFromDic();

            spellContextMenu = new SpellContextMenu();
            hunSpellUI = new HunSpellUI();
            PopulateInstalledLngMenu();
            hunSpellUI.label4.Text = language.langCode;

            spellContextMenu.ItemClicked += new ToolStripItemClickedEventHandler(spellContextMenu_ItemClicked);
            spellContextMenu.KeyUp += new KeyEventHandler(spellContextMenu_KeyUp);
            spellContextMenu.Closed += new ToolStripDropDownClosedEventHandler(spellContextMenu_Closed);
            RTB.GotFocus += new EventHandler(RTB_GotFocus);

            // Keyboard shortcuts in the suggestion list: Escape hides the dialog, the Right arrow
            // acts like Ignore, and Enter replaces the word with the contents of the text box.
            hunSpellUI.listView1.KeyUp += (object sender, KeyEventArgs e) =>
            {
                switch (e.KeyData)
                {
                    case Keys.Escape:
                        hunSpellUI.Hide();
                        break;
                    case Keys.Right:
                        SpellNextWord();
                        break;
                    case Keys.Return:
                        ReplaceWord(hunSpellUI.textBox1.Text);
                        break;
                }
            };

            hunSpellUI.contextMenuStrip2.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStrip2_ItemClicked);
            hunSpellUI.VisibleChanged += new EventHandler(hunSpellUI_VisibleChanged);
            hunSpellUI.contextMenuStrip1.Closed += new ToolStripDropDownClosedEventHandler(contextMenuStrip1_Closed);

            hunSpellUI.label7.Click += new EventHandler(label7_Click);
            hunSpellUI.label9.Click += new EventHandler(label9_Click);
            hunSpellUI.label6.Click += new EventHandler(label6_Click);
            hunSpellUI.label8.Click += new EventHandler(label8_Click);
            hunSpellUI.label10.Click += new EventHandler(label10_Click);


            hunSpellUI.listView1.DoubleClick += new EventHandler(listView1_DoubleClick);
            hunSpellUI.listView1.Click += new EventHandler(listView1_Click);
            hunSpellUI.listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(listView1_ItemSelectionChanged);

            DoLanguage();
        }

        /// <summary>
        /// When the options menu closes, every option is saved as a setting and the session
        /// restarts so that PreparseString applies the new options.
        /// </summary>
        void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            Sheet.Properties.Settings.Default._spellIgnoreComments = hunSpellUI.ignoreCommentsToolStripMenuItem.Checked;
            Sheet.Properties.Settings.Default._spellIgnoreCode = hunSpellUI.ignoreCodeToolStripMenuItem.Checked;
            Sheet.Properties.Settings.Default._spellIgnoreUpper = hunSpellUI.ignoreAllcapsWordsToolStripMenuItem.Checked;
            Sheet.Properties.Settings.Default._spellIgnoreDigits = hunSpellUI.ignoreWordsWithNumToolStripMenuItem.Checked;
            Sheet.Properties.Settings.Default._spellIgnoreMixedCase = hunSpellUI.ignoreMixedcaseWordsToolStripMenuItem.Checked;
            Sheet.Properties.Settings.Default._spellIgnoreHTML = hunSpellUI.ignoreTagsToolStripMenuItem.Checked;

            // The end is corrected by the net length change of replacements (shift less the start
            // it began with), so the same span is checked again with the new ignore settings.
            RTB.Select(sessionIndexStart, sessionIndexEnd - sessionIndexStart + shift - sessionIndexStart);
            StartSpelling();
        }

        void RTB_BackColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replace All: records the pair so that SpellNextWord swaps later copies of the word
        /// without stopping, then replaces this copy. Dictionary.Add throws on an existing key, but
        /// a recorded word is replaced automatically and never reaches the dialog.
        /// </summary>
        void label8_Click(object sender, EventArgs e)
        {
            replacementsForTheSession.Add(currentWord, hunSpellUI.textBox1.Text);
            ReplaceWord(hunSpellUI.textBox1.Text);
        }

        /// <summary>
        /// Add: saves the word to the custom file as well as to the live dictionary, unlike Ignore
        /// All.
        /// </summary>
        void label10_Click(object sender, EventArgs e)
        {
            AddToDic(currentWord);
        }

        /// <summary>
        /// The text box is read-only exactly while the dialog is visible.
        /// </summary>
        void hunSpellUI_VisibleChanged(object sender, EventArgs e)
        {
            RTB.ReadOnly = hunSpellUI.Visible;
        }

        void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (hunSpellUI.listView1.Items.Count > 0)
                hunSpellUI.textBox1.Text = e.Item.Text;
        }

        /// <summary>
        /// Picking the current language does nothing; any other entry rebuilds the dictionaries.
        /// </summary>
        void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text != Sheet.Properties.Settings.Default._spellSelectedDicHunspell)
                SetNewLanguage(e.ClickedItem.Text);
        }

        void label6_Click(object sender, EventArgs e)
        {
            ReplaceWord(hunSpellUI.textBox1.Text);
        }

        void listView1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ignore All: the word is added only to the live Hunspell instance. It is not written to
        /// the custom file and lasts until SetNewLanguage replaces that instance.
        /// </summary>
        void label9_Click(object sender, EventArgs e)
        {
            hunspell.Add(currentWord);
            SpellNextWord();
        }

        void listView1_DoubleClick(object sender, EventArgs e)
        {
            ReplaceWord(hunSpellUI.textBox1.Text);
        }

        /// <summary>
        /// Ignore: skips the word without recording it.
        /// </summary>
        void label7_Click(object sender, EventArgs e)
        {
            SpellNextWord();
        }

        /// <summary>
        /// The spelling menu has AutoClose turned off, so focus returning to the text box is what
        /// closes it, along with the options menu.
        /// </summary>
        void RTB_GotFocus(object sender, EventArgs e)
        {
            spellContextMenu.Close();
            hunSpellUI.contextMenuStrip1.Close();
        }

        /// <summary>
        /// Collapses any selection left in the text box once the menu closes.
        /// </summary>
        void spellContextMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            RTB.SelectionLength = 0;
        }

        void spellContextMenu_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    spellContextMenu.Close();
                    RTB.Select(RTB.SelectionStart, 0);
                    break;
            }
        }

        /// <summary>
        /// Holding Ctrl while clicking reopens the menu with the synonyms of the clicked entry. A
        /// plain click puts the entry in place of the selected word.
        /// </summary>
        void spellContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                System.Drawing.Point p = RTB.PointToScreen(RTB.GetPositionFromCharIndex(RTB.SelectionStart + RTB.SelectionLength));

                spellContextMenu.isThesaurus = true;
                ShowSpellContextMenu(e.ClickedItem.Text, GetSynonims(e.ClickedItem.Text), p);
            }
            else
            {
                RTB.SelectedText = e.ClickedItem.Text;
                spellContextMenu.Close();
            }
        }

        /// <summary>
        /// Rebuilds the menu as a bold heading, dark green for synonyms and dark red for
        /// suggestions, followed by the entries. Each "{sep}" marker after the first becomes a
        /// separator, so the meaning groups from GetSynonims are divided without a leading line.
        /// Text from the first parenthesis onward moves to the shortcut column: "big (adj)" shows
        /// as "big", with "(adj)" at the right.
        /// </summary>
        public void ShowSpellContextMenu(string lookupWord, List<string> items, Point p)
        {
            spellContextMenu.Items.Clear();
            spellContextMenu.SuspendLayout();

            ToolStripLabel lookUpLabel = new ToolStripLabel();
            lookUpLabel.Font = new Font(lookUpLabel.Font.Name, lookUpLabel.Font.Size, FontStyle.Bold);
            lookUpLabel.AutoSize = true;

            if (spellContextMenu.isThesaurus)
            {
                lookUpLabel.Text = lookupWord + ":";
                lookUpLabel.ForeColor = System.Drawing.Color.DarkGreen;
            }
            else
            {
                lookUpLabel.Text = lookupWord + ":";
                lookUpLabel.ForeColor = System.Drawing.Color.DarkRed;
            }

            spellContextMenu.Items.Add(lookUpLabel);

            if (items.Count <= 0)
            {
                ToolStripMenuItem nomatch = new ToolStripMenuItem();
                nomatch.Text = Sheet.Properties.Resources.LABEL_NOMATCHES;
                nomatch.Enabled = false;
                spellContextMenu.Items.Add(nomatch);
            }

            int sepCnt = 0;
            foreach (string s in items)
            {
                if (s == "{sep}")
                {
                    if (sepCnt != 0)
                    {
                        ToolStripSeparator sep = new ToolStripSeparator();
                        spellContextMenu.Items.Add(sep);
                    }
                    sepCnt++;
                    continue;
                }

                ToolStripMenuItem item = new ToolStripMenuItem(s);

                string shortcutKeys = "";
                string trimmedText = s;
                Match m = Regex.Match(s, @"\(.+\)");
                if (m.Success)
                {
                    shortcutKeys = s.Remove(0, m.Index).Trim();
                    trimmedText = s.Remove(m.Index, m.Length).Trim();
                }

                item.Text = trimmedText;
                item.ShortcutKeyDisplayString = shortcutKeys;

                spellContextMenu.Items.Add(item);
            }

            spellContextMenu.ResumeLayout();
            spellContextMenu.Show(p.X, p.Y);
            spellContextMenu.Focus();
            // Index 0 is the heading, so this selects the first entry or the no-match item, ready
            // for keyboard use.
            spellContextMenu.Items[1].Select();
        }

        /// <summary>
        /// Selects the word around the caret. If Hunspell rejects it, suggestions are shown; if it
        /// is correct and the language has a thesaurus, synonyms are shown. A correct word in a
        /// language without a thesaurus shows no menu.
        /// </summary>
        public void SpellWordUnderCaret()
        {
            if (language.langCode != Sheet.Properties.Settings.Default._spellSelectedDicHunspell)
                SetNewLanguage(Sheet.Properties.Settings.Default._spellSelectedDicHunspell);

            int[] curWord = RTB.GetWordUnderCaretStartEnd();
            string word = RTB.Text.Substring(curWord[0], curWord[1] - curWord[0]);
            RTB.Select(curWord[0], curWord[1] - curWord[0]);

            // The menu opens at the end of the selected word, converted to screen coordinates.
            Point p = RTB.PointToScreen(RTB.GetPositionFromCharIndex(RTB.SelectionStart + RTB.SelectionLength));

            if (hunspell.Spell(word.Trim()))
            {
                if (language.hasThesaurus)
                {
                    spellContextMenu.isThesaurus = true;
                    ShowSpellContextMenu(word, GetSynonims(word), p);
                }
            }
            else
            {
                spellContextMenu.isThesaurus = false;
                ShowSpellContextMenu(word, hunspell.Suggest(word), p);
            }
        }

        #region Main Spell Routine

        /// <summary>
        /// Starts a session over the selection, or over the whole text when nothing is selected. An
        /// empty text box only beeps, and the dialog is not shown.
        /// </summary>
        public void StartSpelling()
        {
            hunSpellUI.label11.Text = Sheet.Properties.Resources.LABEL_CANCEL;

            if (RTB.Text.Length <= 0)
            {
                RTB.beepSound.Play();
                return;
            }

            sessionWordsOk = 0;
            sessionWordsWrong = 0;

            shift = 0;

            if (language.langCode != Sheet.Properties.Settings.Default._spellSelectedDicHunspell)
                SetNewLanguage(Sheet.Properties.Settings.Default._spellSelectedDicHunspell);

            hunSpellUI.listView1.Items.Clear();
            hunSpellUI.label3.Text = "";
            hunSpellUI.textBox1.Clear();

            if (RTB.SelectionLength <= 0)
            {
                sessionIndexStart = 0;
                sessionIndexEnd = RTB.TextLength;
                currentIndex = 0;
                RTB.refForm1.__ShowNotice(Sheet.Properties.Resources.SPELL_WHOLEDOC + " " + language.langCode, 1, false);
            }
            else
            {
                sessionIndexStart = RTB.SelectionStart;
                sessionIndexEnd = RTB.SelectionStart + RTB.SelectionLength;
                currentIndex = RTB.SelectionStart;
                RTB.refForm1.__ShowNotice(Sheet.Properties.Resources.SPELL_SELECTION + " " + language.langCode, 1, false);
            }

            hunSpellUI.panel1.Width = 2;
            ColorElements();
            hunSpellUI.Show();
            replacementsForTheSession.Clear();
            hunSpellUI.Refresh();

            // The token list is built once from the masked span text and is not rebuilt after
            // edits; shift keeps the positions aligned with replacements.
            wordTokens = GetWordTokens(RTB.Text.Substring(sessionIndexStart, sessionIndexEnd - sessionIndexStart));
            currentTokenIndex = 0;
            shift = sessionIndexStart;

            SpellNextWord();
        }

        /// <summary>
        /// Leaves the caret at the end of the checked span, adjusted for replacements. Example:
        /// with a span from 10 to 50 and one replacement two characters longer, shift is 12 and the
        /// caret goes to 52.
        /// </summary>
        public void EndSpelling()
        {
            RTB.beepSound.Play();

            RTB.Select(sessionIndexEnd - sessionIndexStart + shift, 0);
            UpdateProgressBar();

            hunSpellUI.label11.Text = Sheet.Properties.Resources.LABEL_CLOSE;

            RTB.refForm1.__ShowNotice(Sheet.Properties.Resources.SPELL_SPELLCHECKCOMPLETE, 1, false);
            
            // With the alert enabled, the dialog closes only when the message box returns OK.
            if (Sheet.Properties.Settings.Default._spellDisplayCompleteAlert)
            {
                if (MessageBox.Show(Sheet.Properties.Resources.SPELL_SPELLCHECKCOMPLETE, Sheet.Properties.Resources.LABEL_APPNAME) == DialogResult.OK)
                {
                    hunSpellUI.Hide();
                    RTB.Focus();
                }
            }
            else
            {
                hunSpellUI.Hide();
                RTB.Focus();
            }
        }

        /// <summary>
        /// Each call ends either at a misspelled word, which is selected and left for a dialog
        /// action, or at EndSpelling after the last token. The token index is advanced before
        /// returning, so the next call resumes with the following token.
        /// </summary>
        public void SpellNextWord()
        {
            // Correct words loop on to the next token rather than recurse, so a long run of
            // correct words cannot overflow the stack.
            while (true)
            {
                if (currentTokenIndex >= wordTokens.Count)
                {
                    EndSpelling();
                    return;
                }

                int wordStart = wordTokens[currentTokenIndex].Index;
                int wordLength = wordTokens[currentTokenIndex].Length;
                string word = wordTokens[currentTokenIndex].Value;

                currentWord = word;
                
                currentIndex = wordStart + shift;

                // A word recorded with Replace All is replaced without stopping. ReplaceWord then
                // continues the walk itself, which is why this branch returns.
                if (replacementsForTheSession.ContainsKey(currentWord))
                {
                    sessionWordsOk++;
                    currentTokenIndex++;
                    RTB.Select(wordStart + shift, wordLength);
                    ReplaceWord(replacementsForTheSession[currentWord]);
                    return;
                }

                if (IsWordOk(word))
                {
                    sessionWordsOk++;
                    currentTokenIndex++;
                }
                else
                {
                    RTB.Select(wordStart + shift, wordLength);
                    RTB.refForm1.PositionScrollMarker();
                    
                    UpdateSuggestionList(word);
                    sessionWordsWrong++;

                    currentTokenIndex++;
                    UpdateProgressBar();
                    return;
                }
            }
        }

        public bool IsWordOk(string word)
        {
            return hunspell.Spell(word);
        }

        /// <summary>
        /// Expects the selection to be the current word, as SpellNextWord left it. The length
        /// difference is added to shift before the edit so that later tokens land on the right
        /// characters; replacing "alot" with "a lot" adds 1.
        /// </summary>
        public void ReplaceWord(string replacement)
        {
            int oldlen = currentWord.Length;
            int newlen = replacement.Length;
            shift += (newlen - oldlen);

            RTB.SelectedText = replacement;
            SpellNextWord();
        }

        /// <summary>
        /// Trims the word, adds it to the live dictionary and appends it as a UTF-8 line to the
        /// custom file, which AppendAllText creates if absent. LoadWordsFromDic then brings the
        /// word back for later instances.
        /// </summary>
        public void AddToDic(string word)
        {
            word = word.Trim();
            hunspell.Add(word);
            File.AppendAllText(customDicPath, word + Environment.NewLine, Encoding.UTF8);
            SpellNextWord();
        }

        /// <summary>
        /// Adds each trimmed line of the custom file to the current Hunspell instance; a missing
        /// file adds nothing. It has to run after each new Hunspell instance is created.
        /// </summary>
        public void LoadWordsFromDic()
        {
            if (File.Exists(customDicPath))
            {
                string[] dictionary = File.ReadAllLines(customDicPath, Encoding.UTF8);
                foreach (string word in dictionary)
                    hunspell.Add(word.Trim());
            }
        }

        /// <summary>
        /// Returns a copy of the text with the same length, with ignored regions masked, so word
        /// matches on it keep the same indices as in the original. Code lines, comments and tags
        /// are masked according to the settings. Words with digits and all-caps words are masked
        /// after links and addresses.
        /// </summary>
        public string PreparseString(string text)
        {
            string tc = text;

            if (Sheet.Properties.Settings.Default._spellIgnoreCode)
            {
                tc = RemoveFromRegex(tc, codeRegex);
            }


            if (Sheet.Properties.Settings.Default._spellIgnoreComments)
            {
                tc = RemoveFromRegex(tc, commentsRegex);
            }

            if (Sheet.Properties.Settings.Default._spellIgnoreHTML)
            {
                tc = RemoveFromRegex(tc, tagRegex);
            }

            // Links and e-mail addresses are always masked, whatever the settings. Addresses go
            // first, or the link pass would take their domain and leave the name to be checked.
            tc = RemoveFromRegex(tc, emailRegex);

            tc = RemoveFromRegex(tc, linksRegex);

            if (Sheet.Properties.Settings.Default._spellIgnoreDigits)
            {
                tc = RemoveFromRegex(tc, numberRegex);
            }

            if (Sheet.Properties.Settings.Default._spellIgnoreUpper)
            {
                tc = RemoveFromRegex(tc, allCapsRegex);
            }

            return tc;
        }

        public string RemoveFromRegex(string text, Regex r)
        {
            string tc = text;
            foreach (Match match in r.Matches(text))
            {
                tc = tc.Remove(match.Index, match.Length).Insert(match.Index, new string('%', match.Length));
            }
            return tc;
        }

        public MatchCollection GetWordTokens(string t)
        {
            return wordRegex.Matches(PreparseString(t));
        }

        /// <summary>
        /// Shows the word, lists Hunspell suggestions up to the configured maximum, and preselects
        /// the first one. That fills the text box and gives the list focus for the Enter and Right
        /// keys. The limit is checked after each add, so a limit of zero still lists one
        /// suggestion.
        /// </summary>
        public void UpdateSuggestionList(string word)
        {
            hunSpellUI.label3.Text = word;
            hunSpellUI.listView1.Items.Clear();
            hunSpellUI.textBox1.Clear();

            hunSpellUI.listView1.SuspendLayout();

            List<string> suggs;
            int cnt = 0;

            suggs = hunspell.Suggest(word);
            foreach (string s in suggs)
            {
                ListViewItem addWord = new ListViewItem();
                addWord.UseItemStyleForSubItems = false;
                addWord.Text = s;
                addWord.Tag = s;
                addWord.Name = s;
                hunSpellUI.listView1.Items.Add(addWord);

                cnt++;
                if (cnt >= Sheet.Properties.Settings.Default._spellMaxSuggestions)
                    break;
            }

            hunSpellUI.listView1.ResumeLayout();

            if (hunSpellUI.listView1.Items.Count > 0)
            {
                hunSpellUI.listView1.Items[0].Selected = true;
                hunSpellUI.textBox1.Text = hunSpellUI.listView1.SelectedItems[0].Text;
                hunSpellUI.listView1.Select();
            }
        }

        /// <summary>
        /// Scales a 186-pixel bar by how far currentIndex is into the span: a span from 0 to 200
        /// with currentIndex 100 gives a width of 93. The label shows wrong words over the total
        /// and as a percentage, so 3 wrong and 9 correct gives 3/12 (25.0%). With no words counted,
        /// the double division is 0/0 and gives NaN rather than throwing.
        /// </summary>
        public void UpdateProgressBar()
        {
            double allLength = sessionIndexEnd - sessionIndexStart;
            double current = currentIndex - sessionIndexStart;
            double ratio = current / allLength;

            double maxWidth = 186d;
            hunSpellUI.panel1.Width = Convert.ToInt32((maxWidth * ratio));

            double wrong = Convert.ToDouble(sessionWordsWrong);
            double good = Convert.ToDouble(sessionWordsOk);

            hunSpellUI.label2.Text = Sheet.Properties.Resources.SPELL_MISSPELLED + " " + sessionWordsWrong.ToString() + "/" + (sessionWordsOk + sessionWordsWrong).ToString() + " (" + ((wrong / (wrong + good)) * 100d).ToString("0.0") + "%)";
            hunSpellUI.label2.Refresh();
        }

        #endregion

        /// <summary>
        /// Looks up the lowercased word first. If that fails, it tries the stems Hunspell returns,
        /// in order, and uses the first one the thesaurus knows; "Running" tries "running", then
        /// stems such as "run". The result holds each meaning's synonyms, each group preceded by a
        /// "{sep}" marker for ShowSpellContextMenu. No match gives an empty list.
        /// </summary>
        public List<string> GetSynonims(string word)
        {
            string lookupWord = word.ToLower();

            List<string> items = new List<string>();
            // A language without a thesaurus has no synonyms; thesaurus may still hold another
            // language's.
            if (!language.hasThesaurus)
                return items;

            // look up a word
            ThesResult result = thesaurus.Lookup(lookupWord, hunspell);

            if (result == null)
            {
                List<string> stems = hunspell.Stem(lookupWord);
                if (stems != null && stems.Count > 0)
                {
                    // The first stem that the thesaurus knows is used.
                    foreach (string stem in stems)
                    {
                        result = thesaurus.Lookup(stem, hunspell);
                        if (result != null)
                            break;
                    }
                    if (result == null)
                        return items;
                }
                else
                {
                    return items;
                }
            }

            // search all the word meanings
            foreach (ThesMeaning meaning in result.Meanings)
            {
                items.Add("{sep}");
                foreach (string synonym in meaning.Synonyms)
                {
                    items.Add(synonym);
                }
            }

            return items;
        }

        #region Language update

        /// <summary>
        /// Adds one entry per installed language code to the language menu; clicking an entry
        /// reaches SetNewLanguage.
        /// </summary>
        public void PopulateInstalledLngMenu()
        {
            foreach (LangConfig l in installedLanguages)
                hunSpellUI.contextMenuStrip2.Items.Add(new ToolStripMenuItem(l.langCode));
        }

        /// <summary>
        /// Saves the code as the selected language before rebuilding, so later comparisons with the
        /// setting find no difference. The old Hunspell instance is disposed and replaced, which
        /// drops words added with Ignore All; the custom file words are reloaded.
        /// </summary>
        public void SetNewLanguage(string langCode)
        {
            Sheet.Properties.Settings.Default._spellSelectedDicHunspell = langCode;
            hunSpellUI.label4.Text = langCode;
            _dispose();
            
            // langCode must be one of the installed languages, otherwise the language is null.
            language = installedLanguages.Find(x => x.langCode == langCode);

            hunspell = new Hunspell(language.affFile, language.dicFile);

            if (language.hasThesaurus)
                thesaurus = new MyThes(language.datFile);

            LoadWordsFromDic();
        }
        #endregion

        /// <summary>
        /// Gives the dialog background and text the Paper and Ink colors, and gives the action
        /// labels and the progress panel the reverse, so they appear as solid blocks.
        /// </summary>
        public void ColorElements()
        {
            if (Inverse)
            {
                Ink = RTB.ForeColor;
                Paper = RTB.BackColor;
            }
            else
            {
                Ink = RTB.BackColor;
                Paper = RTB.ForeColor;
            }

            hunSpellUI.BackColor = Paper;
            hunSpellUI.ForeColor = Ink;

            hunSpellUI.label1.BackColor = Paper;
            hunSpellUI.label1.ForeColor = Ink;

            hunSpellUI.label2.BackColor = Paper;
            hunSpellUI.label2.ForeColor = Ink;

            hunSpellUI.label3.BackColor = Paper;
            hunSpellUI.label3.ForeColor = Ink;

            hunSpellUI.label4.BackColor = Paper;
            hunSpellUI.label4.ForeColor = Ink;

            hunSpellUI.label12.BackColor = Paper;
            hunSpellUI.label12.ForeColor = Ink;

            hunSpellUI.label5.BackColor = Ink;
            hunSpellUI.label5.ForeColor = Paper;

            hunSpellUI.label6.BackColor = Ink;
            hunSpellUI.label6.ForeColor = Paper;

            hunSpellUI.label7.BackColor = Ink;
            hunSpellUI.label7.ForeColor = Paper;

            hunSpellUI.label8.BackColor = Ink;
            hunSpellUI.label8.ForeColor = Paper;

            hunSpellUI.label9.BackColor = Ink;
            hunSpellUI.label9.ForeColor = Paper;

            hunSpellUI.label10.BackColor = Ink;
            hunSpellUI.label10.ForeColor = Paper;

            hunSpellUI.label11.BackColor = Ink;
            hunSpellUI.label11.ForeColor = Paper;

            hunSpellUI.textBox1.BackColor = Paper;
            hunSpellUI.textBox1.ForeColor = Ink;

            hunSpellUI.listView1.BackColor = Paper;
            hunSpellUI.listView1.ForeColor = Ink;

            hunSpellUI.panel1.BackColor = Ink;
            hunSpellUI.panel1.ForeColor = Paper;
        }

        /// <summary>
        /// Disposes only the Hunspell instance; the thesaurus object is kept until a language with
        /// its own thesaurus replaces it.
        /// </summary>
        public void _dispose()
        {
            if (hunspell != null)
            {
                hunspell.Dispose();
            }
        }

        /// <summary>
        /// Loads the localized captions for the action labels and the option menu items.
        /// </summary>
        public void DoLanguage()
        {
            hunSpellUI.label6.Text = Sheet.Properties.Resources.LABEL_REPLACE;
            hunSpellUI.label7.Text = Sheet.Properties.Resources.LABEL_IGNORE;
            hunSpellUI.label8.Text = Sheet.Properties.Resources.LABEL_REPLACEALL;
            hunSpellUI.label9.Text = Sheet.Properties.Resources.LABEL_IGNOREALL;
            hunSpellUI.label10.Text = Sheet.Properties.Resources.LABEL_ADD;
            hunSpellUI.label11.Text = Sheet.Properties.Resources.LABEL_CANCEL;

            hunSpellUI.ignoreCommentsToolStripMenuItem.Text = Sheet.Properties.Resources.PREF_IGNORECOMMENTS;
            hunSpellUI.ignoreCodeToolStripMenuItem.Text = Sheet.Properties.Resources.PREF_IGNORETABBEDPARAGRAPHS;
            hunSpellUI.ignoreAllcapsWordsToolStripMenuItem.Text = Sheet.Properties.Resources.PREF_IGNOREUPPERCASE;
            hunSpellUI.ignoreWordsWithNumToolStripMenuItem.Text = Sheet.Properties.Resources.PREF_IGNOREDIGITS;
            hunSpellUI.ignoreTagsToolStripMenuItem.Text = Sheet.Properties.Resources.PREF_IGNORETAGS;
        }
    }
}

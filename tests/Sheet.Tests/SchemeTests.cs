/*
 * Tests for the preset colour schemes of the preferences window Form2. Current settings are
 * serialized to XML and read back into a SchemeObject, saved settings are read back through a new
 * Settings instance, older XML without heading values still reads, and clicking a preview tile
 * applies its scheme. Saving, deleting and updating tiles are checked for the order they keep.
 * Each test opens a Form2 for the test window and disposes it before the window itself.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sheet.Tests
{
    /// <summary>
    /// The preset colour schemes of the preferences window.
    /// </summary>
    public class SchemeTests : WindowTest
    {
        /// <summary>
        /// The same object as Properties.Settings.Default, shortened so the tests can change the
        /// settings the preferences window reads.
        /// </summary>
        readonly Properties.Settings settings = Properties.Settings.Default;
        readonly Form2 preferences;

        public SchemeTests()
        {
            preferences = new Form2(form);
            preferences.Show();
        }

        public override void Dispose()
        {
            preferences.Dispose();
            base.Dispose();
        }

        Control Strip
        {
            // The panel holding the scheme tiles, found by name anywhere under the preferences
            // window.
            get { return preferences.Controls.Find("panel4", true)[0]; }
        }

        // The tile labels with the given text, left to right.
        Label[] Tiles(string text)
        {
            // The preview tiles show "Abc", and their delete and update controls are labels
            // showing "x" and "=". Sorting by Left lines each delete or update label up with its
            // tile by index.
            return Strip.Controls.OfType<Label>().Where(l => l.Text == text).OrderBy(l => l.Left).ToArray();
        }

        /// <summary>
        /// The text colour is set before the save button is clicked, so each saved scheme can be
        /// told apart afterwards by its tile's ForeColor.
        /// </summary>
        void SaveScheme(Color text)
        {
            settings._textColor = text;
            ((Button)preferences.Controls.Find("buttonSaveScheme", true)[0]).PerformClick();
        }

        [Fact]
        public void SavedSchemeReadsBackTheSameLook()
        {
            settings._backColor = Color.FromArgb(1, 2, 3);
            settings._textColor = Color.FromArgb(250, 240, 230);
            settings._textFont = new Font(FontFamily.GenericSerif, 15, FontStyle.Italic);
            settings._pbarNumericFont = new Font(FontFamily.GenericSansSerif, 7);
            settings._infoBarInverseColors = true;
            settings._elementsDim = 35;
            settings._opacity = 85;
            settings._infoBarDecrFont = 3;
            settings._syntaxColoringHeadBold = true;
            settings._syntaxColoringHeadUnderline = false;
            settings._syntaxColoringHeadRelSize = 4;

            // SerializeProperties(-1) serializes the current settings. Opacity 85 comes back as
            // 0.85, and _pbarNumericFont comes back as infoBarFont. _infoBarInverseColors maps to
            // inverseColors1, while inverseColors2 stays false. headingCenter reads true although
            // the test never sets it.
            SchemeObject so = preferences.DeserializeProperties(preferences.SerializeProperties(-1));

            Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), so.backColor.ToArgb());
            Assert.Equal(Color.FromArgb(250, 240, 230).ToArgb(), so.textColor.ToArgb());
            Assert.Equal(15, so.textFont.Size);
            Assert.True(so.textFont.Italic);
            Assert.Equal(7, so.infoBarFont.Size);
            Assert.True(so.inverseColors1);
            Assert.False(so.inverseColors2);
            Assert.Equal(35, so.elementsDim);
            Assert.Equal(0.85, so.opacity);
            Assert.Equal(3, so.smallerInWindow);
            Assert.True(so.headingBold);
            Assert.False(so.headingItalic);
            Assert.False(so.headingUnderline);
            Assert.True(so.headingCenter);
            Assert.Equal(4, so.headingPlusSize);
        }

        [Fact]
        public void SavedSettingsReadBackWhetherChangedOrNot()
        {
            // From the defaults, with no settings that the tests saved before.
            string saved = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Deleting the user.config files of the test host's settings folders makes the first
            // new Settings start from its defaults.
            foreach (string file in Directory.GetFiles(saved, "user.config", SearchOption.AllDirectories).Where(f => f.Contains("Sheet.Tests_")))
                File.Delete(file);
            Properties.Settings first = new Properties.Settings();
            string split = first._splitString;
            first._colorsAndFontsCollection.Add("scheme");
            first._backColor = Color.FromArgb(8, 9, 10);
            first.Save();

            // A second instance loads what the first one saved, including _splitString, which the
            // test did not change.
            Properties.Settings again = new Properties.Settings();
            Assert.Equal(split, again._splitString);
            Assert.Equal(Color.FromArgb(8, 9, 10).ToArgb(), again._backColor.ToArgb());
            Assert.Equal("scheme", again._colorsAndFontsCollection.Cast<string>().Last());
        }

        [Fact]
        public void SchemeWithoutHeadingValuesReadsWithTheDefaults()
        {
            string old = "<?xml version=\"1.0\" encoding=\"utf-16\"?><SchemeProperties>" +
                "<backColor>White</backColor><textColor>Black</textColor><textFont>Arial, 12pt</textFont>" +
                "<inverseColors1>False</inverseColors1><inverseColors2>True</inverseColors2><elementsDim>50</elementsDim>" +
                "<opacity>1</opacity><infoBarFont>Arial, 8pt</infoBarFont><smallerInWindow>2</smallerInWindow></SchemeProperties>";

            // XML with no heading entries takes the heading defaults: not bold, not italic,
            // underlined, centred, and no extra size.
            SchemeObject so = preferences.DeserializeProperties(old);

            Assert.Equal(Color.White, so.backColor);
            Assert.True(so.inverseColors2);
            Assert.False(so.headingBold);
            Assert.False(so.headingItalic);
            Assert.True(so.headingUnderline);
            Assert.True(so.headingCenter);
            Assert.Equal(0, so.headingPlusSize);
        }

        [Fact]
        public void ClickingATileGivesTheEditorItsLook()
        {
            // This label is visible while no scheme is saved and is hidden once the first one is.
            Control placeholder = preferences.Controls.Find("label32", true)[0];
            Assert.True(placeholder.Visible);
            settings._backColor = Color.FromArgb(20, 30, 40);
            settings._textFont = new Font(FontFamily.GenericSansSerif, 11);
            settings._syntaxColoringHeadItalic = true;
            settings._syntaxColoringHeadRelSize = 5;
            SaveScheme(Color.FromArgb(200, 210, 220));
            Assert.False(placeholder.Visible);
            settings._backColor = settings._paperColor = Color.White;
            settings._textColor = Color.Black;
            settings._textFont = new Font(FontFamily.GenericSerif, 20);
            settings._syntaxColoringHeadItalic = false;
            settings._syntaxColoringHeadRelSize = 0;
            settings._opacity = 50;

            // Every value saved in the scheme was changed before the click, so each assert can
            // only pass if the tile applies its saved values.
            preferences.OnMouseClickColorLabel(Tiles("Abc")[0], EventArgs.Empty);

            Assert.Equal(Color.FromArgb(20, 30, 40).ToArgb(), settings._paperColor.ToArgb());
            Assert.Equal(Color.FromArgb(20, 30, 40).ToArgb(), Editor.BackColor.ToArgb());
            Assert.Equal(Color.FromArgb(20, 30, 40).ToArgb(), form.BackColor.ToArgb());
            Assert.Equal(Color.FromArgb(200, 210, 220).ToArgb(), Editor.ForeColor.ToArgb());
            Assert.Equal(11, Editor.Font.Size);
            // The heading font size is 16: the saved 11-point text font plus the saved relative
            // size of 5. The style pairs the saved italic with an underline, and the opacity of 50
            // set after saving comes back as 100.
            Assert.Equal(16, settings._syntaxColoringHeadFont.Size);
            Assert.Equal(FontStyle.Italic | FontStyle.Underline, settings._syntaxColoringHeadFont.Style);
            Assert.Equal(100, settings._opacity);
        }

        [Fact]
        public void DeleteAndUpdateKeepTheOtherTilesInOrder()
        {
            SaveScheme(Color.FromArgb(1, 1, 1));
            SaveScheme(Color.FromArgb(2, 2, 2));
            SaveScheme(Color.FromArgb(3, 3, 3));
            // Tiles are laid out newest first, so the schemes saved as 1, 2 and 3 read 3, 2, 1
            // from left to right.
            Assert.Equal(new[] { 3, 2, 1 }, Tiles("Abc").Select(l => (int)l.ForeColor.R));

            // Deleting through the second "x" label removes scheme 2 and keeps the other two in
            // order.
            preferences.OnDeleteButtonClick(Tiles("x")[1], EventArgs.Empty);
            Assert.Equal(new[] { 3, 1 }, Tiles("Abc").Select(l => (int)l.ForeColor.R));

            settings._textColor = Color.FromArgb(4, 4, 4);
            // Updating through the second "=" label rewrites scheme 1 in place with the current
            // text colour 4, so the number of saved schemes stays at 2.
            preferences.OnUpdateButtonClick(Tiles("=")[1], EventArgs.Empty);
            Assert.Equal(new[] { 3, 4 }, Tiles("Abc").Select(l => (int)l.ForeColor.R));
            Assert.Equal(2, settings._colorsAndFontsCollection.Count);
        }
    }
}

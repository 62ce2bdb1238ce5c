/*
 * Tests for rules that need no window: word, sentence and paragraph counts with page and
 * reading-time formulas read from settings, the meta lines at the top of a project file, WordWrap,
 * and Crypto. Each test gets its own temporary file, and Dispose deletes it and resets the
 * settings so that formula changes do not carry into other tests.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace Sheet.Tests
{
    /// <summary>
    /// The rules under monkey.words, documentInfo and encryptString, and WordWrap.
    /// </summary>
    public class HelperRuleTests : IDisposable
    {
        /// <summary>
        /// A new temporary file is created for each test instance and deleted in Dispose.
        /// </summary>
        readonly string path = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(path);
            Properties.Settings.Default.Reset();
        }

        [Fact]
        public void StatisticsCountWordsSentencesParagraphsAndPages()
        {
            // The text starts with a "//" line and has two paragraphs separated by a blank line.
            // An empty text gives zero sentences and zero paragraphs.
            Statistics stats = new Statistics("// a comment line\nOne two - three. \"Four five!\" Six?\n\nSeven");

            Assert.Equal(8, stats.GetWords());
            Assert.Equal(4, stats.GetSentences()[0]);
            Assert.Equal(2, stats.GetParagraphs());
            Assert.Equal(new int[2], new Statistics("").GetSentences());
            Assert.Equal(0, new Statistics("").GetParagraphs());

            // The page formula works out as 8 / 4 + 2 = 4. The reading formula gives 8 / 16 = 0.5,
            // which comes back as 30. A formula that cannot be evaluated gives 0 pages.
            Properties.Settings.Default._statsPageCountFormula = "words / 4 + paragraphs";
            Assert.Equal(4, stats.GetPages());
            Properties.Settings.Default._statsReadCountFormula = "words / 16";
            Assert.Equal(30, stats.GetReadingTime());
            Properties.Settings.Default._statsPageCountFormula = "words ++ / x";
            Assert.Equal(0, stats.GetPages());
        }

        [Fact]
        public void ProjectFileReadsTagsColoursPercentAndDeadlineFromLeadingMetaLines()
        {
            // Only the "//" lines at the very top count as meta lines. The "// not meta, red" line
            // after the text adds neither a tag nor a colour, and of the two percentages only the
            // first, 40, is used.
            File.WriteAllText(path, "// Rainbow, novel, 40%, 60%\n// 2027-03-01\nText\n// not meta, red");
            ProjectFile file = new ProjectFile(path);

            Assert.True(file.isMainFile);
            Assert.Equal(7, file.fileColorTags.Length);
            Assert.Contains(Color.Red, file.fileColorTags);
            // The default colour:tag pairs add a tag after red, orange and green.
            Assert.Equal("rainbow done todo urgent novel", file.fileTags);
            Assert.Equal(40, file.percentDone);
            Assert.Equal(new DateTime(2027, 3, 1), file.deadline);

            // A percentage that is not a number gives −1. With no date, the deadline falls in the
            // year 3000, and with no colour names there are no colour tags.
            File.WriteAllText(path, "// repo, x%\nText");
            file = new ProjectFile(path);
            Assert.False(file.isMainFile);
            Assert.Equal(-1, file.percentDone);
            Assert.Equal(3000, file.deadline.Year);
            Assert.Empty(file.fileColorTags);
        }

        [Fact]
        public void WordWrapKeepsALineOfSpacesAsAnEmptyLine()
        {
            // A line made only of spaces wraps to an empty line rather than being dropped, and a
            // text made only of spaces wraps to "".
            Assert.Equal("", WordWrap.Wrap("      ", 3));
            Assert.Equal("ab\n\ncd", WordWrap.Wrap("ab\n      \ncd", 3));
        }

        [Fact]
        public void CryptoRoundTripsAndRefusesAWrongPassword()
        {
            Crypto crypto = new Crypto();
            crypto.passPhrase = "right";
            string secret = crypto.Encrypt("Dear diary, ünïcode");
            Assert.Equal("Dear diary, ünïcode", crypto.Decrypt(secret));

            crypto.passPhrase = "wrong";
            // Decrypting with the wrong pass phrase returns something other than the plain text
            // instead of throwing, and input that is not Base64 gives "".
            Assert.NotEqual("Dear diary, ünïcode", crypto.Decrypt(secret));
            Assert.Equal("", crypto.Decrypt("not base64!"));
        }
    }
}

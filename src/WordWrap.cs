/*
 * Rewraps text so that lines fit a given width, breaking only at spaces, then joins the lines with
 * newlines and an optional prefix before each one. Wrapper normalises line breaks and tabs, keeps
 * short lines as they are and passes longer ones to BreakLines, which packs words greedily. A
 * single word wider than the limit stays whole on its own line.
 */
using System;
using System.Collections.Generic;

namespace Sheet
{
    public class WordWrap
    {
        public static string Wrap(string originalText, int maxWidth)
        {
            return Wrap(originalText, maxWidth, "");
        }
        public static string Wrap(string originalText, int maxWidth, string preFix)
        {
            string[] lines = Wrapper(originalText, maxWidth);
            string result = "";

            foreach (string line in lines)
            {
                // Every line is added after a newline, so the result starts with one extra
                // character that Substring(1) removes; lines "ab" and "cd" with prefix "> " give
                // "> ab\n> cd".
                result = string.Format("{0}\n{1}{2}", result, preFix, line);
            }
            result = result.Substring(1);

            return result;
        }

        private static string[] Wrapper(string originalText, int maxWidth)
        {
            // CRLF is replaced before a lone CR, so a Windows line break becomes one newline
            // rather than two.
            originalText = originalText.Replace("\r\n", "\n");
            originalText = originalText.Replace("\r", "\n");
            // Each tab becomes one space, so it counts as a single character and acts as a word
            // break.
            originalText = originalText.Replace("\t", " ");

            string[] lines = originalText.Split('\n');

            System.Collections.ArrayList linesWrap = new System.Collections.ArrayList();

            for (int j = 0; j < lines.Length; j++)
            {
                // A line that fits is kept unchanged, runs of spaces included; only longer lines
                // are rebuilt, which reduces repeated spaces to one.
                if (lines[j].Length <= maxWidth)
                {
                    linesWrap.Add(lines[j]);
                }
                else
                {
                    string[] linesBreak = BreakLines(lines[j], maxWidth);
                    for (int k = 0; k < linesBreak.Length; k++)
                    {
                        linesWrap.Add(linesBreak[k]);
                    }
                }
            }

            string[] finalLines = new string[linesWrap.Count];

            linesWrap.CopyTo(finalLines, 0);

            return finalLines;
        }

        private static string[] BreakLines(string originalText, int maxWidth)
        {
            // Consecutive spaces produce empty entries, which are skipped below.
            string[] wordsInLine = originalText.Split(' ');

            int i = 0;
            string lineBuilder = "";
            System.Collections.ArrayList finalLines = new System.Collections.ArrayList();
            bool firstWordInLine = true;

            while (i < wordsInLine.Length)
            {
                if (wordsInLine[i] == "")
                {
                    i++;
                    // A line whose last word was skipped as empty still has its pending text
                    // flushed here; a line of spaces alone gives one empty line.
                    if (i == wordsInLine.Length && (lineBuilder != "" || finalLines.Count == 0))
                    {
                        finalLines.Add(lineBuilder);
                    }
                }
                else
                {
                    string lineBuilderBeforeAdd = lineBuilder;
                    if (lineBuilder == "")
                    {
                        lineBuilder = wordsInLine[i];
                    }
                    else
                    {
                        lineBuilder = lineBuilder + " " + wordsInLine[i];
                    }
                    // With width 10, "alpha beta" is 10 characters and fits, while adding "gamma"
                    // gives 16, so "alpha beta" is emitted and "gamma" starts the next line.
                    if (lineBuilder.Length <= maxWidth)
                    {
                        i++;
                        // The last word flushes the line being built.
                        if (i == wordsInLine.Length)
                        {
                            finalLines.Add(lineBuilder);
                        }
                    }
                    else if (lineBuilderBeforeAdd == "")
                    {
                        // A lone word longer than the width is emitted whole rather than split.
                        finalLines.Add(lineBuilder);
                        lineBuilder = "";
                        i++;
                    }
                    else
                    {
                        // i is not advanced, so the rejected word is tried again as the first word
                        // of a new line.
                        finalLines.Add(lineBuilderBeforeAdd);
                        lineBuilder = "";
                    }
                }
            }

            string[] finalLinesStrings = new string[finalLines.Count];

            finalLines.CopyTo(finalLinesStrings, 0);

            return finalLinesStrings;
        }
    }
}

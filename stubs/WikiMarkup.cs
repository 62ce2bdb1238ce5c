// Plain stand-ins for Wiki.CreoleParser and Textile.TextileFormatter, which no package registry
// serves. They turn text into HTML paragraphs and headings with bold and italic; all other text is
// HTML escaped.
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Wiki
{
    public class CreoleParser
    {
        private static readonly Regex heading = new Regex(@"^(=+)\s*(.*?)\s*=*\s*$");

        // = Heading =, **bold**, //italic//
        public string ToHTML(string text)
        {
            return PlainMarkup.ToHtml(text, heading, 1, 2, @"\*\*(.+?)\*\*", @"//(.+?)//");
        }
    }

    internal static class PlainMarkup
    {
        public static string ToHtml(string text, Regex heading, int levelGroup, int textGroup, string bold, string italic)
        {
            StringBuilder html = new StringBuilder();
            foreach (string block in Regex.Split(text.Replace("\r\n", "\n").Trim('\n'), @"\n\s*\n"))
            {
                Match m = heading.Match(block);
                string level = m.Groups[levelGroup].Value;
                if (m.Success && !block.Contains("\n"))
                {
                    // Creole counts its = signs; Textile names the level after the h.
                    int n = level.StartsWith("h") ? level[1] - '0' : Math.Min(level.Length, 6);
                    html.AppendFormat("<h{0}>{1}</h{0}>\n", n, Inline(m.Groups[textGroup].Value, bold, italic));
                }
                else if (block.Trim().Length > 0)
                {
                    html.AppendFormat("<p>{0}</p>\n", Inline(block.Trim(), bold, italic).Replace("\n", "<br />\n"));
                }
            }
            return html.ToString();
        }

        private static string Inline(string text, string bold, string italic)
        {
            string escaped = WebUtility.HtmlEncode(text);
            escaped = Regex.Replace(escaped, bold, "<strong>$1</strong>");
            return Regex.Replace(escaped, italic, "<em>$1</em>");
        }
    }
}

namespace Textile
{
    public static class TextileFormatter
    {
        private static readonly Regex heading = new Regex(@"^(h[1-6])\.\s+(.*)$");

        // h1. Heading, *bold*, _italic_
        public static string FormatString(string text)
        {
            return Wiki.PlainMarkup.ToHtml(text, heading, 1, 2, @"\*(.+?)\*", @"\b_(.+?)_\b");
        }
    }
}

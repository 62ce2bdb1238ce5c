// Stand-in for MarkdownDeep.Markdown, which no package registry serves: Transform hands on to
// the Markdig package.
namespace MarkdownDeep
{
    public class Markdown
    {
        public string Transform(string text)
        {
            return global::Markdig.Markdown.ToHtml(text);
        }
    }
}

using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sheet.Tests
{
    /// <summary>
    /// A main window as the program makes it, a scratch folder, and the settings put back after
    /// each test.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected readonly Form1 form = new Form1();
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "sheet-test-" + Guid.NewGuid().ToString("N"));

        protected WindowTest()
        {
            Directory.CreateDirectory(folder);
        }

        protected RichTextBoxExt Editor
        {
            get { return form.richTextBoxExt1; }
        }

        protected string WriteFile(string name, string content)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        public virtual void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
            Properties.Settings.Default.Reset();
        }
    }
}

// Stand-in for NHunspell, which no package registry serves here. Hunspell hands each call on to
// Debian's Hunspell library (libhunspell-1.7-0) through its C API; MyThes reads a MyThes
// thesaurus data file (.dat) itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace NHunspell
{
    public class Hunspell : IDisposable
    {
        private const string Library = "libhunspell-1.7.so.0";

        [DllImport(Library)] private static extern IntPtr Hunspell_create(string affpath, string dpath);
        [DllImport(Library)] private static extern void Hunspell_destroy(IntPtr handle);
        [DllImport(Library)] private static extern IntPtr Hunspell_get_dic_encoding(IntPtr handle);
        [DllImport(Library)] private static extern int Hunspell_spell(IntPtr handle, byte[] word);
        [DllImport(Library)] private static extern int Hunspell_suggest(IntPtr handle, out IntPtr list, byte[] word);
        [DllImport(Library)] private static extern int Hunspell_stem(IntPtr handle, out IntPtr list, byte[] word);
        [DllImport(Library)] private static extern int Hunspell_add(IntPtr handle, byte[] word);
        [DllImport(Library)] private static extern void Hunspell_free_list(IntPtr handle, ref IntPtr list, int count);

        private IntPtr handle;
        private Encoding encoding;

        public Hunspell(string affFile, string dictFile)
        {
            if (!File.Exists(affFile) || !File.Exists(dictFile))
                throw new FileNotFoundException("Hunspell dictionary not found", File.Exists(affFile) ? dictFile : affFile);
            handle = Hunspell_create(affFile, dictFile);
            encoding = MyThes.GetEncoding(Marshal.PtrToStringAnsi(Hunspell_get_dic_encoding(handle)));
        }

        public bool Spell(string word)
        {
            return Hunspell_spell(handle, Bytes(word)) != 0;
        }

        public List<string> Suggest(string word)
        {
            IntPtr list;
            return TakeList(Hunspell_suggest(handle, out list, Bytes(word)), list);
        }

        public List<string> Stem(string word)
        {
            IntPtr list;
            return TakeList(Hunspell_stem(handle, out list, Bytes(word)), list);
        }

        public bool Add(string word)
        {
            return Hunspell_add(handle, Bytes(word)) == 0;
        }

        public void Dispose()
        {
            if (handle != IntPtr.Zero)
                Hunspell_destroy(handle);
            handle = IntPtr.Zero;
        }

        private byte[] Bytes(string word)
        {
            return encoding.GetBytes(word + "\0");
        }

        private List<string> TakeList(int count, IntPtr list)
        {
            List<string> words = new List<string>();
            for (int i = 0; i < count; i++)
            {
                IntPtr item = Marshal.ReadIntPtr(list, i * IntPtr.Size);
                int length = 0;
                while (Marshal.ReadByte(item, length) != 0)
                    length++;
                byte[] bytes = new byte[length];
                Marshal.Copy(item, bytes, 0, length);
                words.Add(encoding.GetString(bytes));
            }
            if (count > 0)
                Hunspell_free_list(handle, ref list, count);
            return words;
        }
    }

    public class ThesMeaning
    {
        public List<string> Synonyms;

        public ThesMeaning(List<string> synonyms)
        {
            Synonyms = synonyms;
        }
    }

    public class ThesResult
    {
        public List<ThesMeaning> Meanings;
        public bool IsGenerated;

        public ThesResult(List<ThesMeaning> meanings, bool generatedByStem)
        {
            Meanings = meanings;
            IsGenerated = generatedByStem;
        }
    }

    /// <summary>
    /// A MyThes data file: its first line names the encoding, then each entry is a "word|count"
    /// line followed by that many "(part of speech)|synonym|synonym..." lines.
    /// </summary>
    public class MyThes
    {
        private Dictionary<string, List<ThesMeaning>> entries = new Dictionary<string, List<ThesMeaning>>();

        public MyThes(string datFile)
        {
            string encodingName;
            using (StreamReader head = new StreamReader(datFile))
                encodingName = head.ReadLine();
            string[] lines = File.ReadAllLines(datFile, GetEncoding(encodingName));
            for (int i = 1; i < lines.Length; i++)
            {
                string[] entry = lines[i].Split('|');
                int count;
                if (entry.Length != 2 || !int.TryParse(entry[1], out count))
                    continue;
                List<ThesMeaning> meanings = new List<ThesMeaning>();
                for (int j = 0; j < count && i + 1 < lines.Length; j++)
                {
                    List<string> fields = new List<string>(lines[++i].Split('|'));
                    fields.RemoveAt(0);
                    meanings.Add(new ThesMeaning(fields));
                }
                entries[entry[0]] = meanings;
            }
        }

        /// <summary>
        /// The stemming argument is ignored here: a word missing from the file gives null, and
        /// IsGenerated is always false. NHunspell's MyThes instead uses the Hunspell instance to
        /// look up the word's stems and returns their meanings with IsGenerated set.
        /// </summary>
        public ThesResult Lookup(string word, Hunspell stemming)
        {
            List<ThesMeaning> meanings;
            return entries.TryGetValue(word, out meanings) ? new ThesResult(meanings, false) : null;
        }

        internal static Encoding GetEncoding(string name)
        {
            try
            {
                // Hunspell and MyThes files write ISO8859-1 where .NET expects ISO-8859-1.
                return Encoding.GetEncoding(name.Trim().Replace("ISO8859", "ISO-8859"));
            }
            catch (Exception)
            {
                return Encoding.UTF8;
            }
        }
    }
}

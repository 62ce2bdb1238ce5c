/*
 * Describes one installed Hunspell language: its .dic and .aff paths, an optional thesaurus data
 * file, and a language code.
 */
namespace Sheet
{
    class LangConfig
    {
        public bool hasThesaurus;
        public string dicFile;
        public string affFile;
        public string datFile;
        public string langCode;

        public LangConfig(string dic, string aff, string dat)
        {
            dicFile = dic;
            affFile = aff;
            datFile = dat;
            hasThesaurus = true;

            // The code is the .dic file name without its extension, so dictionaries/en_US.dic
            // gives en_US, which is compared with the saved language setting.
            langCode = System.IO.Path.GetFileNameWithoutExtension(dicFile);
        }

        public LangConfig(string dic, string aff)
        {
            dicFile = dic;
            affFile = aff;
            hasThesaurus = false;

            langCode = System.IO.Path.GetFileNameWithoutExtension(dicFile);
        }
        
    }
}

/*
 * Builds a record of one file in a project folder from its file-system attributes and from a
 * header of lines starting with "//" at the top of the file. The constructor reads that header
 * once into metaContentS. The colour tags, free tags, percentage, deadline and main-file flag are
 * all parsed from that one string. The full text is read only on demand by GetWholeText and cached
 * in wholeText, which GetWordCount reuses.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text.RegularExpressions;
using System.Linq;
using System.Drawing;

namespace Sheet
{
  public class ProjectFile
  {
    public String fileName;

    public String fileExtension;

    public DateTime lastAccessed;

    public DateTime deadline;

    public String projectName;

    public String projectPath;

    public String filePath;

    public Color[] fileColorTags;

    public String fileTags;

    public Boolean isTextFile;

    public Boolean isMainFile;

    public Boolean isFirstDraft;

    /// <summary>
    /// Stays -1 until GetWordCount has run, since the constructor counts no words.
    /// </summary>
    public int wordCount = -1;

    public int percentDone;

    public Boolean hasRepository;

    public int customOrder;

    /// <summary>
    /// Cache for GetWholeText; an empty string means not yet read, so an empty file is read again
    /// on every call.
    /// </summary>
    public String wholeText;

    public Boolean isReadOnly;

    public String metaContentS;

    public ProjectFile(String filePathS)
    {
      FileInfo f = new FileInfo(filePathS);
      DirectoryInfo d = new DirectoryInfo(f.DirectoryName);

      fileName = Path.GetFileName(filePathS);
      fileExtension = f.Extension.ToLower();
      lastAccessed = f.LastWriteTime;
      filePath = f.FullName;
      isReadOnly = (File.GetAttributes(filePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
      projectPath = d.FullName;
      projectName = d.Name;

      // This is a substring test against the extension list, so ".t" would match a list holding
      // ".txt"; a file without an extension is no text file.
      isTextFile = f.Extension != "" && Properties.Settings.Default._jumpsFileExtensions.ToLower().Contains(f.Extension.ToLower());

      // The header must be parsed first, as every tag field below is derived from metaContentS.
      metaContentS = GetMetaContent();

      // Contains is a substring test, so a tag such as "drafts" or "repository" also marks the
      // file as not main.
      isMainFile = (!metaContentS.Contains("draft") && !metaContentS.Contains("repo"));

      fileColorTags = GetFileColorTags();

      fileTags = GetFileTags();

      percentDone = GetPercentTag();

      deadline = GetDeadlineDate();

      wholeText = "";
    }

    /// <summary>
    /// Gives the position of this file's name in the stored order list: a list of b.txt, a.txt
    /// gives a.txt the value 1, and an unlisted name gets 3000 so it sorts after every listed one.
    /// </summary>
    public int GetCustomOrder(StringCollection paths)
    {
      if (paths.Contains(Path.GetFileName(filePath))) return paths.IndexOf(Path.GetFileName(filePath));
      else return 3000;
    }

    public String GetWholeText()
    {
      if (wholeText == "")
      {
        String cont = ""; //Final text
        // A read failure returns an empty string and leaves the cache empty, so the next call
        // tries again.
        try
        {
          StreamReader f = new StreamReader(filePath);
          cont = f.ReadToEnd();
          f.Close();
        }
        catch (Exception ex) { return ""; }

        wholeText = cont;
        return wholeText;
      }
      else return wholeText;
    }

    public int GetWordCount()
    {
      String cont = GetWholeText(); //Final text
      String[] content = cont.Split(new string[] { Properties.Settings.Default._splitString }, StringSplitOptions.None);
      // Only when the split marker occurs exactly once is the text before it counted; with no
      // marker or several, the whole text is counted.
      String contentE = content.Length == 2 ? content[0] : cont;
      Statistics s = new Statistics(contentE);
      wordCount = s.GetWords();
      return wordCount;
    }

    private String GetMetaContent()
    {
      String cont = "";
      String c;

      try {
        using (StreamReader f = new StreamReader(filePath))
        {
          while ((c = f.ReadLine()) != null)
          {
            // The header ends at the first line not starting with "//", a blank line included, so
            // later comment lines are not metadata.
            if (!c.StartsWith("//")) break;
            else cont += c.Trim() + " ";
          }
          f.Close();
        }
      }
      catch (Exception ex) { }

      String meta = Regex.Replace(cont, ",", " ").ToLower();

      // Expands the word into seven colour names, so one tag yields seven colour tags.
      meta = meta.Replace("rainbow", " rainbow violet indigo blue green yellow orange red ");

      meta = Regex.Replace(meta, @"//|\r\n", "");

      //Replace double spaces and more with one space
      meta = Regex.Replace(meta, @"\s{2,}", " ");

      String[] fileTagSubstitutions = Properties.Settings.Default._jumpsColorsToTags.ToLower().Split(new Char[] { ',' });

      foreach (String s in fileTagSubstitutions)
      {
        String[] ss = s.Trim().Split(new Char[] { ':' });
        // Each setting entry has the form color:tag and appends the tag after every word that is
        // the colour. An entry without a colon throws here.
        meta = Regex.Replace(meta, @"\b" + Regex.Escape(ss[0].Trim()) + @"\b", ss[0].Trim() + " " + ss[1].Trim());
      }

      return meta.ToLower().Trim();
    }

    private String GetFileTags()
    {
      String[] data = metaContentS.Split(new char[] { ' ' });

      String tags = "";

      foreach (String tag in data)
      {
        Color c = Color.FromName(tag.Trim());
        DateTime d;

        // Free tags are the header words that are not a known colour, not draft or repo, hold no
        // percent sign and do not parse as a date.
        if (!c.IsKnownColor && tag != "draft" && tag != "repo" && !tag.Contains("%") && !DateTime.TryParse(tag, out d)) 
          tags += tag + " ";
      }
      return tags.Trim();
    }

    private Color[] GetFileColorTags()
    {
      String[] data = metaContentS.Split(new char[] { ' ' });

      List<Color> colors = new List<Color>();

      foreach (String tag in data)
      {
        Color c = Color.FromName(tag.Trim());
        if (c.IsKnownColor) colors.Add(c);
      }
      return colors.ToArray();
    }

    private int GetPercentTag()
    {
      String[] data = metaContentS.Split(new char[] { ' ' });
      int i;
      foreach (String tag in data)
      { 
        // Only the first token with a percent sign counts: "40%" gives 40, an unparsable one such
        // as "ab%" gives -1, and so does a header without one.
        if (tag.Contains("%")) 
        {
          try { i = Convert.ToInt32(tag.Replace("%", "")); }
          catch (Exception ex) { i = -1; }
          return i;
        }
      }
      return -1;
    }

    private DateTime GetDeadlineDate()
    {
      String[] data = metaContentS.Split(new char[] { ' ' });

      foreach (String tag in data)
      {
        DateTime d;
        if (DateTime.TryParse(tag, out d)) return d;
      }
      // Without any token that parses as a date, the deadline falls back to this fixed far-future
      // value.
      return DateTime.Parse("3000-01-01");
    }
  }
}

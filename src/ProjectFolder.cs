/*
 * Keeps the order of files in one project directory as file names, one per line, in _PROJECT.DAT
 * beside them. The constructor resolves the directory, reads that list into projectDataStringsC
 * and lists the subfolders. GetProjectFilesObjects builds a ProjectFile for each top-level file
 * and sorts by its position in the cached list. The StoreNewProjectInfo overloads move one name
 * before another, drop names whose files are gone, rewrite the data file and refresh the cache.
 * MergeFiles joins the main files into a new timestamped text file in the same directory.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;

namespace Sheet
{
  class ProjectFolder
  {
    public String fileHolder;

    public String projectDir;

    public String projectDataFilePath;

    public StringCollection projectDataStringsC;

    public StringCollection projectSubFoldersC;

    public ProjectFolder(String fh)
    {
      fileHolder = fh;

      projectDir = SetValidProjectDir(fh);

      projectDataFilePath = projectDir + "\\_PROJECT.DAT";

      projectDataStringsC = GetProjectInfo();

      projectSubFoldersC = GetProjectSubFolders();
    }

    /// <summary>
    /// A path to an existing file resolves to its directory; any other path, existing folder or
    /// not, is returned unchanged.
    /// </summary>
    public String SetValidProjectDir(String fh)
    {
      if (File.Exists(fh)) return Path.GetDirectoryName(fh);
      if (Directory.Exists(fh)) return fh;
      return fh;
    }

    /// <summary>
    /// Reads the list from disk on each call, splitting on CRLF and dropping empty lines; a missing
    /// data file gives an empty collection.
    /// </summary>
    public StringCollection GetProjectInfo()
    {
      StringCollection pro = new StringCollection();
      String dataText = "";

      if (File.Exists(projectDataFilePath))
      {
        StreamReader f = new StreamReader(projectDataFilePath);
        dataText = f.ReadToEnd();
        f.Close();
        pro.AddRange(dataText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
      }
      return pro;
    }

    /// <summary>
    /// Only an entry exactly equal to oldName is renamed, and only its first occurrence; if oldName
    /// is absent the data file is left untouched.
    /// </summary>
    public void RenameProjectInfoItem(String oldName, String newName)
    {
      StringCollection pro = GetProjectInfo();
      if (!pro.Contains(oldName)) return;

      int idx = pro.IndexOf(oldName);
      pro[idx] = pro[idx].Replace(oldName, newName);

      try
      {
        String[] result = new String[pro.Count];
        pro.CopyTo(result, 0);

        File.WriteAllLines(projectDataFilePath, result);
      }
      catch (Exception ex) { }
    }



    //StoreNewProjectInfo() ------------------------------------------------------------------------
    public void StoreNewProjectInfo(LabelJumps source, LabelJumps target)
    {
      StringCollection pro = new StringCollection();

      // Without a data file, one is first written listing every file in the folder, so the move
      // starts from the directory order.
      if (!File.Exists(projectDataFilePath)) //Set up for a project with no existing .dat file
      {
        SetDefaultProjectInfo();
        foreach (String p in GetProjectInfo())
        {
          pro.Add(Path.GetFileName(p));
        }
      }

      else pro = GetProjectInfo();

      // Both names are added if missing, so the Remove and Insert below find them.
      if (!pro.Contains(source.projectFileO.fileName))
      {
        pro.Add(source.projectFileO.fileName);
      }

      if (!pro.Contains(target.projectFileO.fileName))
      {
        pro.Add(target.projectFileO.fileName);
      }

      try
      {
        // Moves source directly before target: with a, b, c, d, moving d before b removes d to
        // give a, b, c, then inserts at b's index 1 to give a, d, b, c. If source and target are
        // the same file, IndexOf finds nothing after the removal, Insert throws and nothing is
        // written.
        pro.Remove(source.projectFileO.fileName);
        pro.Insert(pro.IndexOf(target.projectFileO.fileName), source.projectFileO.fileName);
        pro = SanitizeProjectInfo(pro);
        String[] result = new String[pro.Count];
        pro.CopyTo(result, 0);

        File.WriteAllLines(projectDataFilePath, result);
        // The cached order follows the file, as GetProjectFilesObjects sorts by it.
        projectDataStringsC = pro;
      }
      catch (Exception ex) { }
    }

    /// <summary>
    /// Performs the same move as the other overload, but from paths, storing only the file name
    /// part of each.
    /// </summary>
    public void StoreNewProjectInfo(String source, String target)
    {
      StringCollection pro = new StringCollection();

      if (!File.Exists(projectDataFilePath)) //Set up for a project with no existing .dat file
      {
        SetDefaultProjectInfo();
        foreach (String p in GetProjectInfo())
        {
          pro.Add(Path.GetFileName(p));
        }
      }

      else pro = GetProjectInfo();

      try
      {
        if (!pro.Contains(Path.GetFileName(source)))
        {
          pro.Add(Path.GetFileName(source));
        }

        if (!pro.Contains(Path.GetFileName(target)))
        {
          pro.Add(Path.GetFileName(target));
        }

        pro.Remove(Path.GetFileName(source));
        pro.Insert(pro.IndexOf(Path.GetFileName(target)), Path.GetFileName(source));

        pro = SanitizeProjectInfo(pro);

        String[] result = new String[pro.Count];
        pro.CopyTo(result, 0);

        File.WriteAllLines(projectDataFilePath, result);
        // The cached order follows the file, as GetProjectFilesObjects sorts by it.
        projectDataStringsC = pro;
      }
      catch (Exception ex) { }
    }

    public void SetDefaultProjectInfo()
    {
      StringCollection pro = new StringCollection();

      foreach (String p in GetFilePaths()) pro.Add(Path.GetFileName(p));

      String[] result = new String[pro.Count];
      pro.CopyTo(result, 0);

      File.WriteAllLines(projectDataFilePath, result);
    }

    /// <summary>
    /// Keeps only names that have a file in projectDir, dropping entries for deleted or renamed
    /// files.
    /// </summary>
    public StringCollection SanitizeProjectInfo(StringCollection members)
    {
      StringCollection ret = new StringCollection();

      foreach (String mem in members)
      {
        if (File.Exists(projectDir + "\\" + mem))
        {
          ret.Add(mem);
        }
      }
      return ret;
    }

    public List<ProjectFile> GetProjectFilesObjects()
    {
      List<ProjectFile> mainFiles = new List<ProjectFile>();
      List<ProjectFile> otherFiles = new List<ProjectFile>();

      foreach (String file in GetFilePaths())
      {
        ProjectFile proFile = new ProjectFile(file);

        // Uses the cached list, so the order reflects the last read or store rather than the file
        // on disk.
        proFile.customOrder = proFile.GetCustomOrder(projectDataStringsC);

        // Files whose extension is not in the text-extension setting are left out entirely.
        if (proFile.isTextFile)
        {
          if (proFile.isMainFile) mainFiles.Add(proFile);
          else otherFiles.Add(proFile);
        }
      }

      // OrderBy is stable, so files that all get 3000 keep the order Directory.GetFiles gave them.
      var mainFilesInOrder = mainFiles.OrderBy(element => element.customOrder);

      List<ProjectFile> orderedFiles = new List<ProjectFile>();

      foreach (ProjectFile o in mainFilesInOrder) orderedFiles.Add(o);

      var otherFilesInOrder = otherFiles.OrderBy(element => element.customOrder);

      List<ProjectFile> orderedOtherFiles = new List<ProjectFile>();
      foreach (ProjectFile o in otherFilesInOrder)
      {
        o.isFirstDraft = false;
        orderedOtherFiles.Add(o);
      }
      // Only the first non-main file in sort order is flagged as first draft.
      if (orderedOtherFiles.Count >= 1) orderedOtherFiles[0].isFirstDraft = true;

      orderedFiles.AddRange(orderedOtherFiles);
      return orderedFiles;
    }

    public String[] GetFilePaths()
    {
      String[] Files;

      DirectoryInfo d = new DirectoryInfo(projectDir);
      Files = Directory.GetFiles(d.FullName, "*.*", SearchOption.TopDirectoryOnly);

      return Files;
    }

    public StringCollection GetProjectSubFolders()
    {
      DirectoryInfo d = new DirectoryInfo(projectDir);
      StringCollection dirC = new StringCollection();

      String[] Files = Directory.GetDirectories(d.FullName, "*.*", SearchOption.TopDirectoryOnly);

      dirC.AddRange(Files);

      return dirC;
    }

    /// <summary>
    /// Taken from fileHolder's containing directory, so when fileHolder is a folder path this is
    /// the name of that folder's parent.
    /// </summary>
    public String GetProjectName()
    {
      FileInfo f = new FileInfo(fileHolder);
      DirectoryInfo d = new DirectoryInfo(f.DirectoryName);
      return d.Name;
    }

    private String GetExtensionFromHolder(String holder)
    {
      FileInfo f = new FileInfo(holder);
      return f.Extension;
    }

    public void MergeFiles(List<ProjectFile> files, Boolean comments)
    {
      String total;
      // The "// repo" header makes the merged file load as a non-main file, so it is skipped by
      // later merges.
      if (!comments) total = "// repo\r\n";
      else total = "// repo\r\n// " + Properties.Resources.JUMPS_MERGEDDOCUMENT + " (" + DateTime.Now.ToShortDateString() + ")\r\n";

      foreach (ProjectFile proFile in files)
      {
        // Only main files are merged, in the order given, and a file that fails to read is
        // skipped.
        if (proFile.isMainFile)
        {
          try
          {
            System.Text.Encoding encoding = RichTextBoxExt.GetFileEncoding(proFile.filePath);
            using (StreamReader f = new StreamReader(proFile.filePath, encoding))
            {
              String cont = f.ReadToEnd();

              String[] content = cont.Split(new string[] { Properties.Settings.Default._splitString }, StringSplitOptions.None);
              String contentE = content.Length == 2 ? content[0] : cont;

              // Without comments, each line starting with "//" is blanked, which removes every
              // file's metadata header; with comments, each file instead gets a heading line with
              // its name.
              if (!comments) total += Regex.Replace(contentE, "^//.+$", "", RegexOptions.Multiline);
              else total += "\r\n\r\n// " + Properties.Resources.MN_FILE + ": " + proFile.fileName + "\r\n" + contentE;
            }
          }
          catch (Exception ex) { }
        }
      }

      string dateFormat = "{0}-{1}-{2} {3}-{4}";

      // Fields are not zero-padded, so a minute of 5 appears as "5".
      string s = String.Format(dateFormat, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute);

      Encoding[] encodings = { Encoding.Unicode, Encoding.BigEndianUnicode, Encoding.Default, Encoding.UTF8 };

      // The setting indexes the array above: 0 UTF-16 little-endian, 1 big-endian UTF-16, 2 system
      // default, 3 UTF-8; any other value throws.
      Encoding outputEncoding = encodings[Properties.Settings.Default._defEncoding];

      // An existing file of the same name is overwritten, as happens when two merges run within
      // the same minute.
      using (StreamWriter outfile = new StreamWriter(projectDir + "\\" + Properties.Resources.JUMPS_MERGED + " " + s + ".TXT", false, outputEncoding))
      {
        outfile.Write(total);
      }
    }
  }
}

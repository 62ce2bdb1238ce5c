/*
 * Exposes the editor's main form and its rich text box to JavaScript plugins run by a Jint engine.
 * runScript builds a new engine and a second Monkey bound to the same form, registers them under
 * the names "monkey" and "pluginEngine", and runs either a file's contents or the given string.
 * Scripts then work through this object: properties read and write the text box, events pass
 * handler subscriptions on to the box and form, and helpers load assemblies, settings, files and
 * library objects. include works only on the instance runScript creates, because only runScript
 * sets pluginPath and pluginEngine.
 */
using System;
using Jint;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Data.SQLite;
using MarkdownDeep;
using Wiki;
using Textile;

namespace Sheet
{
	public class Monkey
	{
		/// <summary>
		/// Form whose richTextBoxExt1 nearly every member reads or writes; no member checks it for
		/// null.
		/// </summary>
		private Form1 mainForm;
		/// <summary>
		/// Path of the script file being run, or null when runScript was given source text; include
		/// and pluginDirectoryPath work from its directory.
		/// </summary>
		public string pluginPath;
		/// <summary>
		/// Engine running the current script, so that include can run more files in the same engine
		/// and share its globals.
		/// </summary>
		public Jint.JintEngine pluginEngine;
		
		public Monkey(Form1 monkeyBase)
		{
			this.mainForm=monkeyBase;
		}
		
		/// <summary>
		/// Treats script as a path when a file exists there, otherwise as source text. Returns 1 on
		/// success and -1 only for a JintException; other exceptions, such as a failed file read,
		/// reach the caller.
		/// </summary>
		public int runScript(string script)
		{
			Jint.JintEngine engine = new Jint.JintEngine();
			// A fresh Monkey per run keeps pluginPath and pluginEngine separate from this
			// instance, so each script's include resolves against its own file.
			Monkey monkey=new Monkey(this.mainForm);
			monkey.pluginPath=null;
			monkey.pluginEngine=engine;
			
			// CLR access lets scripts use the .NET objects this class hands out, such as the form,
			// zip, SQLite and parser instances.
			engine.AllowClr(true);
			engine.SetDebugMode(true);
			engine.DisableSecurity();
			
			engine.SetParameter("monkey", monkey);
			engine.SetParameter("pluginEngine", engine);
			
			// Example: runScript("plugins/a.js") with that file present sets pluginPath and runs
			// its UTF-8 text; runScript("1+1") finds no file and runs the string itself.
			if (System.IO.File.Exists(script)) {
				monkey.pluginPath=script;
				script=System.IO.File.ReadAllText(script, System.Text.Encoding.UTF8);
			}
			
			try {
				engine.Run(script);
				return 1;
			} catch (Jint.JintException) {
				return -1;
			}
		}
		
		/// <summary>
		/// Looks beside the running plugin first, then at path as given, relative to the working
		/// directory. Example: pluginPath "C:/p/main.js" and path "lib.js" tries "C:/p/lib.js",
		/// then "lib.js". With a null pluginPath, GetDirectoryName returns null and the first try
		/// becomes "/lib.js". Returns -1 if neither file exists or reading or running throws,
		/// including the NullReferenceException raised when pluginEngine was never set.
		/// </summary>
		public int include(string path)
		{
			string includePath="";
			string pathBesidePlugin=System.IO.Path.GetDirectoryName(this.pluginPath)+"/"+path;
			
			if (System.IO.File.Exists(pathBesidePlugin)) {
				includePath=pathBesidePlugin;
			} else if (System.IO.File.Exists(path)) {
				includePath=path;
			} else {
				return -1;
			}
			
			try {
				string inclScript=System.IO.File.ReadAllText(includePath);
				this.pluginEngine.Run(inclScript, true);
				return 1;
			} catch (Exception) {
				return -1;
			}
		}
		
		
		public Form1 form
		{
			get { return this.mainForm; }
			set { this.mainForm = value; }
		}
		
		public RichTextBoxExt richTextBox
		{
			get { return this.mainForm.richTextBoxExt1; }
			set { this.mainForm.richTextBoxExt1 = value; }
		}
		
		public string text
		{
			get { return this.mainForm.richTextBoxExt1.Text; }
			set { this.mainForm.richTextBoxExt1.Text = value; }
		}
		
		public string selectedText
		{
			get { return this.mainForm.richTextBoxExt1.SelectedText; }
			set { this.mainForm.richTextBoxExt1.SelectedText = value; }
		}
		
		/// <summary>
		/// Result of PrepareForSave on the whole box; repositoryText and mainText split this same
		/// string into its parts.
		/// </summary>
		public string document
		{
			get { return this.mainForm.richTextBoxExt1.PrepareForSave(); }
		}
		
		/// <summary>
		/// Null when the box holds no file path, whether null or empty; otherwise a new ProjectFile
		/// built from that path on every read.
		/// </summary>
		public ProjectFile documentInfo
		{
			get {
			
				if (this.mainForm.richTextBoxExt1.fileHolder==null || this.mainForm.richTextBoxExt1.fileHolder=="") {
					return null;
				} else {
					return new ProjectFile(this.mainForm.richTextBoxExt1.fileHolder);
				}
			}
		}
		
		public System.Windows.Forms.ContextMenuStrip contextMenuStrip
		{
			get { return this.mainForm.contextMenuStrip1; }
			set { this.mainForm.contextMenuStrip1 = value; }
		}
		
		/// <summary>
		/// The getter takes part 1 of DelimitString's split of the prepared text and turns CRLF
		/// into LF. Any exception, such as fewer than two parts coming back, yields "". The setter
		/// writes to Text when notesOn is true and to notesText otherwise, the reverse of
		/// mainText's setter.
		/// </summary>
		public string repositoryText
		{
			get {
				string prepared=this.mainForm.richTextBoxExt1.PrepareForSave();
				try {
					return this.mainForm.richTextBoxExt1.DelimitString(prepared)[1].Replace("\r\n", "\n");
				} catch (Exception) {
					return "";
				}
			}
			set {
				if (this.mainForm.richTextBoxExt1.notesOn==true) {
					this.mainForm.richTextBoxExt1.Text=value;
				} else {
					this.mainForm.richTextBoxExt1.notesText=value;
				}
			}
		}
		
		/// <summary>
		/// The getter takes part 0 of the same split and turns CRLF into LF, returning "" on any
		/// exception. The setter writes to mainText when notesOn is true and to Text otherwise, so
		/// the two setters route each part to whichever store notesOn selects.
		/// </summary>
		public string mainText
		{
			get {
				string prepared=this.mainForm.richTextBoxExt1.PrepareForSave();
				try {
					return this.mainForm.richTextBoxExt1.DelimitString(prepared)[0].Replace("\r\n", "\n");
				} catch (Exception) {
					return "";
				}
			}
			set {
				if (this.mainForm.richTextBoxExt1.notesOn==true) {
					this.mainForm.richTextBoxExt1.mainText=value;
				} else {
					this.mainForm.richTextBoxExt1.Text=value;
				}
			}
		}
		
		public string applicationStartupPath
		{
			get { return System.Windows.Forms.Application.StartupPath; }
		}
		
		public string userDesktopPath
		{
			get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop); }
		}
		
		/// <summary>
		/// Null when pluginPath is null, because GetDirectoryName(null) returns null.
		/// </summary>
		public string pluginDirectoryPath
		{
			get { return System.IO.Path.GetDirectoryName(this.pluginPath); }
		}
		
		/// <summary>
		/// Returns the string "-1" rather than null when no file is held; an empty path passes
		/// through unchanged, unlike documentInfo.
		/// </summary>
		public string fileHolder
		{
			get {
				if (this.mainForm.richTextBoxExt1.fileHolder==null) {
					return "-1";
				} else {
					return this.mainForm.richTextBoxExt1.fileHolder;
				}
			}
		}
		
		public string fileDirectoryHolder
		{
			get {
				if (this.mainForm.richTextBoxExt1.fileHolder==null) {
					return "-1";
				} else {
					return System.IO.Path.GetDirectoryName(this.mainForm.richTextBoxExt1.fileHolder);
				}
			}
		}
		
		public string fileName
		{
			get {
				if (this.mainForm.richTextBoxExt1.fileHolder==null) {
					return "-1";
				} else {
					return System.IO.Path.GetFileName(this.mainForm.richTextBoxExt1.fileHolder);
				}
			}
		}
		
		/// <summary>
		/// The setter also calls __SetFileName and SetFileNameInControllBox so that the form shows
		/// the new name at once.
		/// </summary>
		public string customFileName
		{
			get { return this.mainForm.customFileName; }
			set {
				this.mainForm.customFileName=value;
				this.mainForm.__SetFileName();
				this.mainForm.SetFileNameInControllBox();
			}
		}
		
		public System.Drawing.Color inkColor
		{
			get { return this.mainForm.richTextBoxExt1.ForeColor; }
		}
		
		public System.Drawing.Color paperColor
		{
			get { return this.mainForm.richTextBoxExt1.BackColor; }
		}
		
		public System.Drawing.Color dimmedColor
		{
			get { return this.mainForm.GetDimmedColor(); }
		}
		
		public System.Drawing.Font textFont
		{
			get { return this.mainForm.richTextBoxExt1.Font; }
		}
		
		/// <summary>
		/// Same value as selectionStart: the caret is the start of the selection.
		/// </summary>
		public int caretPosition
		{
			get { return this.mainForm.richTextBoxExt1.SelectionStart; }
		}
		
		public int selectionStart
		{
			get { return this.mainForm.richTextBoxExt1.SelectionStart; }
		}
		
		public int selectionLength
		{
			get { return this.mainForm.richTextBoxExt1.SelectionLength; }
		}
		
		/// <summary>
		/// Only the vertical part of ScrollPos; scrollToPosition accepts this value back.
		/// </summary>
		public int scrollPosition
		{
			get { return this.mainForm.richTextBoxExt1.ScrollPos.Y; }
		}
		
		/// <summary>
		/// GetParagraphUnderCaret returns "start/end"; this parses the first field. Example:
		/// "120/245" gives 120 here and 245 from paragraphUnderCaretEnd. A field that is not a
		/// number throws FormatException, which reaches the script.
		/// </summary>
		public int paragraphUnderCaretStart
		{
			get {
				char[] sep={'/'};
				string paragraph=this.mainForm.richTextBoxExt1.GetParagraphUnderCaret(this.mainForm.richTextBoxExt1.SelectionStart, false);
				return Convert.ToInt32(paragraph.Split(sep)[0]);
			}
		}
		
		public int paragraphUnderCaretEnd
		{
			get {
				char[] sep={'/'};
				string paragraph=this.mainForm.richTextBoxExt1.GetParagraphUnderCaret(this.mainForm.richTextBoxExt1.SelectionStart, false);
				return Convert.ToInt32(paragraph.Split(sep)[1]);
			}
		}
		
		public string wordUnderCaret
		{
			get {
				return this.mainForm.richTextBoxExt1.GetWordUnderCaret();
			}
		}
		
		public int wordUnderCaretStart
		{
			get {
				return this.mainForm.richTextBoxExt1.GetWordUnderCaretStartEnd()[0];
			}
		}
		
		public int wordUnderCaretEnd
		{
			get {
				return this.mainForm.richTextBoxExt1.GetWordUnderCaretStartEnd()[1];
			}
		}
		
		/// <summary>
		/// Counts the whole box Text, main part and any notes together, not just mainText.
		/// </summary>
		public int words
		{
			get {
				Statistics stats=new Statistics(this.mainForm.richTextBoxExt1.Text);
				return stats.GetWords();
			}
		}
		
		/// <summary>
		/// True while the box's textChanged flag is false.
		/// </summary>
		public bool isSaved
		{
			get { return !this.mainForm.richTextBoxExt1.textChanged; }
		}
		
		/// <summary>
		/// Rebuilt from its parts, so ticks below one millisecond are dropped and Kind is
		/// Unspecified rather than Local.
		/// </summary>
		public DateTime dateTimeNow
		{
			get {
				DateTime now=DateTime.Now;
				return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Millisecond);
			}
		}
		
		/// <summary>
		/// Snapshot copy of every current setting by name; changing the dictionary does not change
		/// settings, so use setSettingValue for that.
		/// </summary>
		public Dictionary<string, object> settings
		{
			get {
				Dictionary<string, object> settingsDict=new Dictionary<string, object>();
				foreach (System.Configuration.SettingsPropertyValue p in Sheet.Properties.Settings.Default.PropertyValues) {
					settingsDict[p.Name]=p.PropertyValue;
				}
				
				return settingsDict;
			}
		}
		
		/// <summary>
		/// Converts value to the runtime type of the current value, so a script's 5.0 for an int
		/// setting is stored as 5. Returns the value as passed in, or -1 when the name is unknown,
		/// the current value is null, or the conversion fails. The change is not persisted until
		/// saveSettings runs.
		/// </summary>
		public object setSettingValue(string name, object value)
		{
			try {
				Type settingType=Sheet.Properties.Settings.Default[name].GetType();
				Sheet.Properties.Settings.Default[name]=Convert.ChangeType(value, settingType);
				return value;
			} catch (Exception) {
				return -1;
			}
		}
		
		public object getSettingValue(string name)
		{
			try {
				return Sheet.Properties.Settings.Default[name];
			} catch (Exception) {
				return -1;
			}
		}
		
		public void saveSettings()
		{
			Sheet.Properties.Settings.Default.Save();
		}
		
		
		/// <summary>
		/// Adapts a plain EventHandler to the typed event by wrapping value.Invoke. Removal builds
		/// a new wrapper with the same target and method, and delegates with equal target and
		/// method compare equal, so the wrapper that was added is the one removed.
		/// </summary>
		public event System.EventHandler extendedShortcutFiredE
		{
			add { this.mainForm.richTextBoxExt1.ExtendedCommandExecuted+=new System.EventHandler<RichTextBoxExt.ExtendedCommandEventArgs>(value.Invoke); }
			remove { this.mainForm.richTextBoxExt1.ExtendedCommandExecuted-=new System.EventHandler<RichTextBoxExt.ExtendedCommandEventArgs>(value.Invoke); }
		}
		
		public event System.EventHandler beforeOpenE
		{
			add { this.mainForm.richTextBoxExt1.BeforeOpenExecuted+=new System.EventHandler<RichTextBoxExt.BeforeOpenEventArgs>(value.Invoke); }
			remove { this.mainForm.richTextBoxExt1.BeforeOpenExecuted-=new System.EventHandler<RichTextBoxExt.BeforeOpenEventArgs>(value.Invoke); }
		}
		
		public event System.EventHandler beforeSaveE
		{
			add { this.mainForm.richTextBoxExt1.BeforeSaveExecuted+=new System.EventHandler<RichTextBoxExt.BeforeSaveEventArgs>(value.Invoke); }
			remove { this.mainForm.richTextBoxExt1.BeforeSaveExecuted-=new System.EventHandler<RichTextBoxExt.BeforeSaveEventArgs>(value.Invoke); }
		}
		
		/// <summary>
		/// Passes handlers straight to the box with no wrapping.
		/// </summary>
		public event System.EventHandler textChangedE
		{
			add { this.mainForm.richTextBoxExt1.TextChanged+=value; }
			remove { this.mainForm.richTextBoxExt1.TextChanged-=value; }
		}
		
		public event System.EventHandler selectionChangedE
		{
			add { this.mainForm.richTextBoxExt1.SelectionChanged+=value; }
			remove { this.mainForm.richTextBoxExt1.SelectionChanged-=value; }
		}
		
		/// <summary>
		/// Form.Load is raised once, before the form is first shown, so a handler added after that
		/// never runs.
		/// </summary>
		public event System.EventHandler appLoadedE
		{
			add { this.mainForm.Load+=value; }
			remove { this.mainForm.Load-=value; }
		}
		
		public event System.Windows.Forms.FormClosingEventHandler appClosingE
		{
			add { this.mainForm.FormClosing+=value; }
			remove { this.mainForm.FormClosing-=value; }
		}
		
		public event System.Windows.Forms.KeyEventHandler keyUpE
		{
			add { this.mainForm.richTextBoxExt1.KeyUp+=value; }
			remove { this.mainForm.richTextBoxExt1.KeyUp-=value; }
		}
		
		public event System.Windows.Forms.KeyEventHandler keyDownE
		{
			add { this.mainForm.richTextBoxExt1.KeyDown+=value; }
			remove { this.mainForm.richTextBoxExt1.KeyDown-=value; }
		}
		
		public event System.Windows.Forms.MouseEventHandler mouseUpE
		{
			add { this.mainForm.richTextBoxExt1.MouseUp+=value; }
			remove { this.mainForm.richTextBoxExt1.MouseUp-=value; }
		}
		
		public event System.Windows.Forms.MouseEventHandler mouseDownE
		{
			add { this.mainForm.richTextBoxExt1.MouseDown+=value; }
			remove { this.mainForm.richTextBoxExt1.MouseDown-=value; }
		}
		
		public event System.Windows.Forms.MouseEventHandler mouseMoveE
		{
			add { this.mainForm.richTextBoxExt1.MouseMove+=value; }
			remove { this.mainForm.richTextBoxExt1.MouseMove-=value; }
		}
		
		
		/// <summary>
		/// Reads a static field by passing the Type itself as the target. A missing file, a missing
		/// type (GetType returns null, so InvokeMember throws), or a missing field all give -1.
		/// </summary>
		public object getFieldFromAssembly(string assemblyPath, string classFullname, string memberName)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return type.InvokeMember(memberName, System.Reflection.BindingFlags.GetField, null, type, null);
			} catch (Exception) {
				return -1;
			}
		}
		
		/// <summary>
		/// This and the following overloads call a static method with zero to three arguments; any
		/// failure, including an exception thrown by the method, gives -1.
		/// </summary>
		public object invokeStaticMethodFromAssembly(string assemblyPath, string classFullname, string methodName)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return type.InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, type, null);
			} catch (Exception) {
				return -1;
			}
		}
		
		public object invokeStaticMethodFromAssembly(string assemblyPath, string classFullname, string methodName, object p1)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return type.InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, type, new object[] { p1 });
			} catch (Exception) {
				return -1;
			}
		}
		
		public object invokeStaticMethodFromAssembly(string assemblyPath, string classFullname, string methodName, object p1, object p2)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return type.InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, type, new object[] { p1, p2 });
			} catch (Exception) {
				return -1;
			}
		}
		
		public object invokeStaticMethodFromAssembly(string assemblyPath, string classFullname, string methodName, object p1, object p2, object p3)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return type.InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, type, new object[] { p1, p2, p3 });
			} catch (Exception) {
				return -1;
			}
		}
		
		/// <summary>
		/// Passing null as the argument array selects the parameterless constructor; the overloads
		/// below pass one to three constructor arguments, and any failure gives -1.
		/// </summary>
		public object getInstanceFromAssembly(string assemblyPath, string classFullname)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return Activator.CreateInstance(type, null);
			} catch (Exception) {
				return -1;
			}
		}
		
		public object getInstanceFromAssembly(string assemblyPath, string classFullname, object p1)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return Activator.CreateInstance(type, new object[] { p1 });
			} catch (Exception) {
				return -1;
			}
		}
		
		public object getInstanceFromAssembly(string assemblyPath, string classFullname, object p1, object p2)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return Activator.CreateInstance(type, new object[] { p1, p2 });
			} catch (Exception) {
				return -1;
			}
		}
		
		public object getInstanceFromAssembly(string assemblyPath, string classFullname, object p1, object p2, object p3)
		{
			try {
				System.Reflection.Assembly asm=System.Reflection.Assembly.LoadFrom(assemblyPath);
				Type type=asm.GetType(classFullname);
				return Activator.CreateInstance(type, new object[] { p1, p2, p3 });
			} catch (Exception) {
				return -1;
			}
		}
		
		
		/// <summary>
		/// RightToLeft searches the text before the caret and returns the nearest match, scanning
		/// backward. With no match, Match.Index is 0.
		/// </summary>
		public int getSentenceUnderCaretStart(string reg)
		{
			Regex myreg=new Regex(reg, RegexOptions.Multiline | RegexOptions.RightToLeft);
			Match mymatch=myreg.Match(this.mainForm.richTextBoxExt1.Text, this.mainForm.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		public int getSentenceUnderCaretStart()
		{
			// Matches an empty position at a line start or after sentence punctuation, an optional
			// non-word character and whitespace. Example: in "One. Two" with the caret at 7, the
			// nearest such position going back is 5, before "T".
			Regex myreg=new Regex("^|(?<=[.;?!]\\W?\\s+)", RegexOptions.Multiline | RegexOptions.RightToLeft);
			Match mymatch=myreg.Match(this.mainForm.richTextBoxExt1.Text, this.mainForm.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		/// <summary>
		/// Searches forward from the caret; with no match, Match.Index is 0.
		/// </summary>
		public int getSentenceUnderCaretEnd(string reg)
		{
			Regex myreg=new Regex(reg, RegexOptions.Multiline);
			Match mymatch=myreg.Match(this.mainForm.richTextBoxExt1.Text, this.mainForm.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		public int getSentenceUnderCaretEnd()
		{
			// Matches spaces after sentence punctuation, or a line end. Example: in "One. Two"
			// with the caret at 0, the space at 4 matches first, so 4 is returned. $ matches at
			// the text end, so this default pattern always finds a match.
			Regex myreg=new Regex("(?<=[.;?!]\\W?) +|$", RegexOptions.Multiline);
			Match mymatch=myreg.Match(this.mainForm.richTextBoxExt1.Text, this.mainForm.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		/// <summary>
		/// SendKeys.Send delivers the keystrokes to whichever control has focus, not necessarily
		/// the text box.
		/// </summary>
		public void sendKeys(string keySequence)
		{
			System.Windows.Forms.SendKeys.Send(keySequence);
		}
		
		/// <summary>
		/// Returns two parts, main text and notes. A file without notes gives the whole text and
		/// "". A missing file gives "-1" for both parts. The file text is split as read, without
		/// the CRLF-to-LF conversion that mainText applies.
		/// </summary>
		public string[] getPartsFromFile(string fileHolder)
		{
			if (System.IO.File.Exists(fileHolder)) {
				string fileText=System.IO.File.ReadAllText(fileHolder);
				if (this.mainForm.richTextBoxExt1.CheckForNotes(fileText)) {
					return this.mainForm.richTextBoxExt1.DelimitString(fileText);
				} else {
					return new string[] { fileText, "" };
				}
			} else {
				return new string[] { "-1", "-1" };
			}
		}
		
		/// <summary>
		/// Any exception from OpenRecentFile is turned into false.
		/// </summary>
		public bool openWmFile(string filePath)
		{
			try {
				this.mainForm.richTextBoxExt1.OpenRecentFile(filePath);
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		public bool saveWmFile(string filePath)
		{
			try {
				this.mainForm.richTextBoxExt1.GeneralSave(filePath);
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		public bool deleteFile(string path)
		{
			try {
				System.IO.File.Delete(path);
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		public void goFromScratch()
		{
			this.mainForm.richTextBoxExt1.DocNew();
		}
		
		/// <summary>
		/// Setting Text resets the caret and scroll, so the scroll is saved first and restored
		/// afterwards. Example: on "hello world", replaceText(6, 5, "there", true) gives "hello
		/// there", puts the caret at 11, then selects 6 to 11. Selecting must come after moveCaret,
		/// because moveCaret deselects. A start or length outside the text makes Remove throw
		/// before Text changes.
		/// </summary>
		public void replaceText(int start, int length, string text, bool selected=false)
		{
			int originalScroll=this.mainForm.richTextBoxExt1.ScrollPos.Y;
			string textNew=this.mainForm.richTextBoxExt1.Text.Remove(start, length);
			textNew=textNew.Insert(start, text);
			this.mainForm.richTextBoxExt1.Text=textNew;
			this.moveCaret(start+text.Length);
			this.scrollToPosition(originalScroll);
			this.performSyntaxColoring();
			
			if (selected==true) {
				this.mainForm.richTextBoxExt1.Select(start, text.Length);
			}
			
			this.mainForm.richTextBoxExt1.Invalidate();
		}
		
		/// <summary>
		/// Clamps to the text. Example: 500 in a 120-character text becomes 120, and -3 becomes 0.
		/// </summary>
		public void moveCaret(int position)
		{
			if (position>this.mainForm.richTextBoxExt1.TextLength) {
				position=this.mainForm.richTextBoxExt1.TextLength;
			} else if (position<0) {
				position=0;
			}
			
			this.mainForm.richTextBoxExt1.DeselectAll();
			this.mainForm.richTextBoxExt1.SelectionStart=position;
		}
		
		public void scrollToCaret()
		{
			this.mainForm.richTextBoxExt1.ScrollToCaret();
			this.mainForm.richTextBoxExt1.OffsetOnTop(4);
			// Repaints at once so the new scroll offset is visible.
			this.mainForm.richTextBoxExt1.Refresh();
		}
		
		public void scrollToPosition(int position)
		{
			this.mainForm.richTextBoxExt1.ScrollPos=new System.Drawing.Point(0, position);
		}
		
		public void select(int start, int length)
		{
			this.mainForm.richTextBoxExt1.Select(start, length);
		}
		
		public void selectAll()
		{
			this.mainForm.richTextBoxExt1.SelectAll();
		}
		
		public int getWordsFromString(string str)
		{
			Statistics stats=new Statistics(str);
			return stats.GetWords();
		}
		
		/// <summary>
		/// Triggers and replacements are parallel lists matched by index. An existing trigger gets
		/// its replacement overwritten in place. A new pair is inserted at index 0 in both lists,
		/// which keeps the indices aligned. Always returns true, and nothing is persisted until
		/// saveSettings runs.
		/// </summary>
		public bool setReplacement(string trigger, string replacement)
		{
			if (Sheet.Properties.Settings.Default._autoReplaceSources.Contains(trigger)==true) {
				int replacementIndex=Sheet.Properties.Settings.Default._autoReplaceSources.IndexOf(trigger);
				
				if (Sheet.Properties.Settings.Default._autoReplaceReplacements[replacementIndex]==replacement) {
					return true;
				} else {
					Sheet.Properties.Settings.Default._autoReplaceReplacements[replacementIndex]=replacement;
					return true;
				}
			} else {
				Sheet.Properties.Settings.Default._autoReplaceSources.Insert(0, trigger);
				Sheet.Properties.Settings.Default._autoReplaceReplacements.Insert(0, replacement);
				return true;
			}
		}
		
		public void performSyntaxColoring()
		{
			this.mainForm.richTextBoxExt1.UpdateWholeText(0, 0);
		}
		
		/// <summary>
		/// __ShowNotice takes autohide as 1 or 0.
		/// </summary>
		public void showNotice(string noticeText, bool autohide=true, bool sound=false)
		{
			this.mainForm.__ShowNotice(noticeText, autohide ? 1 : 0, sound);
		}
		
		/// <summary>
		/// Pair with resumeLayout.
		/// </summary>
		public void suspendLayout()
		{
			this.mainForm.StopLayout();
		}
		
		public void resumeLayout()
		{
			this.mainForm.RestartLayout();
		}
		
		/// <summary>
		/// Null plays the box's beep sound. A path that does not exist plays nothing. Each file
		/// play creates a new ISoundEngine and does not wait for playback to finish.
		/// </summary>
		public void playSound(string source=null)
		{
			if (source==null) {
				this.mainForm.richTextBoxExt1.beepSound.Play();
			} else {
				if (System.IO.File.Exists(source)==true) {
					var playEngine=new IrrKlang.ISoundEngine();
					playEngine.Play2D(source, false, false, IrrKlang.StreamMode.AutoDetect);
				}
			}
		}
		
		
		/// <summary>
		/// Salt, hash, iterations, IV and key size must be the same as in decryptString, or
		/// decryption of this output fails.
		/// </summary>
		public string encryptString(string input, string password)
		{
			Crypto crypter=new Crypto();
			crypter.passPhrase=password;
			crypter.saltValue="luoiewulkjdsfljfls";
			crypter.hashAlgorithm="MD5";
			crypter.passwordIterations=1;
			crypter.initVector="thisis16bitstrng";
			crypter.keySize=128;
			
			return crypter.Encrypt(input);
		}
		
		/// <summary>
		/// Uses the same parameters as encryptString; only the password varies between calls.
		/// </summary>
		public string decryptString(string input, string password)
		{
			Crypto crypter=new Crypto();
			crypter.passPhrase=password;
			crypter.saltValue="luoiewulkjdsfljfls";
			crypter.hashAlgorithm="MD5";
			crypter.passwordIterations=1;
			crypter.initVector="thisis16bitstrng";
			crypter.keySize=128;
			
			return crypter.Decrypt(input);
		}
		
		public PluginBlankForm getBlankPluginForm(int w, int h)
		{
			return new PluginBlankForm(this.mainForm, w, h);
		}
		
		public ListViewExt getBlankListView()
		{
			return new ListViewExt();
		}
		
		public Ionic.Zip.ZipFile getIonicZipInstance()
		{
			return new Ionic.Zip.ZipFile();
		}
		
		public Ionic.Zip.ZipFile getIonicZipInstance(string filename)
		{
			return new Ionic.Zip.ZipFile(filename);
		}
		
		/// <summary>
		/// Enum.Parse is case-sensitive here and throws for an unknown name; nothing catches the
		/// exception, so it reaches the script.
		/// </summary>
		public Ionic.Zip.EncryptionAlgorithm getZipEncryptionAlgorithm(string algorithmName)
		{
			return (Ionic.Zip.EncryptionAlgorithm)Enum.Parse(typeof(Ionic.Zip.EncryptionAlgorithm), algorithmName);
		}
		
		public System.Data.SQLite.SQLiteConnection getSQLiteConnectionInstance(string connectionString)
		{
			return new SQLiteConnection(connectionString);
		}
		
		public MarkdownDeep.Markdown getMarkdownDeepInstance()
		{
			return new Markdown();
		}
		
		public Wiki.CreoleParser getCreoleParserInstance()
		{
			return new CreoleParser();
		}
		
		public string getTextile(string text)
		{
			return TextileFormatter.FormatString(text);	
		}
	}
}

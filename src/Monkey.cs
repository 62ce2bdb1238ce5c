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
		private Form1 opensesame;
		public string pluginPath;
		public Jint.JintEngine pluginEngine;
		
		public Monkey(Form1 monkeyBase)
		{
			this.opensesame=monkeyBase;
		}
		
		public int runScript(string script)
		{
			Jint.JintEngine engine = new Jint.JintEngine();
			Monkey hook=new Monkey(this.opensesame);
			hook.pluginPath=null;
			hook.pluginEngine=engine;
			
			engine.AllowClr(true);
			engine.SetDebugMode(true);
			engine.DisableSecurity();
			
			engine.SetParameter("monkey", hook);
			engine.SetParameter("pluginEngine", engine);
			
			if (System.IO.File.Exists(script)) {
				hook.pluginPath=script;
				script=System.IO.File.ReadAllText(script, System.Text.Encoding.UTF8);
			}
			
			try {
				engine.Run(script);
				return 1;
			} catch (Jint.JintException) {
				return -1;
			}
		}
		
		public int include(string path)
		{
			string include2="";
			string pathAdvanced=System.IO.Path.GetDirectoryName(this.pluginPath)+"/"+path;
			
			if (System.IO.File.Exists(pathAdvanced)) {
				include2=pathAdvanced;
			} else if (System.IO.File.Exists(path)) {
				include2=path;
			} else {
				return -1;
			}
			
			try {
				string inclScript=System.IO.File.ReadAllText(include2);
				this.pluginEngine.Run(inclScript, true);
				return 1;
			} catch (Exception) {
				return -1;
			}
		}
		
		
		public Form1 form
		{
			get { return this.opensesame; }
			set { this.opensesame = value; }
		}
		
		public RichTextBoxExt richTextBox
		{
			get { return this.opensesame.richTextBoxExt1; }
			set { this.opensesame.richTextBoxExt1 = value; }
		}
		
		public string text
		{
			get { return this.opensesame.richTextBoxExt1.Text; }
			set { this.opensesame.richTextBoxExt1.Text = value; }
		}
		
		public string selectedText
		{
			get { return this.opensesame.richTextBoxExt1.SelectedText; }
			set { this.opensesame.richTextBoxExt1.SelectedText = value; }
		}
		
		public string document
		{
			get { return this.opensesame.richTextBoxExt1.PrepareForSave(); }
		}
		
		public ProjectFile documentInfo
		{
			get {
			
				if (this.opensesame.richTextBoxExt1.fileHolder==null || this.opensesame.richTextBoxExt1.fileHolder=="") {
					return null;
				} else {
					return new ProjectFile(this.opensesame.richTextBoxExt1.fileHolder);
				}
			}
		}
		
		public System.Windows.Forms.ContextMenuStrip contextMenuStrip
		{
			get { return this.opensesame.contextMenuStrip1; }
			set { this.opensesame.contextMenuStrip1 = value; }
		}
		
		public string repositoryText
		{
			get {
				string prepared=this.opensesame.richTextBoxExt1.PrepareForSave();
				try {
					return this.opensesame.richTextBoxExt1.DelimitString(prepared)[1].Replace("\r\n", "\n");
				} catch (Exception) {
					return "";
				}
			}
			set {
				if (this.opensesame.richTextBoxExt1.notesOn==true) {
					this.opensesame.richTextBoxExt1.Text=value;
				} else {
					this.opensesame.richTextBoxExt1.notesText=value;
				}
			}
		}
		
		public string mainText
		{
			get {
				string prepared=this.opensesame.richTextBoxExt1.PrepareForSave();
				try {
					return this.opensesame.richTextBoxExt1.DelimitString(prepared)[0].Replace("\r\n", "\n");
				} catch (Exception) {
					return "";
				}
			}
			set {
				if (this.opensesame.richTextBoxExt1.notesOn==true) {
					this.opensesame.richTextBoxExt1.mainText=value;
				} else {
					this.opensesame.richTextBoxExt1.Text=value;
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
		
		public string pluginDirectoryPath
		{
			get { return System.IO.Path.GetDirectoryName(this.pluginPath); }
		}
		
		public string fileHolder
		{
			get {
				if (this.opensesame.richTextBoxExt1.fileHolder==null) {
					return "-1";
				} else {
					return this.opensesame.richTextBoxExt1.fileHolder;
				}
			}
		}
		
		public string fileDirectoryHolder
		{
			get {
				if (this.opensesame.richTextBoxExt1.fileHolder==null) {
					return "-1";
				} else {
					return System.IO.Path.GetDirectoryName(this.opensesame.richTextBoxExt1.fileHolder);
				}
			}
		}
		
		public string fileName
		{
			get {
				if (this.opensesame.richTextBoxExt1.fileHolder==null) {
					return "-1";
				} else {
					return System.IO.Path.GetFileName(this.opensesame.richTextBoxExt1.fileHolder);
				}
			}
		}
		
		public string customFileName
		{
			get { return this.opensesame.customFileName; }
			set {
				this.opensesame.customFileName=value;
				this.opensesame.__SetFileName();
				this.opensesame.SetFileNameInControllBox();
			}
		}
		
		public System.Drawing.Color inkColor
		{
			get { return this.opensesame.richTextBoxExt1.ForeColor; }
		}
		
		public System.Drawing.Color paperColor
		{
			get { return this.opensesame.richTextBoxExt1.BackColor; }
		}
		
		public System.Drawing.Color dimmedColor
		{
			get { return this.opensesame.GetDimmedColor(); }
		}
		
		public System.Drawing.Font textFont
		{
			get { return this.opensesame.richTextBoxExt1.Font; }
		}
		
		public int caretPosition
		{
			get { return this.opensesame.richTextBoxExt1.SelectionStart; }
		}
		
		public int selectionStart
		{
			get { return this.opensesame.richTextBoxExt1.SelectionStart; }
		}
		
		public int selectionLength
		{
			get { return this.opensesame.richTextBoxExt1.SelectionLength; }
		}
		
		public int scrollPosition
		{
			get { return this.opensesame.richTextBoxExt1.ScrollPos.Y; }
		}
		
		public int paragraphUnderCaretStart
		{
			get {
				char[] sep={'/'};
				string unsParts=this.opensesame.richTextBoxExt1.GetParagraphUnderCaret(this.opensesame.richTextBoxExt1.SelectionStart, false);
				return Convert.ToInt32(unsParts.Split(sep)[0]);
			}
		}
		
		public int paragraphUnderCaretEnd
		{
			get {
				char[] sep={'/'};
				string unsParts=this.opensesame.richTextBoxExt1.GetParagraphUnderCaret(this.opensesame.richTextBoxExt1.SelectionStart, false);
				return Convert.ToInt32(unsParts.Split(sep)[1]);
			}
		}
		
		public string wordUnderCaret
		{
			get {
				return this.opensesame.richTextBoxExt1.GetWordUnderCaret();
			}
		}
		
		public int wordUnderCaretStart
		{
			get {
				return this.opensesame.richTextBoxExt1.GetWordUnderCaretStartEnd()[0];
			}
		}
		
		public int wordUnderCaretEnd
		{
			get {
				return this.opensesame.richTextBoxExt1.GetWordUnderCaretStartEnd()[1];
			}
		}
		
		public int words
		{
			get {
				Statistics stats=new Statistics(this.opensesame.richTextBoxExt1.Text);
				return stats.GetWords();
			}
		}
		
		public bool isSaved
		{
			get { return !this.opensesame.richTextBoxExt1.textChanged; }
		}
		
		public DateTime dateTimeNow
		{
			get {
				DateTime uws=DateTime.Now;
				return new DateTime(uws.Year, uws.Month, uws.Day, uws.Hour, uws.Minute, uws.Second, uws.Millisecond);
			}
		}
		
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
		
		
		public event System.EventHandler extendedShortcutFiredE
		{
			add { this.opensesame.richTextBoxExt1.ExtendedCommandExecuted+=new System.EventHandler<RichTextBoxExt.ExtendedCommandEventArgs>(value.Invoke); }
			remove { this.opensesame.richTextBoxExt1.ExtendedCommandExecuted-=new System.EventHandler<RichTextBoxExt.ExtendedCommandEventArgs>(value.Invoke); }
		}
		
		public event System.EventHandler beforeOpenE
		{
			add { this.opensesame.richTextBoxExt1.BeforeOpenExecuted+=new System.EventHandler<RichTextBoxExt.BeforeOpenEventArgs>(value.Invoke); }
			remove { this.opensesame.richTextBoxExt1.BeforeOpenExecuted-=new System.EventHandler<RichTextBoxExt.BeforeOpenEventArgs>(value.Invoke); }
		}
		
		public event System.EventHandler beforeSaveE
		{
			add { this.opensesame.richTextBoxExt1.BeforeSaveExecuted+=new System.EventHandler<RichTextBoxExt.BeforeSaveEventArgs>(value.Invoke); }
			remove { this.opensesame.richTextBoxExt1.BeforeSaveExecuted-=new System.EventHandler<RichTextBoxExt.BeforeSaveEventArgs>(value.Invoke); }
		}
		
		public event System.EventHandler textChangedE
		{
			add { this.opensesame.richTextBoxExt1.TextChanged+=value; }
			remove { this.opensesame.richTextBoxExt1.TextChanged-=value; }
		}
		
		public event System.EventHandler selectionChangedE
		{
			add { this.opensesame.richTextBoxExt1.SelectionChanged+=value; }
			remove { this.opensesame.richTextBoxExt1.SelectionChanged-=value; }
		}
		
		public event System.EventHandler appLoadedE
		{
			add { this.opensesame.Load+=value; }
			remove { this.opensesame.Load-=value; }
		}
		
		public event System.Windows.Forms.FormClosingEventHandler appClosingE
		{
			add { this.opensesame.FormClosing+=value; }
			remove { this.opensesame.FormClosing-=value; }
		}
		
		public event System.Windows.Forms.KeyEventHandler keyUpE
		{
			add { this.opensesame.richTextBoxExt1.KeyUp+=value; }
			remove { this.opensesame.richTextBoxExt1.KeyUp-=value; }
		}
		
		public event System.Windows.Forms.KeyEventHandler keyDownE
		{
			add { this.opensesame.richTextBoxExt1.KeyDown+=value; }
			remove { this.opensesame.richTextBoxExt1.KeyDown-=value; }
		}
		
		public event System.Windows.Forms.MouseEventHandler mouseUpE
		{
			add { this.opensesame.richTextBoxExt1.MouseUp+=value; }
			remove { this.opensesame.richTextBoxExt1.MouseUp-=value; }
		}
		
		public event System.Windows.Forms.MouseEventHandler mouseDownE
		{
			add { this.opensesame.richTextBoxExt1.MouseDown+=value; }
			remove { this.opensesame.richTextBoxExt1.MouseDown-=value; }
		}
		
		public event System.Windows.Forms.MouseEventHandler mouseMoveE
		{
			add { this.opensesame.richTextBoxExt1.MouseMove+=value; }
			remove { this.opensesame.richTextBoxExt1.MouseMove-=value; }
		}
		
		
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
		
		
		public int getSentenceUnderCaretStart(string reg)
		{
			Regex myreg=new Regex(reg, RegexOptions.Multiline | RegexOptions.RightToLeft);
			Match mymatch=myreg.Match(this.opensesame.richTextBoxExt1.Text, this.opensesame.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		public int getSentenceUnderCaretStart()
		{
			Regex myreg=new Regex("^|(?<=[.;?!]\\W?\\s+)", RegexOptions.Multiline | RegexOptions.RightToLeft);
			Match mymatch=myreg.Match(this.opensesame.richTextBoxExt1.Text, this.opensesame.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		public int getSentenceUnderCaretEnd(string reg)
		{
			Regex myreg=new Regex(reg, RegexOptions.Multiline);
			Match mymatch=myreg.Match(this.opensesame.richTextBoxExt1.Text, this.opensesame.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		public int getSentenceUnderCaretEnd()
		{
			Regex myreg=new Regex("(?<=[.;?!]\\W?) +|$", RegexOptions.Multiline);
			Match mymatch=myreg.Match(this.opensesame.richTextBoxExt1.Text, this.opensesame.richTextBoxExt1.SelectionStart);
			return mymatch.Index;
		}
		
		public void sendKeys(string keySequence)
		{
			System.Windows.Forms.SendKeys.Send(keySequence);
		}
		
		public string[] getPartsFromFile(string fileHolder)
		{
			if (System.IO.File.Exists(fileHolder)) {
				string equipm=System.IO.File.ReadAllText(fileHolder);
				if (this.opensesame.richTextBoxExt1.CheckForNotes(equipm)) {
				string[] contPar=this.opensesame.richTextBoxExt1.DelimitString(equipm);
					return contPar;
				} else {
						return new string[] { equipm, "" };
				}
			} else {
					return new string[] { "-1", "-1" };
			}
		}
		
		public bool openWmFile(string filePath)
		{
			try {
				this.opensesame.richTextBoxExt1.OpenRecentFile(filePath);
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		public bool saveWmFile(string filePath)
		{
			try {
				this.opensesame.richTextBoxExt1.GeneralSave(filePath);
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
			this.opensesame.richTextBoxExt1.DocNew();
		}
		
		public void replaceText(int start, int length, string text, bool selected=false)
		{
			int originalScroll=this.opensesame.richTextBoxExt1.ScrollPos.Y;
			string textNew=this.opensesame.richTextBoxExt1.Text.Remove(start, length);
			textNew=textNew.Insert(start, text);
			this.opensesame.richTextBoxExt1.Text=textNew;
			this.moveCaret(start+text.Length);
			this.scrollToPosition(originalScroll);
			this.performSyntaxColoring();
			
			if (selected==true) {
				this.opensesame.richTextBoxExt1.Select(start, text.Length);
			}
			
			this.opensesame.richTextBoxExt1.Invalidate();
		}
		
		public void moveCaret(int position)
		{
			if (position>this.opensesame.richTextBoxExt1.TextLength) {
				position=this.opensesame.richTextBoxExt1.TextLength;
			} else if (position<0) {
				position=0;
			}
			
			this.opensesame.richTextBoxExt1.DeselectAll();
			this.opensesame.richTextBoxExt1.SelectionStart=position;
		}
		
		public void scrollToCaret()
		{
			this.opensesame.richTextBoxExt1.ScrollToCaret();
			this.opensesame.richTextBoxExt1.OffsetOnTop(4);
			this.opensesame.richTextBoxExt1.Refresh();
		}
		
		public void scrollToPosition(int position)
		{
			this.opensesame.richTextBoxExt1.ScrollPos=new System.Drawing.Point(0, position);
		}
		
		public void select(int start, int length)
		{
			this.opensesame.richTextBoxExt1.Select(start, length);
		}
		
		public void selectAll()
		{
			this.opensesame.richTextBoxExt1.SelectAll();
		}
		
		public int getWordsFromString(string str)
		{
			Statistics stats=new Statistics(str);
			return stats.GetWords();
		}
		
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
			this.opensesame.richTextBoxExt1.UpdateWholeText(0, 0);
		}
		
		public void showNotice(string noticeText, bool autohide=true, bool sound=false)
		{
			int intHide=(autohide==true ? 1 : 0);
			this.opensesame.__ShowNotice(noticeText, intHide, sound);
		}
		
		public void suspendLayout()
		{
			this.opensesame.StopLayout();
		}
		
		public void resumeLayout()
		{
			this.opensesame.RestartLayout();
		}
		
		public void playSound(string source=null)
		{
			if (source==null) {
				this.opensesame.richTextBoxExt1.beepSound.Play();
			} else {
				if (System.IO.File.Exists(source)==true) {
					var playEngine=new IrrKlang.ISoundEngine();
					playEngine.Play2D(source, false, false, IrrKlang.StreamMode.AutoDetect);
				}
			}
		}
		
		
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
			return new PluginBlankForm(this.opensesame, w, h);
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

using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace Sheet.Properties
{
    /// <summary>
    /// Strongly typed access to the application's localized strings, images, icons and sounds.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    ResourceManager manager = new ResourceManager("Sheet.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap about {
            get { return (Bitmap)ResourceManager.GetObject("about", resourceCulture); }
        }
        internal static string ABOUT_BY {
            get { return ResourceManager.GetString("ABOUT_BY", resourceCulture); }
        }
        internal static string ABOUT_DESCRIPTION {
            get { return ResourceManager.GetString("ABOUT_DESCRIPTION", resourceCulture); }
        }
        internal static string ABOUT_OWNEDBY {
            get { return ResourceManager.GetString("ABOUT_OWNEDBY", resourceCulture); }
        }
        internal static string ABOUT_PLEASEDONATE {
            get { return ResourceManager.GetString("ABOUT_PLEASEDONATE", resourceCulture); }
        }
        internal static string ABOUT_TRANSLATORS {
            get { return ResourceManager.GetString("ABOUT_TRANSLATORS", resourceCulture); }
        }
        internal static string ABOUT_USEDCOMPONENTS {
            get { return ResourceManager.GetString("ABOUT_USEDCOMPONENTS", resourceCulture); }
        }
        internal static UnmanagedMemoryStream beep_sound {
            get { return ResourceManager.GetStream("beep_sound", resourceCulture); }
        }
        internal static UnmanagedMemoryStream beepSound2 {
            get { return ResourceManager.GetStream("beepSound2", resourceCulture); }
        }
        internal static Bitmap blank {
            get { return (Bitmap)ResourceManager.GetObject("blank", resourceCulture); }
        }
        internal static Bitmap bold {
            get { return (Bitmap)ResourceManager.GetObject("bold", resourceCulture); }
        }
        internal static Bitmap bold2 {
            get { return (Bitmap)ResourceManager.GetObject("bold2", resourceCulture); }
        }
        internal static Bitmap check_new_ver {
            get { return (Bitmap)ResourceManager.GetObject("check_new_ver", resourceCulture); }
        }
        internal static Bitmap copy {
            get { return (Bitmap)ResourceManager.GetObject("copy", resourceCulture); }
        }
        internal static Bitmap copy_all {
            get { return (Bitmap)ResourceManager.GetObject("copy_all", resourceCulture); }
        }
        internal static Bitmap copy_html {
            get { return (Bitmap)ResourceManager.GetObject("copy_html", resourceCulture); }
        }
        internal static Bitmap copy_rtf {
            get { return (Bitmap)ResourceManager.GetObject("copy_rtf", resourceCulture); }
        }
        internal static Bitmap cut {
            get { return (Bitmap)ResourceManager.GetObject("cut", resourceCulture); }
        }
        internal static string DONATE_DONATEVIAPAYPAL {
            get { return ResourceManager.GetString("DONATE_DONATEVIAPAYPAL", resourceCulture); }
        }
        internal static string DONATE_FEATURES {
            get { return ResourceManager.GetString("DONATE_FEATURES", resourceCulture); }
        }
        internal static string DONATE_LOCKED {
            get { return ResourceManager.GetString("DONATE_LOCKED", resourceCulture); }
        }
        internal static string DONATE_PAYPALERROR {
            get { return ResourceManager.GetString("DONATE_PAYPALERROR", resourceCulture); }
        }
        internal static string DONATE_SOMEOTHERTIME {
            get { return ResourceManager.GetString("DONATE_SOMEOTHERTIME", resourceCulture); }
        }
        internal static string DONATE_UNLOCKED {
            get { return ResourceManager.GetString("DONATE_UNLOCKED", resourceCulture); }
        }
        internal static string EDITCSS_EDITEXPTEMPLATE {
            get { return ResourceManager.GetString("EDITCSS_EDITEXPTEMPLATE", resourceCulture); }
        }
        internal static string EDITCSS_MOREABOUTCSS {
            get { return ResourceManager.GetString("EDITCSS_MOREABOUTCSS", resourceCulture); }
        }
        internal static string ERR_COPYERRREPORT {
            get { return ResourceManager.GetString("ERR_COPYERRREPORT", resourceCulture); }
        }
        internal static string ERR_ERRORTEXT {
            get { return ResourceManager.GetString("ERR_ERRORTEXT", resourceCulture); }
        }
        internal static string ERR_FORCECLOSE {
            get { return ResourceManager.GetString("ERR_FORCECLOSE", resourceCulture); }
        }
        internal static string ERR_OOPS {
            get { return ResourceManager.GetString("ERR_OOPS", resourceCulture); }
        }
        internal static string ERR_TRYTOCONTINUE {
            get { return ResourceManager.GetString("ERR_TRYTOCONTINUE", resourceCulture); }
        }
        internal static Bitmap exe_plugin {
            get { return (Bitmap)ResourceManager.GetObject("exe_plugin", resourceCulture); }
        }
        internal static Bitmap exe_plus {
            get { return (Bitmap)ResourceManager.GetObject("exe_plus", resourceCulture); }
        }
        internal static string EXP_EXPORTCOMMENTS {
            get { return ResourceManager.GetString("EXP_EXPORTCOMMENTS", resourceCulture); }
        }
        internal static string EXP_EXPORTTODOC {
            get { return ResourceManager.GetString("EXP_EXPORTTODOC", resourceCulture); }
        }
        internal static string EXP_EXPORTTOFOLDER {
            get { return ResourceManager.GetString("EXP_EXPORTTOFOLDER", resourceCulture); }
        }
        internal static string EXP_EXPORTTOWEBB {
            get { return ResourceManager.GetString("EXP_EXPORTTOWEBB", resourceCulture); }
        }
        internal static string EXP_GETMORETEMPLATES {
            get { return ResourceManager.GetString("EXP_GETMORETEMPLATES", resourceCulture); }
        }
        internal static string EXP_IFDISABLED {
            get { return ResourceManager.GetString("EXP_IFDISABLED", resourceCulture); }
        }
        internal static string EXP_INCLUDETEMPLATE {
            get { return ResourceManager.GetString("EXP_INCLUDETEMPLATE", resourceCulture); }
        }
        internal static string EXP_MARKUPEXPOPTIONS {
            get { return ResourceManager.GetString("EXP_MARKUPEXPOPTIONS", resourceCulture); }
        }
        internal static string EXP_MARKUPSTANDARD {
            get { return ResourceManager.GetString("EXP_MARKUPSTANDARD", resourceCulture); }
        }
        internal static string EXP_NOTEMPLATESFOUND {
            get { return ResourceManager.GetString("EXP_NOTEMPLATESFOUND", resourceCulture); }
        }
        internal static string EXP_PRINTFROMPRV {
            get { return ResourceManager.GetString("EXP_PRINTFROMPRV", resourceCulture); }
        }
        internal static string EXP_SELECTFOLDER {
            get { return ResourceManager.GetString("EXP_SELECTFOLDER", resourceCulture); }
        }
        internal static string EXP_TEMPLATESARESTORED {
            get { return ResourceManager.GetString("EXP_TEMPLATESARESTORED", resourceCulture); }
        }
        internal static Bitmap export_as_html {
            get { return (Bitmap)ResourceManager.GetObject("export_as_html", resourceCulture); }
        }
        internal static Bitmap find {
            get { return (Bitmap)ResourceManager.GetObject("find", resourceCulture); }
        }
        internal static string FND_CANTFIND {
            get { return ResourceManager.GetString("FND_CANTFIND", resourceCulture); }
        }
        internal static string FND_ENTERSEARCHSTRING {
            get { return ResourceManager.GetString("FND_ENTERSEARCHSTRING", resourceCulture); }
        }
        internal static string FND_FINDANDREPLACE {
            get { return ResourceManager.GetString("FND_FINDANDREPLACE", resourceCulture); }
        }
        internal static string FND_MATCHCASE {
            get { return ResourceManager.GetString("FND_MATCHCASE", resourceCulture); }
        }
        internal static string FND_MATCHWHOLEWORD {
            get { return ResourceManager.GetString("FND_MATCHWHOLEWORD", resourceCulture); }
        }
        internal static string FND_READY {
            get { return ResourceManager.GetString("FND_READY", resourceCulture); }
        }
        internal static string FND_REPLACEMENTSHASBEENMADE {
            get { return ResourceManager.GetString("FND_REPLACEMENTSHASBEENMADE", resourceCulture); }
        }
        internal static string FND_REPLACEWITH {
            get { return ResourceManager.GetString("FND_REPLACEWITH", resourceCulture); }
        }
        internal static string FND_SEARCHFOR {
            get { return ResourceManager.GetString("FND_SEARCHFOR", resourceCulture); }
        }
        internal static string FND_USEREGULAREXP {
            get { return ResourceManager.GetString("FND_USEREGULAREXP", resourceCulture); }
        }
        internal static string FND_USEWILDCARDS {
            get { return ResourceManager.GetString("FND_USEWILDCARDS", resourceCulture); }
        }
        internal static Bitmap fullscr_window {
            get { return (Bitmap)ResourceManager.GetObject("fullscr_window", resourceCulture); }
        }
        internal static Bitmap help {
            get { return (Bitmap)ResourceManager.GetObject("help", resourceCulture); }
        }
        internal static string HELP_COMPLETEMARKDOWN {
            get { return ResourceManager.GetString("HELP_COMPLETEMARKDOWN", resourceCulture); }
        }
        internal static string HELP_COMPLETETEXTILE {
            get { return ResourceManager.GetString("HELP_COMPLETETEXTILE", resourceCulture); }
        }
        internal static string HELP_MARKUP1 {
            get { return ResourceManager.GetString("HELP_MARKUP1", resourceCulture); }
        }
        internal static string HELP_MARKUP2 {
            get { return ResourceManager.GetString("HELP_MARKUP2", resourceCulture); }
        }
        internal static string HELP_SHORTCUTKEYS1 {
            get { return ResourceManager.GetString("HELP_SHORTCUTKEYS1", resourceCulture); }
        }
        internal static string HELP_SHORTCUTKEYS2 {
            get { return ResourceManager.GetString("HELP_SHORTCUTKEYS2", resourceCulture); }
        }
        internal static string HELP_SHORTCUTS1 {
            get { return ResourceManager.GetString("HELP_SHORTCUTS1", resourceCulture); }
        }
        internal static string HELP_SHORTCUTS2 {
            get { return ResourceManager.GetString("HELP_SHORTCUTS2", resourceCulture); }
        }
        internal static string HELP_TEXTILE1 {
            get { return ResourceManager.GetString("HELP_TEXTILE1", resourceCulture); }
        }
        internal static string HELP_TEXTILE2 {
            get { return ResourceManager.GetString("HELP_TEXTILE2", resourceCulture); }
        }
        internal static string HELP_TOMARKUP {
            get { return ResourceManager.GetString("HELP_TOMARKUP", resourceCulture); }
        }
        internal static string HELP_TOSHORTCUTS {
            get { return ResourceManager.GetString("HELP_TOSHORTCUTS", resourceCulture); }
        }
        internal static Bitmap home_page {
            get { return (Bitmap)ResourceManager.GetObject("home_page", resourceCulture); }
        }
        internal static string HtmlTemplate {
            get { return ResourceManager.GetString("HtmlTemplate", resourceCulture); }
        }
        internal static Icon icoBlue {
            get { return (Icon)ResourceManager.GetObject("icoBlue", resourceCulture); }
        }
        internal static Icon icoBlueC {
            get { return (Icon)ResourceManager.GetObject("icoBlueC", resourceCulture); }
        }
        internal static Icon icoDarkGreen {
            get { return (Icon)ResourceManager.GetObject("icoDarkGreen", resourceCulture); }
        }
        internal static Bitmap insert_bookmark {
            get { return (Bitmap)ResourceManager.GetObject("insert_bookmark", resourceCulture); }
        }
        internal static Bitmap italic2 {
            get { return (Bitmap)ResourceManager.GetObject("italic2", resourceCulture); }
        }
        internal static Bitmap italics {
            get { return (Bitmap)ResourceManager.GetObject("italics", resourceCulture); }
        }
        internal static Bitmap jumps {
            get { return (Bitmap)ResourceManager.GetObject("jumps", resourceCulture); }
        }
        internal static string JUMPS_1HOURAGO {
            get { return ResourceManager.GetString("JUMPS_1HOURAGO", resourceCulture); }
        }
        internal static string JUMPS_1MINUTEAGO {
            get { return ResourceManager.GetString("JUMPS_1MINUTEAGO", resourceCulture); }
        }
        internal static string JUMPS_ALITEMSREMOVED {
            get { return ResourceManager.GetString("JUMPS_ALITEMSREMOVED", resourceCulture); }
        }
        internal static string JUMPS_ASSIGNCOLORSTOTAGS {
            get { return ResourceManager.GetString("JUMPS_ASSIGNCOLORSTOTAGS", resourceCulture); }
        }
        internal static string JUMPS_BOOKMARKSREMOVED {
            get { return ResourceManager.GetString("JUMPS_BOOKMARKSREMOVED", resourceCulture); }
        }
        internal static string JUMPS_COMPACTVIEW {
            get { return ResourceManager.GetString("JUMPS_COMPACTVIEW", resourceCulture); }
        }
        internal static string JUMPS_DAYSAGO {
            get { return ResourceManager.GetString("JUMPS_DAYSAGO", resourceCulture); }
        }
        internal static string JUMPS_DAYSSHORT {
            get { return ResourceManager.GetString("JUMPS_DAYSSHORT", resourceCulture); }
        }
        internal static string JUMPS_DEADLINE {
            get { return ResourceManager.GetString("JUMPS_DEADLINE", resourceCulture); }
        }
        internal static string JUMPS_DELETETORECYCLEBIN {
            get { return ResourceManager.GetString("JUMPS_DELETETORECYCLEBIN", resourceCulture); }
        }
        internal static string JUMPS_FILES {
            get { return ResourceManager.GetString("JUMPS_FILES", resourceCulture); }
        }
        internal static string JUMPS_FILTER {
            get { return ResourceManager.GetString("JUMPS_FILTER", resourceCulture); }
        }
        internal static string JUMPS_FOLDER {
            get { return ResourceManager.GetString("JUMPS_FOLDER", resourceCulture); }
        }
        internal static string JUMPS_FOLDERS {
            get { return ResourceManager.GetString("JUMPS_FOLDERS", resourceCulture); }
        }
        internal static string JUMPS_HOURSAGO {
            get { return ResourceManager.GetString("JUMPS_HOURSAGO", resourceCulture); }
        }
        internal static string JUMPS_IN {
            get { return ResourceManager.GetString("JUMPS_IN", resourceCulture); }
        }
        internal static string JUMPS_INFILES {
            get { return ResourceManager.GetString("JUMPS_INFILES", resourceCulture); }
        }
        internal static string JUMPS_INSERTNEWFILE {
            get { return ResourceManager.GetString("JUMPS_INSERTNEWFILE", resourceCulture); }
        }
        internal static string JUMPS_JUMPS {
            get { return ResourceManager.GetString("JUMPS_JUMPS", resourceCulture); }
        }
        internal static string JUMPS_JUSTNOW {
            get { return ResourceManager.GetString("JUMPS_JUSTNOW", resourceCulture); }
        }
        internal static string JUMPS_MAINONELETTER {
            get { return ResourceManager.GetString("JUMPS_MAINONELETTER", resourceCulture); }
        }
        internal static string JUMPS_MASK {
            get { return ResourceManager.GetString("JUMPS_MASK", resourceCulture); }
        }
        internal static string JUMPS_MATCHCOLORSCHEME {
            get { return ResourceManager.GetString("JUMPS_MATCHCOLORSCHEME", resourceCulture); }
        }
        internal static string JUMPS_MERGED {
            get { return ResourceManager.GetString("JUMPS_MERGED", resourceCulture); }
        }
        internal static string JUMPS_MERGEDDOCUMENT {
            get { return ResourceManager.GetString("JUMPS_MERGEDDOCUMENT", resourceCulture); }
        }
        internal static string JUMPS_MERGEFILES {
            get { return ResourceManager.GetString("JUMPS_MERGEFILES", resourceCulture); }
        }
        internal static string JUMPS_MINUTESAGO {
            get { return ResourceManager.GetString("JUMPS_MINUTESAGO", resourceCulture); }
        }
        internal static string JUMPS_MNEMONICCOLORS {
            get { return ResourceManager.GetString("JUMPS_MNEMONICCOLORS", resourceCulture); }
        }
        internal static string JUMPS_MONOSPACEFONT {
            get { return ResourceManager.GetString("JUMPS_MONOSPACEFONT", resourceCulture); }
        }
        internal static string JUMPS_MONTHSAGO {
            get { return ResourceManager.GetString("JUMPS_MONTHSAGO", resourceCulture); }
        }
        internal static string JUMPS_MOVECOMMENTS {
            get { return ResourceManager.GetString("JUMPS_MOVECOMMENTS", resourceCulture); }
        }
        internal static string JUMPS_NEWFILE {
            get { return ResourceManager.GetString("JUMPS_NEWFILE", resourceCulture); }
        }
        internal static string JUMPS_NOW {
            get { return ResourceManager.GetString("JUMPS_NOW", resourceCulture); }
        }
        internal static string JUMPS_OPENCONTAININGFOLDER {
            get { return ResourceManager.GetString("JUMPS_OPENCONTAININGFOLDER", resourceCulture); }
        }
        internal static string JUMPS_OPENFOLDERAS {
            get { return ResourceManager.GetString("JUMPS_OPENFOLDERAS", resourceCulture); }
        }
        internal static string JUMPS_OPENINNEWWINDOW {
            get { return ResourceManager.GetString("JUMPS_OPENINNEWWINDOW", resourceCulture); }
        }
        internal static string JUMPS_PURGEBOOKMARKS {
            get { return ResourceManager.GetString("JUMPS_PURGEBOOKMARKS", resourceCulture); }
        }
        internal static string JUMPS_PURGELIST {
            get { return ResourceManager.GetString("JUMPS_PURGELIST", resourceCulture); }
        }
        internal static string JUMPS_QUICKMASK {
            get { return ResourceManager.GetString("JUMPS_QUICKMASK", resourceCulture); }
        }
        internal static string JUMPS_RECENTFILES {
            get { return ResourceManager.GetString("JUMPS_RECENTFILES", resourceCulture); }
        }
        internal static string JUMPS_RECOUNT {
            get { return ResourceManager.GetString("JUMPS_RECOUNT", resourceCulture); }
        }
        internal static string JUMPS_RENAME {
            get { return ResourceManager.GetString("JUMPS_RENAME", resourceCulture); }
        }
        internal static string JUMPS_REPOSITORYONELETTER {
            get { return ResourceManager.GetString("JUMPS_REPOSITORYONELETTER", resourceCulture); }
        }
        internal static string JUMPS_SAVED {
            get { return ResourceManager.GetString("JUMPS_SAVED", resourceCulture); }
        }
        internal static string JUMPS_SHOWNUMBERS {
            get { return ResourceManager.GetString("JUMPS_SHOWNUMBERS", resourceCulture); }
        }
        internal static string JUMPS_SHOWTYPES {
            get { return ResourceManager.GetString("JUMPS_SHOWTYPES", resourceCulture); }
        }
        internal static string JUMPS_TAGS {
            get { return ResourceManager.GetString("JUMPS_TAGS", resourceCulture); }
        }
        internal static string JUMPS_TODAY {
            get { return ResourceManager.GetString("JUMPS_TODAY", resourceCulture); }
        }
        internal static string JUMPS_WEEKSAGO {
            get { return ResourceManager.GetString("JUMPS_WEEKSAGO", resourceCulture); }
        }
        internal static string JUMPS_WITHCOMMENTS {
            get { return ResourceManager.GetString("JUMPS_WITHCOMMENTS", resourceCulture); }
        }
        internal static string JUMPS_WITHOUTCOMMENTS {
            get { return ResourceManager.GetString("JUMPS_WITHOUTCOMMENTS", resourceCulture); }
        }
        internal static string JUMPS_WRONGMASK {
            get { return ResourceManager.GetString("JUMPS_WRONGMASK", resourceCulture); }
        }
        internal static string JUMPS_YEARSAGO {
            get { return ResourceManager.GetString("JUMPS_YEARSAGO", resourceCulture); }
        }
        internal static string JUMPS_YESTERDAY {
            get { return ResourceManager.GetString("JUMPS_YESTERDAY", resourceCulture); }
        }
        internal static string LABEL_ADD {
            get { return ResourceManager.GetString("LABEL_ADD", resourceCulture); }
        }
        internal static string LABEL_ALLFILES {
            get { return ResourceManager.GetString("LABEL_ALLFILES", resourceCulture); }
        }
        internal static string LABEL_ALT {
            get { return ResourceManager.GetString("LABEL_ALT", resourceCulture); }
        }
        internal static string LABEL_APPNAME {
            get { return ResourceManager.GetString("LABEL_APPNAME", resourceCulture); }
        }
        internal static string LABEL_BOLD {
            get { return ResourceManager.GetString("LABEL_BOLD", resourceCulture); }
        }
        internal static string LABEL_BOOKMARKS {
            get { return ResourceManager.GetString("LABEL_BOOKMARKS", resourceCulture); }
        }
        internal static string LABEL_BOTTOM {
            get { return ResourceManager.GetString("LABEL_BOTTOM", resourceCulture); }
        }
        internal static string LABEL_CANCEL {
            get { return ResourceManager.GetString("LABEL_CANCEL", resourceCulture); }
        }
        internal static string LABEL_CENTER {
            get { return ResourceManager.GetString("LABEL_CENTER", resourceCulture); }
        }
        internal static string LABEL_CHARACTERS {
            get { return ResourceManager.GetString("LABEL_CHARACTERS", resourceCulture); }
        }
        internal static string LABEL_CHARACTERSABR {
            get { return ResourceManager.GetString("LABEL_CHARACTERSABR", resourceCulture); }
        }
        internal static string LABEL_CLEAR {
            get { return ResourceManager.GetString("LABEL_CLEAR", resourceCulture); }
        }
        internal static string LABEL_CLOSE {
            get { return ResourceManager.GetString("LABEL_CLOSE", resourceCulture); }
        }
        internal static string LABEL_CONTINUE {
            get { return ResourceManager.GetString("LABEL_CONTINUE", resourceCulture); }
        }
        internal static string LABEL_CTRL {
            get { return ResourceManager.GetString("LABEL_CTRL", resourceCulture); }
        }
        internal static string LABEL_DEFDOCNAME {
            get { return ResourceManager.GetString("LABEL_DEFDOCNAME", resourceCulture); }
        }
        internal static string LABEL_DELETEKEY {
            get { return ResourceManager.GetString("LABEL_DELETEKEY", resourceCulture); }
        }
        internal static string LABEL_DISABLED {
            get { return ResourceManager.GetString("LABEL_DISABLED", resourceCulture); }
        }
        internal static string LABEL_EDIT {
            get { return ResourceManager.GetString("LABEL_EDIT", resourceCulture); }
        }
        internal static string LABEL_EMPTY {
            get { return ResourceManager.GetString("LABEL_EMPTY", resourceCulture); }
        }
        internal static string LABEL_ENABLE {
            get { return ResourceManager.GetString("LABEL_ENABLE", resourceCulture); }
        }
        internal static string LABEL_ERRORABRV {
            get { return ResourceManager.GetString("LABEL_ERRORABRV", resourceCulture); }
        }
        internal static string LABEL_ESC {
            get { return ResourceManager.GetString("LABEL_ESC", resourceCulture); }
        }
        internal static string LABEL_EXIT {
            get { return ResourceManager.GetString("LABEL_EXIT", resourceCulture); }
        }
        internal static string LABEL_EXPORT {
            get { return ResourceManager.GetString("LABEL_EXPORT", resourceCulture); }
        }
        internal static string LABEL_FILENAME {
            get { return ResourceManager.GetString("LABEL_FILENAME", resourceCulture); }
        }
        internal static string LABEL_FIND {
            get { return ResourceManager.GetString("LABEL_FIND", resourceCulture); }
        }
        internal static string LABEL_FOCUS {
            get { return ResourceManager.GetString("LABEL_FOCUS", resourceCulture); }
        }
        internal static string LABEL_FROMMAINTEXT {
            get { return ResourceManager.GetString("LABEL_FROMMAINTEXT", resourceCulture); }
        }
        internal static string LABEL_IGNORE {
            get { return ResourceManager.GetString("LABEL_IGNORE", resourceCulture); }
        }
        internal static string LABEL_IGNOREALL {
            get { return ResourceManager.GetString("LABEL_IGNOREALL", resourceCulture); }
        }
        internal static string LABEL_IMPORT {
            get { return ResourceManager.GetString("LABEL_IMPORT", resourceCulture); }
        }
        internal static string LABEL_INSERT {
            get { return ResourceManager.GetString("LABEL_INSERT", resourceCulture); }
        }
        internal static string LABEL_ITALIC {
            get { return ResourceManager.GetString("LABEL_ITALIC", resourceCulture); }
        }
        internal static string LABEL_JUSTIFY {
            get { return ResourceManager.GetString("LABEL_JUSTIFY", resourceCulture); }
        }
        internal static string LABEL_LANGUAGE {
            get { return ResourceManager.GetString("LABEL_LANGUAGE", resourceCulture); }
        }
        internal static string LABEL_LEFT {
            get { return ResourceManager.GetString("LABEL_LEFT", resourceCulture); }
        }
        internal static string LABEL_MATCHES {
            get { return ResourceManager.GetString("LABEL_MATCHES", resourceCulture); }
        }
        internal static string LABEL_MORESETTINGS {
            get { return ResourceManager.GetString("LABEL_MORESETTINGS", resourceCulture); }
        }
        internal static string LABEL_MOVEDOWN {
            get { return ResourceManager.GetString("LABEL_MOVEDOWN", resourceCulture); }
        }
        internal static string LABEL_MOVEUP {
            get { return ResourceManager.GetString("LABEL_MOVEUP", resourceCulture); }
        }
        internal static string LABEL_NAME {
            get { return ResourceManager.GetString("LABEL_NAME", resourceCulture); }
        }
        internal static string LABEL_NOMATCHES {
            get { return ResourceManager.GetString("LABEL_NOMATCHES", resourceCulture); }
        }
        internal static string LABEL_NONSPACES {
            get { return ResourceManager.GetString("LABEL_NONSPACES", resourceCulture); }
        }
        internal static string LABEL_NONSPACESABR {
            get { return ResourceManager.GetString("LABEL_NONSPACESABR", resourceCulture); }
        }
        internal static string LABEL_NOTAVAILABLESHORT {
            get { return ResourceManager.GetString("LABEL_NOTAVAILABLESHORT", resourceCulture); }
        }
        internal static string LABEL_NOTICES {
            get { return ResourceManager.GetString("LABEL_NOTICES", resourceCulture); }
        }
        internal static string LABEL_OK {
            get { return ResourceManager.GetString("LABEL_OK", resourceCulture); }
        }
        internal static string LABEL_OPEN {
            get { return ResourceManager.GetString("LABEL_OPEN", resourceCulture); }
        }
        internal static string LABEL_OPTIONS {
            get { return ResourceManager.GetString("LABEL_OPTIONS", resourceCulture); }
        }
        internal static string LABEL_PAGES {
            get { return ResourceManager.GetString("LABEL_PAGES", resourceCulture); }
        }
        internal static string LABEL_PAGESABR {
            get { return ResourceManager.GetString("LABEL_PAGESABR", resourceCulture); }
        }
        internal static string LABEL_PARAGRAPHS {
            get { return ResourceManager.GetString("LABEL_PARAGRAPHS", resourceCulture); }
        }
        internal static string LABEL_PARAGRAPHSABR {
            get { return ResourceManager.GetString("LABEL_PARAGRAPHSABR", resourceCulture); }
        }
        internal static string LABEL_PARTIAL {
            get { return ResourceManager.GetString("LABEL_PARTIAL", resourceCulture); }
        }
        internal static string LABEL_PAUSE {
            get { return ResourceManager.GetString("LABEL_PAUSE", resourceCulture); }
        }
        internal static string LABEL_PREVIEW {
            get { return ResourceManager.GetString("LABEL_PREVIEW", resourceCulture); }
        }
        internal static string LABEL_PROGRESS {
            get { return ResourceManager.GetString("LABEL_PROGRESS", resourceCulture); }
        }
        internal static string LABEL_READINGTIME {
            get { return ResourceManager.GetString("LABEL_READINGTIME", resourceCulture); }
        }
        internal static string LABEL_READINGTIMEABR {
            get { return ResourceManager.GetString("LABEL_READINGTIMEABR", resourceCulture); }
        }
        internal static string LABEL_RECOVERYFILENAME {
            get { return ResourceManager.GetString("LABEL_RECOVERYFILENAME", resourceCulture); }
        }
        internal static string LABEL_REMOVE {
            get { return ResourceManager.GetString("LABEL_REMOVE", resourceCulture); }
        }
        internal static string LABEL_REPLACE {
            get { return ResourceManager.GetString("LABEL_REPLACE", resourceCulture); }
        }
        internal static string LABEL_REPLACEALL {
            get { return ResourceManager.GetString("LABEL_REPLACEALL", resourceCulture); }
        }
        internal static string LABEL_REPLACEWITH {
            get { return ResourceManager.GetString("LABEL_REPLACEWITH", resourceCulture); }
        }
        internal static string LABEL_REPOSITORY {
            get { return ResourceManager.GetString("LABEL_REPOSITORY", resourceCulture); }
        }
        internal static string LABEL_RIGHT {
            get { return ResourceManager.GetString("LABEL_RIGHT", resourceCulture); }
        }
        internal static string LABEL_SAVE {
            get { return ResourceManager.GetString("LABEL_SAVE", resourceCulture); }
        }
        internal static string LABEL_SAVEANDCLOSE {
            get { return ResourceManager.GetString("LABEL_SAVEANDCLOSE", resourceCulture); }
        }
        internal static string LABEL_SEARCHING {
            get { return ResourceManager.GetString("LABEL_SEARCHING", resourceCulture); }
        }
        internal static string LABEL_SELECT {
            get { return ResourceManager.GetString("LABEL_SELECT", resourceCulture); }
        }
        internal static string LABEL_SENTENCES {
            get { return ResourceManager.GetString("LABEL_SENTENCES", resourceCulture); }
        }
        internal static string LABEL_SHIFT {
            get { return ResourceManager.GetString("LABEL_SHIFT", resourceCulture); }
        }
        internal static string LABEL_SHORTCUT {
            get { return ResourceManager.GetString("LABEL_SHORTCUT", resourceCulture); }
        }
        internal static string LABEL_SHOW {
            get { return ResourceManager.GetString("LABEL_SHOW", resourceCulture); }
        }
        internal static string LABEL_STATUS {
            get { return ResourceManager.GetString("LABEL_STATUS", resourceCulture); }
        }
        internal static string LABEL_SUGGESTIONS {
            get { return ResourceManager.GetString("LABEL_SUGGESTIONS", resourceCulture); }
        }
        internal static string LABEL_TEXTFILES {
            get { return ResourceManager.GetString("LABEL_TEXTFILES", resourceCulture); }
        }
        internal static string LABEL_TIME {
            get { return ResourceManager.GetString("LABEL_TIME", resourceCulture); }
        }
        internal static string LABEL_TOP {
            get { return ResourceManager.GetString("LABEL_TOP", resourceCulture); }
        }
        internal static string LABEL_TRIGGER {
            get { return ResourceManager.GetString("LABEL_TRIGGER", resourceCulture); }
        }
        internal static string LABEL_UNDERLINE {
            get { return ResourceManager.GetString("LABEL_UNDERLINE", resourceCulture); }
        }
        internal static string LABEL_URL {
            get { return ResourceManager.GetString("LABEL_URL", resourceCulture); }
        }
        internal static string LABEL_USING {
            get { return ResourceManager.GetString("LABEL_USING", resourceCulture); }
        }
        internal static string LABEL_VERSION {
            get { return ResourceManager.GetString("LABEL_VERSION", resourceCulture); }
        }
        internal static string LABEL_WORDS {
            get { return ResourceManager.GetString("LABEL_WORDS", resourceCulture); }
        }
        internal static string LABEL_WORDSABR {
            get { return ResourceManager.GetString("LABEL_WORDSABR", resourceCulture); }
        }
        internal static Bitmap locked {
            get { return (Bitmap)ResourceManager.GetObject("locked", resourceCulture); }
        }
        internal static Bitmap lookups {
            get { return (Bitmap)ResourceManager.GetObject("lookups", resourceCulture); }
        }
        internal static string MarkupHelp1 {
            get { return ResourceManager.GetString("MarkupHelp1", resourceCulture); }
        }
        internal static string MarkupHelp2 {
            get { return ResourceManager.GetString("MarkupHelp2", resourceCulture); }
        }
        internal static string MarkupHelpTextile1 {
            get { return ResourceManager.GetString("MarkupHelpTextile1", resourceCulture); }
        }
        internal static string MarkupHelpTextile2 {
            get { return ResourceManager.GetString("MarkupHelpTextile2", resourceCulture); }
        }
        internal static string MN_ABOUT {
            get { return ResourceManager.GetString("MN_ABOUT", resourceCulture); }
        }
        internal static string MN_BOLD {
            get { return ResourceManager.GetString("MN_BOLD", resourceCulture); }
        }
        internal static string MN_BOOKMARK {
            get { return ResourceManager.GetString("MN_BOOKMARK", resourceCulture); }
        }
        internal static string MN_CHECKFORNEW {
            get { return ResourceManager.GetString("MN_CHECKFORNEW", resourceCulture); }
        }
        internal static string MN_COPY {
            get { return ResourceManager.GetString("MN_COPY", resourceCulture); }
        }
        internal static string MN_COPYASHTML {
            get { return ResourceManager.GetString("MN_COPYASHTML", resourceCulture); }
        }
        internal static string MN_COPYASRTF {
            get { return ResourceManager.GetString("MN_COPYASRTF", resourceCulture); }
        }
        internal static string MN_CUT {
            get { return ResourceManager.GetString("MN_CUT", resourceCulture); }
        }
        internal static string MN_DONATEANDUNLOCK {
            get { return ResourceManager.GetString("MN_DONATEANDUNLOCK", resourceCulture); }
        }
        internal static string MN_EDIT {
            get { return ResourceManager.GetString("MN_EDIT", resourceCulture); }
        }
        internal static string MN_FILE {
            get { return ResourceManager.GetString("MN_FILE", resourceCulture); }
        }
        internal static string MN_FINDANDREPL {
            get { return ResourceManager.GetString("MN_FINDANDREPL", resourceCulture); }
        }
        internal static string MN_HELP {
            get { return ResourceManager.GetString("MN_HELP", resourceCulture); }
        }
        internal static string MN_HELPCARD {
            get { return ResourceManager.GetString("MN_HELPCARD", resourceCulture); }
        }
        internal static string MN_INSERT {
            get { return ResourceManager.GetString("MN_INSERT", resourceCulture); }
        }
        internal static string MN_ITALIC {
            get { return ResourceManager.GetString("MN_ITALIC", resourceCulture); }
        }
        internal static string MN_JUMPS {
            get { return ResourceManager.GetString("MN_JUMPS", resourceCulture); }
        }
        internal static string MN_LOOKUPS {
            get { return ResourceManager.GetString("MN_LOOKUPS", resourceCulture); }
        }
        internal static string MN_MARKUPEXP {
            get { return ResourceManager.GetString("MN_MARKUPEXP", resourceCulture); }
        }
        internal static string MN_MOVETOREP {
            get { return ResourceManager.GetString("MN_MOVETOREP", resourceCulture); }
        }
        internal static string MN_NEW {
            get { return ResourceManager.GetString("MN_NEW", resourceCulture); }
        }
        internal static string MN_NEWFROMCLIPB {
            get { return ResourceManager.GetString("MN_NEWFROMCLIPB", resourceCulture); }
        }
        internal static string MN_OPEN {
            get { return ResourceManager.GetString("MN_OPEN", resourceCulture); }
        }
        internal static string MN_PAGESETUP {
            get { return ResourceManager.GetString("MN_PAGESETUP", resourceCulture); }
        }
        internal static string MN_PASTE {
            get { return ResourceManager.GetString("MN_PASTE", resourceCulture); }
        }
        internal static string MN_PLUGINS {
            get { return ResourceManager.GetString("MN_PLUGINS", resourceCulture); }
        }
        internal static string MN_PREFERENCES {
            get { return ResourceManager.GetString("MN_PREFERENCES", resourceCulture); }
        }
        internal static string MN_PRINT {
            get { return ResourceManager.GetString("MN_PRINT", resourceCulture); }
        }
        internal static string MN_PRINTPREVIEW {
            get { return ResourceManager.GetString("MN_PRINTPREVIEW", resourceCulture); }
        }
        internal static string MN_PROFILES {
            get { return ResourceManager.GetString("MN_PROFILES", resourceCulture); }
        }
        internal static string MN_PROGRESS {
            get { return ResourceManager.GetString("MN_PROGRESS", resourceCulture); }
        }
        internal static string MN_QUIT {
            get { return ResourceManager.GetString("MN_QUIT", resourceCulture); }
        }
        internal static string MN_REDO {
            get { return ResourceManager.GetString("MN_REDO", resourceCulture); }
        }
        internal static string MN_SAVE {
            get { return ResourceManager.GetString("MN_SAVE", resourceCulture); }
        }
        internal static string MN_SAVEAS {
            get { return ResourceManager.GetString("MN_SAVEAS", resourceCulture); }
        }
        internal static string MN_SELECTALL {
            get { return ResourceManager.GetString("MN_SELECTALL", resourceCulture); }
        }
        internal static string MN_SPELLCHECK {
            get { return ResourceManager.GetString("MN_SPELLCHECK", resourceCulture); }
        }
        internal static string MN_SYMBOL {
            get { return ResourceManager.GetString("MN_SYMBOL", resourceCulture); }
        }
        internal static string MN_TOGGLEFOCUS {
            get { return ResourceManager.GetString("MN_TOGGLEFOCUS", resourceCulture); }
        }
        internal static string MN_TOGGLEFULLSCR {
            get { return ResourceManager.GetString("MN_TOGGLEFULLSCR", resourceCulture); }
        }
        internal static string MN_TOGGLEREPOS {
            get { return ResourceManager.GetString("MN_TOGGLEREPOS", resourceCulture); }
        }
        internal static string MN_UNDERLINE {
            get { return ResourceManager.GetString("MN_UNDERLINE", resourceCulture); }
        }
        internal static string MN_UNDO {
            get { return ResourceManager.GetString("MN_UNDO", resourceCulture); }
        }
        internal static string MN_VIEW {
            get { return ResourceManager.GetString("MN_VIEW", resourceCulture); }
        }
        internal static string MN_VISITWEBSITE {
            get { return ResourceManager.GetString("MN_VISITWEBSITE", resourceCulture); }
        }
        internal static Bitmap move_to_rep {
            get { return (Bitmap)ResourceManager.GetObject("move_to_rep", resourceCulture); }
        }
        internal static string MSG_ACCESSTOREGDENIED {
            get { return ResourceManager.GetString("MSG_ACCESSTOREGDENIED", resourceCulture); }
        }
        internal static string MSG_ALLFIELDSREQUIRED {
            get { return ResourceManager.GetString("MSG_ALLFIELDSREQUIRED", resourceCulture); }
        }
        internal static string MSG_ALREADYRUNNING {
            get { return ResourceManager.GetString("MSG_ALREADYRUNNING", resourceCulture); }
        }
        internal static string MSG_ASKTOSAVE {
            get { return ResourceManager.GetString("MSG_ASKTOSAVE", resourceCulture); }
        }
        internal static string MSG_BEHINDPROXY {
            get { return ResourceManager.GetString("MSG_BEHINDPROXY", resourceCulture); }
        }
        internal static string MSG_CANTACCESSTWITTER {
            get { return ResourceManager.GetString("MSG_CANTACCESSTWITTER", resourceCulture); }
        }
        internal static string MSG_CANTFINDFILE {
            get { return ResourceManager.GetString("MSG_CANTFINDFILE", resourceCulture); }
        }
        internal static string MSG_CANTIMPORTPORTABLE {
            get { return ResourceManager.GetString("MSG_CANTIMPORTPORTABLE", resourceCulture); }
        }
        internal static string MSG_CANTOPEN {
            get { return ResourceManager.GetString("MSG_CANTOPEN", resourceCulture); }
        }
        internal static string MSG_CANTOPENFILE {
            get { return ResourceManager.GetString("MSG_CANTOPENFILE", resourceCulture); }
        }
        internal static string MSG_CANTPROCESSLINK {
            get { return ResourceManager.GetString("MSG_CANTPROCESSLINK", resourceCulture); }
        }
        internal static string MSG_CANTSTARTLOOKUP {
            get { return ResourceManager.GetString("MSG_CANTSTARTLOOKUP", resourceCulture); }
        }
        internal static string MSG_CHANGEPRINTSETTINGS {
            get { return ResourceManager.GetString("MSG_CHANGEPRINTSETTINGS", resourceCulture); }
        }
        internal static string MSG_DIRDOESNOTEXIST {
            get { return ResourceManager.GetString("MSG_DIRDOESNOTEXIST", resourceCulture); }
        }
        internal static string MSG_DONATEVIAPAYPAL {
            get { return ResourceManager.GetString("MSG_DONATEVIAPAYPAL", resourceCulture); }
        }
        internal static string MSG_DOYOUWANTTORELOAD {
            get { return ResourceManager.GetString("MSG_DOYOUWANTTORELOAD", resourceCulture); }
        }
        internal static string MSG_FILENOTFOUND {
            get { return ResourceManager.GetString("MSG_FILENOTFOUND", resourceCulture); }
        }
        internal static string MSG_FLOWMODEWARNING {
            get { return ResourceManager.GetString("MSG_FLOWMODEWARNING", resourceCulture); }
        }
        internal static string MSG_GENERALERROR {
            get { return ResourceManager.GetString("MSG_GENERALERROR", resourceCulture); }
        }
        internal static string MSG_HOWTOTWEET {
            get { return ResourceManager.GetString("MSG_HOWTOTWEET", resourceCulture); }
        }
        internal static string MSG_MODIFIEDOUTSIDEWM {
            get { return ResourceManager.GetString("MSG_MODIFIEDOUTSIDEWM", resourceCulture); }
        }
        internal static string MSG_NODICTIONARIES {
            get { return ResourceManager.GetString("MSG_NODICTIONARIES", resourceCulture); }
        }
        internal static string MSG_NONTFS {
            get { return ResourceManager.GetString("MSG_NONTFS", resourceCulture); }
        }
        internal static string MSG_NOTVALIDFONT {
            get { return ResourceManager.GetString("MSG_NOTVALIDFONT", resourceCulture); }
        }
        internal static string MSG_ONLYDONORSFLWMODE {
            get { return ResourceManager.GetString("MSG_ONLYDONORSFLWMODE", resourceCulture); }
        }
        internal static string MSG_ONLYDONORSMATHMONKEY {
            get { return ResourceManager.GetString("MSG_ONLYDONORSMATHMONKEY", resourceCulture); }
        }
        internal static string MSG_ONLYDONORSTWEET {
            get { return ResourceManager.GetString("MSG_ONLYDONORSTWEET", resourceCulture); }
        }
        internal static string MSG_ONLYDONORWHITENOISE {
            get { return ResourceManager.GetString("MSG_ONLYDONORWHITENOISE", resourceCulture); }
        }
        internal static string MSG_OPENWITHADDED {
            get { return ResourceManager.GetString("MSG_OPENWITHADDED", resourceCulture); }
        }
        internal static string MSG_OPENWITHREMOVED {
            get { return ResourceManager.GetString("MSG_OPENWITHREMOVED", resourceCulture); }
        }
        internal static string MSG_PRINTERROR {
            get { return ResourceManager.GetString("MSG_PRINTERROR", resourceCulture); }
        }
        internal static string MSG_PROFILEEXISTS {
            get { return ResourceManager.GetString("MSG_PROFILEEXISTS", resourceCulture); }
        }
        internal static string MSG_PROVIDEVALIDNAME {
            get { return ResourceManager.GetString("MSG_PROVIDEVALIDNAME", resourceCulture); }
        }
        internal static string MSG_REGERROR {
            get { return ResourceManager.GetString("MSG_REGERROR", resourceCulture); }
        }
        internal static string MSG_REMOVEITEM {
            get { return ResourceManager.GetString("MSG_REMOVEITEM", resourceCulture); }
        }
        internal static string MSG_RESTARTAPPLICATION {
            get { return ResourceManager.GetString("MSG_RESTARTAPPLICATION", resourceCulture); }
        }
        internal static string MSG_RUNFIRSTTIME {
            get { return ResourceManager.GetString("MSG_RUNFIRSTTIME", resourceCulture); }
        }
        internal static string MSG_SENTTOSYSTEMTRAY {
            get { return ResourceManager.GetString("MSG_SENTTOSYSTEMTRAY", resourceCulture); }
        }
        internal static string MSG_SETTINGSWILLBELOST {
            get { return ResourceManager.GetString("MSG_SETTINGSWILLBELOST", resourceCulture); }
        }
        internal static string MSG_TRIGGEREXISTS {
            get { return ResourceManager.GetString("MSG_TRIGGEREXISTS", resourceCulture); }
        }
        internal static string MSG_WEBPAGENOTFOUND {
            get { return ResourceManager.GetString("MSG_WEBPAGENOTFOUND", resourceCulture); }
        }
        internal static Bitmap new_document {
            get { return (Bitmap)ResourceManager.GetObject("new_document", resourceCulture); }
        }
        internal static Bitmap new_from_clipb {
            get { return (Bitmap)ResourceManager.GetObject("new_from_clipb", resourceCulture); }
        }
        internal static string NEWVER_ANEWVERSION {
            get { return ResourceManager.GetString("NEWVER_ANEWVERSION", resourceCulture); }
        }
        internal static string NEWVER_CHECKFORNEW {
            get { return ResourceManager.GetString("NEWVER_CHECKFORNEW", resourceCulture); }
        }
        internal static string NEWVER_CHECKINGFORNEW {
            get { return ResourceManager.GetString("NEWVER_CHECKINGFORNEW", resourceCulture); }
        }
        internal static string NEWVER_INSTALLEDVERSION {
            get { return ResourceManager.GetString("NEWVER_INSTALLEDVERSION", resourceCulture); }
        }
        internal static string NEWVER_ISAVAILABLE {
            get { return ResourceManager.GetString("NEWVER_ISAVAILABLE", resourceCulture); }
        }
        internal static string NEWVER_UPTODATE {
            get { return ResourceManager.GetString("NEWVER_UPTODATE", resourceCulture); }
        }
        internal static string NEWVER_VISITDLPAGE {
            get { return ResourceManager.GetString("NEWVER_VISITDLPAGE", resourceCulture); }
        }
        internal static string NOTICE_ACQUIRACCESSTOKENS {
            get { return ResourceManager.GetString("NOTICE_ACQUIRACCESSTOKENS", resourceCulture); }
        }
        internal static string NOTICE_CARETCENTERINGOFF {
            get { return ResourceManager.GetString("NOTICE_CARETCENTERINGOFF", resourceCulture); }
        }
        internal static string NOTICE_CARETCENTERINGON {
            get { return ResourceManager.GetString("NOTICE_CARETCENTERINGON", resourceCulture); }
        }
        internal static string NOTICE_COPY {
            get { return ResourceManager.GetString("NOTICE_COPY", resourceCulture); }
        }
        internal static string NOTICE_COPYALL {
            get { return ResourceManager.GetString("NOTICE_COPYALL", resourceCulture); }
        }
        internal static string NOTICE_COPYFORMATTED {
            get { return ResourceManager.GetString("NOTICE_COPYFORMATTED", resourceCulture); }
        }
        internal static string NOTICE_COPYHTML {
            get { return ResourceManager.GetString("NOTICE_COPYHTML", resourceCulture); }
        }
        internal static string NOTICE_COPYPARAGRAPH {
            get { return ResourceManager.GetString("NOTICE_COPYPARAGRAPH", resourceCulture); }
        }
        internal static string NOTICE_CUT {
            get { return ResourceManager.GetString("NOTICE_CUT", resourceCulture); }
        }
        internal static string NOTICE_CUTPARAGRAPH {
            get { return ResourceManager.GetString("NOTICE_CUTPARAGRAPH", resourceCulture); }
        }
        internal static string NOTICE_DOINGMATH {
            get { return ResourceManager.GetString("NOTICE_DOINGMATH", resourceCulture); }
        }
        internal static string NOTICE_ERRORINEXPRESSION {
            get { return ResourceManager.GetString("NOTICE_ERRORINEXPRESSION", resourceCulture); }
        }
        internal static string NOTICE_EXECUTING {
            get { return ResourceManager.GetString("NOTICE_EXECUTING", resourceCulture); }
        }
        internal static string NOTICE_EXPORTED {
            get { return ResourceManager.GetString("NOTICE_EXPORTED", resourceCulture); }
        }
        internal static string NOTICE_EXPORTING {
            get { return ResourceManager.GetString("NOTICE_EXPORTING", resourceCulture); }
        }
        internal static string NOTICE_FOCUSOFF {
            get { return ResourceManager.GetString("NOTICE_FOCUSOFF", resourceCulture); }
        }
        internal static string NOTICE_FOCUSON {
            get { return ResourceManager.GetString("NOTICE_FOCUSON", resourceCulture); }
        }
        internal static string NOTICE_GODSPEED {
            get { return ResourceManager.GetString("NOTICE_GODSPEED", resourceCulture); }
        }
        internal static string NOTICE_JUMPBOOKMARKBCK {
            get { return ResourceManager.GetString("NOTICE_JUMPBOOKMARKBCK", resourceCulture); }
        }
        internal static string NOTICE_JUMPBOOKMARKFW {
            get { return ResourceManager.GetString("NOTICE_JUMPBOOKMARKFW", resourceCulture); }
        }
        internal static string NOTICE_LOOKUPOPENED {
            get { return ResourceManager.GetString("NOTICE_LOOKUPOPENED", resourceCulture); }
        }
        internal static string NOTICE_MAINTEXTON {
            get { return ResourceManager.GetString("NOTICE_MAINTEXTON", resourceCulture); }
        }
        internal static string NOTICE_MORETHAN140INDOC {
            get { return ResourceManager.GetString("NOTICE_MORETHAN140INDOC", resourceCulture); }
        }
        internal static string NOTICE_MORETHAN140INSEL {
            get { return ResourceManager.GetString("NOTICE_MORETHAN140INSEL", resourceCulture); }
        }
        internal static string NOTICE_NOMOREBOOKMARKS {
            get { return ResourceManager.GetString("NOTICE_NOMOREBOOKMARKS", resourceCulture); }
        }
        internal static string NOTICE_NOTHINGTOFOCUS {
            get { return ResourceManager.GetString("NOTICE_NOTHINGTOFOCUS", resourceCulture); }
        }
        internal static string NOTICE_NOTHINGTOMOVE {
            get { return ResourceManager.GetString("NOTICE_NOTHINGTOMOVE", resourceCulture); }
        }
        internal static string NOTICE_NOTHINGTOTWEET {
            get { return ResourceManager.GetString("NOTICE_NOTHINGTOTWEET", resourceCulture); }
        }
        internal static string NOTICE_OPACITY {
            get { return ResourceManager.GetString("NOTICE_OPACITY", resourceCulture); }
        }
        internal static string NOTICE_OPEN {
            get { return ResourceManager.GetString("NOTICE_OPEN", resourceCulture); }
        }
        internal static string NOTICE_OPENINGLOOKUP {
            get { return ResourceManager.GetString("NOTICE_OPENINGLOOKUP", resourceCulture); }
        }
        internal static string NOTICE_PARAGRAPHTOREP {
            get { return ResourceManager.GetString("NOTICE_PARAGRAPHTOREP", resourceCulture); }
        }
        internal static string NOTICE_PARTIALCOUNTOFF {
            get { return ResourceManager.GetString("NOTICE_PARTIALCOUNTOFF", resourceCulture); }
        }
        internal static string NOTICE_PARTIALCOUNTON {
            get { return ResourceManager.GetString("NOTICE_PARTIALCOUNTON", resourceCulture); }
        }
        internal static string NOTICE_PARTIALCOUNTRESET {
            get { return ResourceManager.GetString("NOTICE_PARTIALCOUNTRESET", resourceCulture); }
        }
        internal static string NOTICE_PASTE {
            get { return ResourceManager.GetString("NOTICE_PASTE", resourceCulture); }
        }
        internal static string NOTICE_PRINTING {
            get { return ResourceManager.GetString("NOTICE_PRINTING", resourceCulture); }
        }
        internal static string NOTICE_QUICKJUMPLOCKED {
            get { return ResourceManager.GetString("NOTICE_QUICKJUMPLOCKED", resourceCulture); }
        }
        internal static string NOTICE_RANDOMCOLORS {
            get { return ResourceManager.GetString("NOTICE_RANDOMCOLORS", resourceCulture); }
        }
        internal static string NOTICE_REDO {
            get { return ResourceManager.GetString("NOTICE_REDO", resourceCulture); }
        }
        internal static string NOTICE_REPHASCONTENTS {
            get { return ResourceManager.GetString("NOTICE_REPHASCONTENTS", resourceCulture); }
        }
        internal static string NOTICE_REPON {
            get { return ResourceManager.GetString("NOTICE_REPON", resourceCulture); }
        }
        internal static string NOTICE_SAVE {
            get { return ResourceManager.GetString("NOTICE_SAVE", resourceCulture); }
        }
        internal static string NOTICE_SELECTMATHEXPR {
            get { return ResourceManager.GetString("NOTICE_SELECTMATHEXPR", resourceCulture); }
        }
        internal static string NOTICE_SELTOREP {
            get { return ResourceManager.GetString("NOTICE_SELTOREP", resourceCulture); }
        }
        internal static string NOTICE_SENDINGTWEET {
            get { return ResourceManager.GetString("NOTICE_SENDINGTWEET", resourceCulture); }
        }
        internal static string NOTICE_STARTFROMSCRATCH {
            get { return ResourceManager.GetString("NOTICE_STARTFROMSCRATCH", resourceCulture); }
        }
        internal static string NOTICE_SYNTAXHOFF {
            get { return ResourceManager.GetString("NOTICE_SYNTAXHOFF", resourceCulture); }
        }
        internal static string NOTICE_SYNTAXHON {
            get { return ResourceManager.GetString("NOTICE_SYNTAXHON", resourceCulture); }
        }
        internal static string NOTICE_TIMEISUP {
            get { return ResourceManager.GetString("NOTICE_TIMEISUP", resourceCulture); }
        }
        internal static string NOTICE_TIMEROFF {
            get { return ResourceManager.GetString("NOTICE_TIMEROFF", resourceCulture); }
        }
        internal static string NOTICE_TIMERPAUSED {
            get { return ResourceManager.GetString("NOTICE_TIMERPAUSED", resourceCulture); }
        }
        internal static string NOTICE_TIMERRUNNING {
            get { return ResourceManager.GetString("NOTICE_TIMERRUNNING", resourceCulture); }
        }
        internal static string NOTICE_TOPMOSTOFF {
            get { return ResourceManager.GetString("NOTICE_TOPMOSTOFF", resourceCulture); }
        }
        internal static string NOTICE_TOPMOSTON {
            get { return ResourceManager.GetString("NOTICE_TOPMOSTON", resourceCulture); }
        }
        internal static string NOTICE_TWEETSENT {
            get { return ResourceManager.GetString("NOTICE_TWEETSENT", resourceCulture); }
        }
        internal static string NOTICE_TWITTERWHALE {
            get { return ResourceManager.GetString("NOTICE_TWITTERWHALE", resourceCulture); }
        }
        internal static string NOTICE_TYPEWRITEROFF {
            get { return ResourceManager.GetString("NOTICE_TYPEWRITEROFF", resourceCulture); }
        }
        internal static string NOTICE_TYPEWRITERON {
            get { return ResourceManager.GetString("NOTICE_TYPEWRITERON", resourceCulture); }
        }
        internal static string NOTICE_TYPINGSOUNDSOFF {
            get { return ResourceManager.GetString("NOTICE_TYPINGSOUNDSOFF", resourceCulture); }
        }
        internal static string NOTICE_TYPINGSOUNDSON {
            get { return ResourceManager.GetString("NOTICE_TYPINGSOUNDSON", resourceCulture); }
        }
        internal static string NOTICE_UNDO {
            get { return ResourceManager.GetString("NOTICE_UNDO", resourceCulture); }
        }
        internal static string NOTICE_WAITINGFORCOMMAND {
            get { return ResourceManager.GetString("NOTICE_WAITINGFORCOMMAND", resourceCulture); }
        }
        internal static string NOTICE_WHITENOISEOFF {
            get { return ResourceManager.GetString("NOTICE_WHITENOISEOFF", resourceCulture); }
        }
        internal static string NOTICE_WHITENOISEON {
            get { return ResourceManager.GetString("NOTICE_WHITENOISEON", resourceCulture); }
        }
        internal static string NOTICE_WISDOMISYOURS {
            get { return ResourceManager.GetString("NOTICE_WISDOMISYOURS", resourceCulture); }
        }
        internal static Bitmap open_document {
            get { return (Bitmap)ResourceManager.GetObject("open_document", resourceCulture); }
        }
        internal static Bitmap page_setup {
            get { return (Bitmap)ResourceManager.GetObject("page_setup", resourceCulture); }
        }
        internal static Bitmap para_break {
            get { return (Bitmap)ResourceManager.GetObject("para_break", resourceCulture); }
        }
        internal static Bitmap paste {
            get { return (Bitmap)ResourceManager.GetObject("paste", resourceCulture); }
        }
        internal static Bitmap patt_lines {
            get { return (Bitmap)ResourceManager.GetObject("patt_lines", resourceCulture); }
        }
        internal static Bitmap play {
            get { return (Bitmap)ResourceManager.GetObject("play", resourceCulture); }
        }
        internal static Bitmap plugin {
            get { return (Bitmap)ResourceManager.GetObject("plugin", resourceCulture); }
        }
        internal static Bitmap plugins {
            get { return (Bitmap)ResourceManager.GetObject("plugins", resourceCulture); }
        }
        internal static string PLUGINS_DONORSONLY {
            get { return ResourceManager.GetString("PLUGINS_DONORSONLY", resourceCulture); }
        }
        internal static string PLUGINS_RUNNING {
            get { return ResourceManager.GetString("PLUGINS_RUNNING", resourceCulture); }
        }
        internal static Bitmap plus {
            get { return (Bitmap)ResourceManager.GetObject("plus", resourceCulture); }
        }
        internal static string PREF_ADDLOOKUP {
            get { return ResourceManager.GetString("PREF_ADDLOOKUP", resourceCulture); }
        }
        internal static string PREF_ADDMASK {
            get { return ResourceManager.GetString("PREF_ADDMASK", resourceCulture); }
        }
        internal static string PREF_ADDREPLACEMENT {
            get { return ResourceManager.GetString("PREF_ADDREPLACEMENT", resourceCulture); }
        }
        internal static string PREF_ALLOWLEFTCLICKSCR {
            get { return ResourceManager.GetString("PREF_ALLOWLEFTCLICKSCR", resourceCulture); }
        }
        internal static string PREF_ALLOWMULTIPLEWINDOWS {
            get { return ResourceManager.GetString("PREF_ALLOWMULTIPLEWINDOWS", resourceCulture); }
        }
        internal static string PREF_ALWAYSSAVEONEXIT {
            get { return ResourceManager.GetString("PREF_ALWAYSSAVEONEXIT", resourceCulture); }
        }
        internal static string PREF_ALWAYSSAVEWITHENCODING {
            get { return ResourceManager.GetString("PREF_ALWAYSSAVEWITHENCODING", resourceCulture); }
        }
        internal static string PREF_APPLANGUAGE {
            get { return ResourceManager.GetString("PREF_APPLANGUAGE", resourceCulture); }
        }
        internal static string PREF_AUTODETECTLINKS {
            get { return ResourceManager.GetString("PREF_AUTODETECTLINKS", resourceCulture); }
        }
        internal static string PREF_AUTOSAVEBACKUPS {
            get { return ResourceManager.GetString("PREF_AUTOSAVEBACKUPS", resourceCulture); }
        }
        internal static string PREF_AUTOSAVEEVERY {
            get { return ResourceManager.GetString("PREF_AUTOSAVEEVERY", resourceCulture); }
        }
        internal static string PREF_BACKUPDIR {
            get { return ResourceManager.GetString("PREF_BACKUPDIR", resourceCulture); }
        }
        internal static string PREF_BACKUPS {
            get { return ResourceManager.GetString("PREF_BACKUPS", resourceCulture); }
        }
        internal static string PREF_BLINDS {
            get { return ResourceManager.GetString("PREF_BLINDS", resourceCulture); }
        }
        internal static string PREF_BOOKMARKSTRING {
            get { return ResourceManager.GetString("PREF_BOOKMARKSTRING", resourceCulture); }
        }
        internal static string PREF_BROWSEFOREXE {
            get { return ResourceManager.GetString("PREF_BROWSEFOREXE", resourceCulture); }
        }
        internal static string PREF_CHECKFORMASKS {
            get { return ResourceManager.GetString("PREF_CHECKFORMASKS", resourceCulture); }
        }
        internal static string PREF_CLEARALLSLOTS {
            get { return ResourceManager.GetString("PREF_CLEARALLSLOTS", resourceCulture); }
        }
        internal static string PREF_CLEARSLOTSWARNING {
            get { return ResourceManager.GetString("PREF_CLEARSLOTSWARNING", resourceCulture); }
        }
        internal static string PREF_COLORSANDFONTS {
            get { return ResourceManager.GetString("PREF_COLORSANDFONTS", resourceCulture); }
        }
        internal static string PREF_CURRENT {
            get { return ResourceManager.GetString("PREF_CURRENT", resourceCulture); }
        }
        internal static string PREF_DATETIME {
            get { return ResourceManager.GetString("PREF_DATETIME", resourceCulture); }
        }
        internal static string PREF_DATETIMEHELP {
            get { return ResourceManager.GetString("PREF_DATETIMEHELP", resourceCulture); }
        }
        internal static string PREF_DEFAULTCHARENCODING {
            get { return ResourceManager.GetString("PREF_DEFAULTCHARENCODING", resourceCulture); }
        }
        internal static string PREF_DEFAULTFILEEXTENSION {
            get { return ResourceManager.GetString("PREF_DEFAULTFILEEXTENSION", resourceCulture); }
        }
        internal static string PREF_DESCRIPTIONEXAMPLE {
            get { return ResourceManager.GetString("PREF_DESCRIPTIONEXAMPLE", resourceCulture); }
        }
        internal static string PREF_DIMINLINECOMMENTS {
            get { return ResourceManager.GetString("PREF_DIMINLINECOMMENTS", resourceCulture); }
        }
        internal static string PREF_DIMSCREENELEMENTS {
            get { return ResourceManager.GetString("PREF_DIMSCREENELEMENTS", resourceCulture); }
        }
        internal static string PREF_DISABLEPLUGINS {
            get { return ResourceManager.GetString("PREF_DISABLEPLUGINS", resourceCulture); }
        }
        internal static string PREF_DOCKED {
            get { return ResourceManager.GetString("PREF_DOCKED", resourceCulture); }
        }
        internal static string PREF_EDITLOOKUP {
            get { return ResourceManager.GetString("PREF_EDITLOOKUP", resourceCulture); }
        }
        internal static string PREF_EDITMASK {
            get { return ResourceManager.GetString("PREF_EDITMASK", resourceCulture); }
        }
        internal static string PREF_EDITREPLACEMENT {
            get { return ResourceManager.GetString("PREF_EDITREPLACEMENT", resourceCulture); }
        }
        internal static string PREF_ENABLEBACKUPS {
            get { return ResourceManager.GetString("PREF_ENABLEBACKUPS", resourceCulture); }
        }
        internal static string PREF_EXECUTABLES {
            get { return ResourceManager.GetString("PREF_EXECUTABLES", resourceCulture); }
        }
        internal static string PREF_FILEFORMAT {
            get { return ResourceManager.GetString("PREF_FILEFORMAT", resourceCulture); }
        }
        internal static string PREF_FOLDERBROWSERDESCR {
            get { return ResourceManager.GetString("PREF_FOLDERBROWSERDESCR", resourceCulture); }
        }
        internal static string PREF_FONTS {
            get { return ResourceManager.GetString("PREF_FONTS", resourceCulture); }
        }
        internal static string PREF_FONTSANDLAYOUT {
            get { return ResourceManager.GetString("PREF_FONTSANDLAYOUT", resourceCulture); }
        }
        internal static string PREF_FORMAT {
            get { return ResourceManager.GetString("PREF_FORMAT", resourceCulture); }
        }
        internal static string PREF_FORMULA {
            get { return ResourceManager.GetString("PREF_FORMULA", resourceCulture); }
        }
        internal static string PREF_GETDICTIONARIES {
            get { return ResourceManager.GetString("PREF_GETDICTIONARIES", resourceCulture); }
        }
        internal static string PREF_GETLANGUAGEPACKS {
            get { return ResourceManager.GetString("PREF_GETLANGUAGEPACKS", resourceCulture); }
        }
        internal static string PREF_GETNEWSOUNDS {
            get { return ResourceManager.GetString("PREF_GETNEWSOUNDS", resourceCulture); }
        }
        internal static string PREF_HANGINGINDENT {
            get { return ResourceManager.GetString("PREF_HANGINGINDENT", resourceCulture); }
        }
        internal static string PREF_HEADINGSTYLE {
            get { return ResourceManager.GetString("PREF_HEADINGSTYLE", resourceCulture); }
        }
        internal static string PREF_HIDEMOUSEPOINTER {
            get { return ResourceManager.GetString("PREF_HIDEMOUSEPOINTER", resourceCulture); }
        }
        internal static string PREF_HIDEWHENTYPING {
            get { return ResourceManager.GetString("PREF_HIDEWHENTYPING", resourceCulture); }
        }
        internal static string PREF_HIDEWHENTYPING2 {
            get { return ResourceManager.GetString("PREF_HIDEWHENTYPING2", resourceCulture); }
        }
        internal static string PREF_HOWTOPREPARELOOKUP {
            get { return ResourceManager.GetString("PREF_HOWTOPREPARELOOKUP", resourceCulture); }
        }
        internal static string PREF_IGNORECOMMENTS {
            get { return ResourceManager.GetString("PREF_IGNORECOMMENTS", resourceCulture); }
        }
        internal static string PREF_IGNOREDIGITS {
            get { return ResourceManager.GetString("PREF_IGNOREDIGITS", resourceCulture); }
        }
        internal static string PREF_IGNORETABBEDPARAGRAPHS {
            get { return ResourceManager.GetString("PREF_IGNORETABBEDPARAGRAPHS", resourceCulture); }
        }
        internal static string PREF_IGNORETAGS {
            get { return ResourceManager.GetString("PREF_IGNORETAGS", resourceCulture); }
        }
        internal static string PREF_IGNOREUPPERCASE {
            get { return ResourceManager.GetString("PREF_IGNOREUPPERCASE", resourceCulture); }
        }
        internal static string PREF_INCLUDEBOMWITHUTF8 {
            get { return ResourceManager.GetString("PREF_INCLUDEBOMWITHUTF8", resourceCulture); }
        }
        internal static string PREF_INFOBAR {
            get { return ResourceManager.GetString("PREF_INFOBAR", resourceCulture); }
        }
        internal static string PREF_INFOBARDATETIME {
            get { return ResourceManager.GetString("PREF_INFOBARDATETIME", resourceCulture); }
        }
        internal static string PREF_INFOBARFONT {
            get { return ResourceManager.GetString("PREF_INFOBARFONT", resourceCulture); }
        }
        internal static string PREF_INKCOLOR {
            get { return ResourceManager.GetString("PREF_INKCOLOR", resourceCulture); }
        }
        internal static string PREF_INSERTPLACEHOLDER {
            get { return ResourceManager.GetString("PREF_INSERTPLACEHOLDER", resourceCulture); }
        }
        internal static string PREF_INVERSECOLORS {
            get { return ResourceManager.GetString("PREF_INVERSECOLORS", resourceCulture); }
        }
        internal static string PREF_INVERSECOLORSINFOB {
            get { return ResourceManager.GetString("PREF_INVERSECOLORSINFOB", resourceCulture); }
        }
        internal static string PREF_ITEMSONRECENTLIST {
            get { return ResourceManager.GetString("PREF_ITEMSONRECENTLIST", resourceCulture); }
        }
        internal static string PREF_JUMPMASKS {
            get { return ResourceManager.GetString("PREF_JUMPMASKS", resourceCulture); }
        }
        internal static string PREF_KEEP {
            get { return ResourceManager.GetString("PREF_KEEP", resourceCulture); }
        }
        internal static string PREF_LAYOUT {
            get { return ResourceManager.GetString("PREF_LAYOUT", resourceCulture); }
        }
        internal static string PREF_LINESPACING {
            get { return ResourceManager.GetString("PREF_LINESPACING", resourceCulture); }
        }
        internal static string PREF_LOOKUPLOCATIONS {
            get { return ResourceManager.GetString("PREF_LOOKUPLOCATIONS", resourceCulture); }
        }
        internal static string PREF_LOUNCHINFULLSCREEN {
            get { return ResourceManager.GetString("PREF_LOUNCHINFULLSCREEN", resourceCulture); }
        }
        internal static string PREF_MANUALSAVEBACKUPS {
            get { return ResourceManager.GetString("PREF_MANUALSAVEBACKUPS", resourceCulture); }
        }
        internal static string PREF_MARKUPEXPORT {
            get { return ResourceManager.GetString("PREF_MARKUPEXPORT", resourceCulture); }
        }
        internal static string PREF_MASK {
            get { return ResourceManager.GetString("PREF_MASK", resourceCulture); }
        }
        internal static string PREF_MATCHESFOUND {
            get { return ResourceManager.GetString("PREF_MATCHESFOUND", resourceCulture); }
        }
        internal static string PREF_MISC {
            get { return ResourceManager.GetString("PREF_MISC", resourceCulture); }
        }
        internal static string PREF_NEXTTOTEXT {
            get { return ResourceManager.GetString("PREF_NEXTTOTEXT", resourceCulture); }
        }
        internal static string PREF_NODICTSINSTALLED {
            get { return ResourceManager.GetString("PREF_NODICTSINSTALLED", resourceCulture); }
        }
        internal static string PREF_NOOFSUGGESTIONS {
            get { return ResourceManager.GetString("PREF_NOOFSUGGESTIONS", resourceCulture); }
        }
        internal static string PREF_OPENANDSAVE {
            get { return ResourceManager.GetString("PREF_OPENANDSAVE", resourceCulture); }
        }
        internal static string PREF_OPENWITHWRITEMONKEY {
            get { return ResourceManager.GetString("PREF_OPENWITHWRITEMONKEY", resourceCulture); }
        }
        internal static string PREF_OTHER {
            get { return ResourceManager.GetString("PREF_OTHER", resourceCulture); }
        }
        internal static string PREF_PAGEBREAKS {
            get { return ResourceManager.GetString("PREF_PAGEBREAKS", resourceCulture); }
        }
        internal static string PREF_PAGECOUNT {
            get { return ResourceManager.GetString("PREF_PAGECOUNT", resourceCulture); }
        }
        internal static string PREF_PAGECOUNTHELP {
            get { return ResourceManager.GetString("PREF_PAGECOUNTHELP", resourceCulture); }
        }
        internal static string PREF_PAGESETUP {
            get { return ResourceManager.GetString("PREF_PAGESETUP", resourceCulture); }
        }
        internal static string PREF_PAPERCOLOR {
            get { return ResourceManager.GetString("PREF_PAPERCOLOR", resourceCulture); }
        }
        internal static string PREF_PARAGRAPHINDENT {
            get { return ResourceManager.GetString("PREF_PARAGRAPHINDENT", resourceCulture); }
        }
        internal static string PREF_PARAGRAPHSPACING {
            get { return ResourceManager.GetString("PREF_PARAGRAPHSPACING", resourceCulture); }
        }
        internal static string PREF_PREFERENCES {
            get { return ResourceManager.GetString("PREF_PREFERENCES", resourceCulture); }
        }
        internal static string PREF_PRINTANDEXPORT {
            get { return ResourceManager.GetString("PREF_PRINTANDEXPORT", resourceCulture); }
        }
        internal static string PREF_PRINTELEMENTS {
            get { return ResourceManager.GetString("PREF_PRINTELEMENTS", resourceCulture); }
        }
        internal static string PREF_PRINTPAGENUMBERS {
            get { return ResourceManager.GetString("PREF_PRINTPAGENUMBERS", resourceCulture); }
        }
        internal static string PREF_QUITTOSYSTRAY {
            get { return ResourceManager.GetString("PREF_QUITTOSYSTRAY", resourceCulture); }
        }
        internal static string PREF_RECOMMENDED {
            get { return ResourceManager.GetString("PREF_RECOMMENDED", resourceCulture); }
        }
        internal static string PREF_RELATIVEFONTSIZE {
            get { return ResourceManager.GetString("PREF_RELATIVEFONTSIZE", resourceCulture); }
        }
        internal static string PREF_REPLACEMENT {
            get { return ResourceManager.GetString("PREF_REPLACEMENT", resourceCulture); }
        }
        internal static string PREF_REPLACEMENTS {
            get { return ResourceManager.GetString("PREF_REPLACEMENTS", resourceCulture); }
        }
        internal static string PREF_REQUIRESRESTART {
            get { return ResourceManager.GetString("PREF_REQUIRESRESTART", resourceCulture); }
        }
        internal static string PREF_RESTORECARETPOS {
            get { return ResourceManager.GetString("PREF_RESTORECARETPOS", resourceCulture); }
        }
        internal static string PREF_SAVETOPERMANENT {
            get { return ResourceManager.GetString("PREF_SAVETOPERMANENT", resourceCulture); }
        }
        internal static string PREF_SAVETOSLOT {
            get { return ResourceManager.GetString("PREF_SAVETOSLOT", resourceCulture); }
        }
        internal static string PREF_SAVEWITHUNIX {
            get { return ResourceManager.GetString("PREF_SAVEWITHUNIX", resourceCulture); }
        }
        internal static string PREF_SCREENELEMENTS {
            get { return ResourceManager.GetString("PREF_SCREENELEMENTS", resourceCulture); }
        }
        internal static string PREF_SCREENELEMENTSSETTING {
            get { return ResourceManager.GetString("PREF_SCREENELEMENTSSETTING", resourceCulture); }
        }
        internal static string PREF_SCROLLINDICATOR {
            get { return ResourceManager.GetString("PREF_SCROLLINDICATOR", resourceCulture); }
        }
        internal static string PREF_SCROLLING {
            get { return ResourceManager.GetString("PREF_SCROLLING", resourceCulture); }
        }
        internal static string PREF_SCROLLINGNUMOFLINES {
            get { return ResourceManager.GetString("PREF_SCROLLINGNUMOFLINES", resourceCulture); }
        }
        internal static string PREF_SECONDARYCOLORSANDFONTS {
            get { return ResourceManager.GetString("PREF_SECONDARYCOLORSANDFONTS", resourceCulture); }
        }
        internal static string PREF_SETCARETPOSITIONAFTERREPLACE {
            get { return ResourceManager.GetString("PREF_SETCARETPOSITIONAFTERREPLACE", resourceCulture); }
        }
        internal static string PREF_SETPRINTSETTINGS {
            get { return ResourceManager.GetString("PREF_SETPRINTSETTINGS", resourceCulture); }
        }
        internal static string PREF_SHOWBATTSTATUS {
            get { return ResourceManager.GetString("PREF_SHOWBATTSTATUS", resourceCulture); }
        }
        internal static string PREF_SHOWBORDERINWIN {
            get { return ResourceManager.GetString("PREF_SHOWBORDERINWIN", resourceCulture); }
        }
        internal static string PREF_SHOWMONKEYSAYS {
            get { return ResourceManager.GetString("PREF_SHOWMONKEYSAYS", resourceCulture); }
        }
        internal static string PREF_SHOWOPENWITH {
            get { return ResourceManager.GetString("PREF_SHOWOPENWITH", resourceCulture); }
        }
        internal static string PREF_SHOWOPTIONSDIALOG {
            get { return ResourceManager.GetString("PREF_SHOWOPTIONSDIALOG", resourceCulture); }
        }
        internal static string PREF_SHOWPATH {
            get { return ResourceManager.GetString("PREF_SHOWPATH", resourceCulture); }
        }
        internal static string PREF_SHOWPERCENTTAG {
            get { return ResourceManager.GetString("PREF_SHOWPERCENTTAG", resourceCulture); }
        }
        internal static string PREF_SHOWSTDMENUBAR {
            get { return ResourceManager.GetString("PREF_SHOWSTDMENUBAR", resourceCulture); }
        }
        internal static string PREF_SHOWVISUALPB {
            get { return ResourceManager.GetString("PREF_SHOWVISUALPB", resourceCulture); }
        }
        internal static string PREF_SHOWWHITESPACES {
            get { return ResourceManager.GetString("PREF_SHOWWHITESPACES", resourceCulture); }
        }
        internal static string PREF_SKIPOPTIONSDIALOG {
            get { return ResourceManager.GetString("PREF_SKIPOPTIONSDIALOG", resourceCulture); }
        }
        internal static string PREF_SMALLERFONTINWIN {
            get { return ResourceManager.GetString("PREF_SMALLERFONTINWIN", resourceCulture); }
        }
        internal static string PREF_SOLID {
            get { return ResourceManager.GetString("PREF_SOLID", resourceCulture); }
        }
        internal static string PREF_SPECIALSTRINGS {
            get { return ResourceManager.GetString("PREF_SPECIALSTRINGS", resourceCulture); }
        }
        internal static string PREF_SPELLCHECK {
            get { return ResourceManager.GetString("PREF_SPELLCHECK", resourceCulture); }
        }
        internal static string PREF_SPELLINGCOMPLETEMSG {
            get { return ResourceManager.GetString("PREF_SPELLINGCOMPLETEMSG", resourceCulture); }
        }
        internal static string PREF_STARTWITHLAST {
            get { return ResourceManager.GetString("PREF_STARTWITHLAST", resourceCulture); }
        }
        internal static string PREF_STRIPES {
            get { return ResourceManager.GetString("PREF_STRIPES", resourceCulture); }
        }
        internal static string PREF_SUGGESTIONS {
            get { return ResourceManager.GetString("PREF_SUGGESTIONS", resourceCulture); }
        }
        internal static string PREF_TEXTALIGN {
            get { return ResourceManager.GetString("PREF_TEXTALIGN", resourceCulture); }
        }
        internal static string PREF_TEXTCOLUMNMARKERS {
            get { return ResourceManager.GetString("PREF_TEXTCOLUMNMARKERS", resourceCulture); }
        }
        internal static string PREF_TEXTCOLUMNWIDTH {
            get { return ResourceManager.GetString("PREF_TEXTCOLUMNWIDTH", resourceCulture); }
        }
        internal static string PREF_THICKNESS {
            get { return ResourceManager.GetString("PREF_THICKNESS", resourceCulture); }
        }
        internal static string PREF_TRIGGERREPLAFTERSPACE {
            get { return ResourceManager.GetString("PREF_TRIGGERREPLAFTERSPACE", resourceCulture); }
        }
        internal static string PREF_TRYLUCK {
            get { return ResourceManager.GetString("PREF_TRYLUCK", resourceCulture); }
        }
        internal static string PREF_TYPEWRITERSCR {
            get { return ResourceManager.GetString("PREF_TYPEWRITERSCR", resourceCulture); }
        }
        internal static string PREF_TYPINGSOUNDS {
            get { return ResourceManager.GetString("PREF_TYPINGSOUNDS", resourceCulture); }
        }
        internal static string PREF_USE1000SEPARATOR {
            get { return ResourceManager.GetString("PREF_USE1000SEPARATOR", resourceCulture); }
        }
        internal static string PREF_USEDATETIMEPLCHOLDER {
            get { return ResourceManager.GetString("PREF_USEDATETIMEPLCHOLDER", resourceCulture); }
        }
        internal static string PREF_USEOTHERBROWSER {
            get { return ResourceManager.GetString("PREF_USEOTHERBROWSER", resourceCulture); }
        }
        internal static string PREF_USEPRINTSETTINGS {
            get { return ResourceManager.GetString("PREF_USEPRINTSETTINGS", resourceCulture); }
        }
        internal static string PREF_USESCHEME {
            get { return ResourceManager.GetString("PREF_USESCHEME", resourceCulture); }
        }
        internal static string PREF_USESPACESFORTABS {
            get { return ResourceManager.GetString("PREF_USESPACESFORTABS", resourceCulture); }
        }
        internal static string PREF_VARIABLES {
            get { return ResourceManager.GetString("PREF_VARIABLES", resourceCulture); }
        }
        internal static string PREF_VERTICALMARGINS {
            get { return ResourceManager.GetString("PREF_VERTICALMARGINS", resourceCulture); }
        }
        internal static string PREF_VOLUME {
            get { return ResourceManager.GetString("PREF_VOLUME", resourceCulture); }
        }
        internal static string PREF_WHENEXPORTING {
            get { return ResourceManager.GetString("PREF_WHENEXPORTING", resourceCulture); }
        }
        internal static string PREF_WORDSEPARATOR {
            get { return ResourceManager.GetString("PREF_WORDSEPARATOR", resourceCulture); }
        }
        internal static Bitmap preferences {
            get { return (Bitmap)ResourceManager.GetObject("preferences", resourceCulture); }
        }
        internal static Bitmap print {
            get { return (Bitmap)ResourceManager.GetObject("print", resourceCulture); }
        }
        internal static Bitmap print_preview {
            get { return (Bitmap)ResourceManager.GetObject("print_preview", resourceCulture); }
        }
        internal static Bitmap profiles {
            get { return (Bitmap)ResourceManager.GetObject("profiles", resourceCulture); }
        }
        internal static string PROFILES_EXPORTERROR {
            get { return ResourceManager.GetString("PROFILES_EXPORTERROR", resourceCulture); }
        }
        internal static string PROFILES_EXPORTUSINGCURRENT {
            get { return ResourceManager.GetString("PROFILES_EXPORTUSINGCURRENT", resourceCulture); }
        }
        internal static string PROFILES_HOWTO {
            get { return ResourceManager.GetString("PROFILES_HOWTO", resourceCulture); }
        }
        internal static string PROFILES_IMPORTPROFILE {
            get { return ResourceManager.GetString("PROFILES_IMPORTPROFILE", resourceCulture); }
        }
        internal static string PROFILES_KEEPRECENTLIST {
            get { return ResourceManager.GetString("PROFILES_KEEPRECENTLIST", resourceCulture); }
        }
        internal static string PROFILES_NAME {
            get { return ResourceManager.GetString("PROFILES_NAME", resourceCulture); }
        }
        internal static string PROFILES_NOPROFILESFOUND {
            get { return ResourceManager.GetString("PROFILES_NOPROFILESFOUND", resourceCulture); }
        }
        internal static string PROFILES_PROFILEIMPORTED {
            get { return ResourceManager.GetString("PROFILES_PROFILEIMPORTED", resourceCulture); }
        }
        internal static string PROFILES_PROFILES {
            get { return ResourceManager.GetString("PROFILES_PROFILES", resourceCulture); }
        }
        internal static string PROFILES_PROFILESAVED {
            get { return ResourceManager.GetString("PROFILES_PROFILESAVED", resourceCulture); }
        }
        internal static string PROFILES_RESTOREDEFAULTS {
            get { return ResourceManager.GetString("PROFILES_RESTOREDEFAULTS", resourceCulture); }
        }
        internal static string PROFILES_RESTOREDEFAULTS2 {
            get { return ResourceManager.GetString("PROFILES_RESTOREDEFAULTS2", resourceCulture); }
        }
        internal static string PROGRESS_APPLIESFORENTEXT {
            get { return ResourceManager.GetString("PROGRESS_APPLIESFORENTEXT", resourceCulture); }
        }
        internal static string PROGRESS_AVGCHARSPERSENTENCE {
            get { return ResourceManager.GetString("PROGRESS_AVGCHARSPERSENTENCE", resourceCulture); }
        }
        internal static string PROGRESS_AVGWORDSPERSENTENCE {
            get { return ResourceManager.GetString("PROGRESS_AVGWORDSPERSENTENCE", resourceCulture); }
        }
        internal static string PROGRESS_COLEMANLIAU {
            get { return ResourceManager.GetString("PROGRESS_COLEMANLIAU", resourceCulture); }
        }
        internal static string PROGRESS_COUNT {
            get { return ResourceManager.GetString("PROGRESS_COUNT", resourceCulture); }
        }
        internal static string PROGRESS_COUNTING {
            get { return ResourceManager.GetString("PROGRESS_COUNTING", resourceCulture); }
        }
        internal static string PROGRESS_DIALOGNAME1 {
            get { return ResourceManager.GetString("PROGRESS_DIALOGNAME1", resourceCulture); }
        }
        internal static string PROGRESS_DIALOGNAME2 {
            get { return ResourceManager.GetString("PROGRESS_DIALOGNAME2", resourceCulture); }
        }
        internal static string PROGRESS_DIALOGNAME3 {
            get { return ResourceManager.GetString("PROGRESS_DIALOGNAME3", resourceCulture); }
        }
        internal static string PROGRESS_GUNNINGFOG {
            get { return ResourceManager.GetString("PROGRESS_GUNNINGFOG", resourceCulture); }
        }
        internal static string PROGRESS_HARDWORDS {
            get { return ResourceManager.GetString("PROGRESS_HARDWORDS", resourceCulture); }
        }
        internal static string PROGRESS_HOURSHORT {
            get { return ResourceManager.GetString("PROGRESS_HOURSHORT", resourceCulture); }
        }
        internal static string PROGRESS_ISPART {
            get { return ResourceManager.GetString("PROGRESS_ISPART", resourceCulture); }
        }
        internal static string PROGRESS_LEXICALDENSITY {
            get { return ResourceManager.GetString("PROGRESS_LEXICALDENSITY", resourceCulture); }
        }
        internal static string PROGRESS_LIMITTEXTTO {
            get { return ResourceManager.GetString("PROGRESS_LIMITTEXTTO", resourceCulture); }
        }
        internal static string PROGRESS_LIMITTIMETO {
            get { return ResourceManager.GetString("PROGRESS_LIMITTIMETO", resourceCulture); }
        }
        internal static string PROGRESS_MINUTESSHORT {
            get { return ResourceManager.GetString("PROGRESS_MINUTESSHORT", resourceCulture); }
        }
        internal static string PROGRESS_PARTIALCOUNT {
            get { return ResourceManager.GetString("PROGRESS_PARTIALCOUNT", resourceCulture); }
        }
        internal static string PROGRESS_PAUSED {
            get { return ResourceManager.GetString("PROGRESS_PAUSED", resourceCulture); }
        }
        internal static string PROGRESS_PROGRESSCOUNT {
            get { return ResourceManager.GetString("PROGRESS_PROGRESSCOUNT", resourceCulture); }
        }
        internal static string PROGRESS_RESETPARTIAL {
            get { return ResourceManager.GetString("PROGRESS_RESETPARTIAL", resourceCulture); }
        }
        internal static string PROGRESS_RUNNING {
            get { return ResourceManager.GetString("PROGRESS_RUNNING", resourceCulture); }
        }
        internal static string PROGRESS_SECONDSSHORT {
            get { return ResourceManager.GetString("PROGRESS_SECONDSSHORT", resourceCulture); }
        }
        internal static string PROGRESS_SHOWPERCENT {
            get { return ResourceManager.GetString("PROGRESS_SHOWPERCENT", resourceCulture); }
        }
        internal static string PROGRESS_SHOWUNIT {
            get { return ResourceManager.GetString("PROGRESS_SHOWUNIT", resourceCulture); }
        }
        internal static string PROGRESS_SPRINTWRITING {
            get { return ResourceManager.GetString("PROGRESS_SPRINTWRITING", resourceCulture); }
        }
        internal static string PROGRESS_START {
            get { return ResourceManager.GetString("PROGRESS_START", resourceCulture); }
        }
        internal static string PROGRESS_STOPANDRESET {
            get { return ResourceManager.GetString("PROGRESS_STOPANDRESET", resourceCulture); }
        }
        internal static string PROGRESS_TIMELEFT {
            get { return ResourceManager.GetString("PROGRESS_TIMELEFT", resourceCulture); }
        }
        internal static string PROGRESS_TIMERSTATUS {
            get { return ResourceManager.GetString("PROGRESS_TIMERSTATUS", resourceCulture); }
        }
        internal static string PROGRESS_UNIQUEWORDS {
            get { return ResourceManager.GetString("PROGRESS_UNIQUEWORDS", resourceCulture); }
        }
        internal static string PROGRESS_UNITS {
            get { return ResourceManager.GetString("PROGRESS_UNITS", resourceCulture); }
        }
        internal static string PROGRESS_USEUNIT {
            get { return ResourceManager.GetString("PROGRESS_USEUNIT", resourceCulture); }
        }
        internal static string PROGRESS_WORDFRQ {
            get { return ResourceManager.GetString("PROGRESS_WORDFRQ", resourceCulture); }
        }
        internal static string PROGRESS_WORKDONE {
            get { return ResourceManager.GetString("PROGRESS_WORKDONE", resourceCulture); }
        }
        internal static Bitmap quit {
            get { return (Bitmap)ResourceManager.GetObject("quit", resourceCulture); }
        }
        internal static Bitmap quit_light {
            get { return (Bitmap)ResourceManager.GetObject("quit_light", resourceCulture); }
        }
        internal static Bitmap quit_red {
            get { return (Bitmap)ResourceManager.GetObject("quit_red", resourceCulture); }
        }
        internal static Bitmap redu {
            get { return (Bitmap)ResourceManager.GetObject("redu", resourceCulture); }
        }
        internal static Bitmap save {
            get { return (Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }
        internal static Bitmap save_as {
            get { return (Bitmap)ResourceManager.GetObject("save_as", resourceCulture); }
        }
        internal static Bitmap scheme {
            get { return (Bitmap)ResourceManager.GetObject("scheme", resourceCulture); }
        }
        internal static Bitmap segment {
            get { return (Bitmap)ResourceManager.GetObject("segment", resourceCulture); }
        }
        internal static Bitmap select_all {
            get { return (Bitmap)ResourceManager.GetObject("select_all", resourceCulture); }
        }
        internal static Bitmap spell_check {
            get { return (Bitmap)ResourceManager.GetObject("spell_check", resourceCulture); }
        }
        internal static string SPELL_INDEX {
            get { return ResourceManager.GetString("SPELL_INDEX", resourceCulture); }
        }
        internal static string SPELL_MISSPELLED {
            get { return ResourceManager.GetString("SPELL_MISSPELLED", resourceCulture); }
        }
        internal static string SPELL_SELECTION {
            get { return ResourceManager.GetString("SPELL_SELECTION", resourceCulture); }
        }
        internal static string SPELL_SPELLCHECKCOMPLETE {
            get { return ResourceManager.GetString("SPELL_SPELLCHECKCOMPLETE", resourceCulture); }
        }
        internal static string SPELL_TEXTBEINGCHECKED {
            get { return ResourceManager.GetString("SPELL_TEXTBEINGCHECKED", resourceCulture); }
        }
        internal static string SPELL_WHOLEDOC {
            get { return ResourceManager.GetString("SPELL_WHOLEDOC", resourceCulture); }
        }
        internal static string SPELL_WORDTOSPELL {
            get { return ResourceManager.GetString("SPELL_WORDTOSPELL", resourceCulture); }
        }
        internal static string SPLASH_ANONYMOUS {
            get { return ResourceManager.GetString("SPLASH_ANONYMOUS", resourceCulture); }
        }
        internal static string SPLASH_MEMBEROF {
            get { return ResourceManager.GetString("SPLASH_MEMBEROF", resourceCulture); }
        }
        internal static string SPLASH_MONKEYSAYS {
            get { return ResourceManager.GetString("SPLASH_MONKEYSAYS", resourceCulture); }
        }
        internal static string SPLASH_WRITER {
            get { return ResourceManager.GetString("SPLASH_WRITER", resourceCulture); }
        }
        internal static Bitmap stats {
            get { return (Bitmap)ResourceManager.GetObject("stats", resourceCulture); }
        }
        internal static string STATUS_FLOW {
            get { return ResourceManager.GetString("STATUS_FLOW", resourceCulture); }
        }
        internal static string STATUS_FOC {
            get { return ResourceManager.GetString("STATUS_FOC", resourceCulture); }
        }
        internal static string STATUS_PAUSED {
            get { return ResourceManager.GetString("STATUS_PAUSED", resourceCulture); }
        }
        internal static string STATUS_READONLY {
            get { return ResourceManager.GetString("STATUS_READONLY", resourceCulture); }
        }
        internal static string STATUS_REP {
            get { return ResourceManager.GetString("STATUS_REP", resourceCulture); }
        }
        internal static string SYM_ADDSYMASNEWREP {
            get { return ResourceManager.GetString("SYM_ADDSYMASNEWREP", resourceCulture); }
        }
        internal static string SYM_AUTOCLOSE {
            get { return ResourceManager.GetString("SYM_AUTOCLOSE", resourceCulture); }
        }
        internal static string SYM_CLEARRECENT {
            get { return ResourceManager.GetString("SYM_CLEARRECENT", resourceCulture); }
        }
        internal static string SYM_MAKEREPLACEMENT {
            get { return ResourceManager.GetString("SYM_MAKEREPLACEMENT", resourceCulture); }
        }
        internal static string SYM_RECENTLYUSED {
            get { return ResourceManager.GetString("SYM_RECENTLYUSED", resourceCulture); }
        }
        internal static string SYM_SYMBOLSFOR {
            get { return ResourceManager.GetString("SYM_SYMBOLSFOR", resourceCulture); }
        }
        internal static Bitmap symbols {
            get { return (Bitmap)ResourceManager.GetObject("symbols", resourceCulture); }
        }
        internal static string SYSTRAY_QUIT {
            get { return ResourceManager.GetString("SYSTRAY_QUIT", resourceCulture); }
        }
        internal static string SYSTRAY_RESTORE {
            get { return ResourceManager.GetString("SYSTRAY_RESTORE", resourceCulture); }
        }
        internal static Bitmap tabul {
            get { return (Bitmap)ResourceManager.GetObject("tabul", resourceCulture); }
        }
        internal static string TaglinesFile {
            get { return ResourceManager.GetString("TaglinesFile", resourceCulture); }
        }
        internal static Bitmap toggle_rep_main {
            get { return (Bitmap)ResourceManager.GetObject("toggle_rep_main", resourceCulture); }
        }
        internal static Bitmap underline {
            get { return (Bitmap)ResourceManager.GetObject("underline", resourceCulture); }
        }
        internal static Bitmap undo {
            get { return (Bitmap)ResourceManager.GetObject("undo", resourceCulture); }
        }
        internal static Bitmap unlocked {
            get { return (Bitmap)ResourceManager.GetObject("unlocked", resourceCulture); }
        }
        internal static string WEBPAGE_ADDRESS {
            get { return ResourceManager.GetString("WEBPAGE_ADDRESS", resourceCulture); }
        }
        internal static string WEBPAGE_DOWNLOADS {
            get { return ResourceManager.GetString("WEBPAGE_DOWNLOADS", resourceCulture); }
        }
        internal static Icon wmGreen2 {
            get { return (Icon)ResourceManager.GetObject("wmGreen2", resourceCulture); }
        }
        internal static Icon wmShadesOfGreen {
            get { return (Icon)ResourceManager.GetObject("wmShadesOfGreen", resourceCulture); }
        }
    }
}

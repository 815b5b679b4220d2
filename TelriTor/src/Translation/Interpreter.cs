/*
 * Translates Windows Forms text (form titles, labels, buttons, menu items, grid column headers) by
 * building keys from parent and control names and looking them up. Lookup tries Translator first,
 * then a Translations.xml dictionary loaded once from the program folder. Keys that resolve to
 * nothing are kept as Translation records in a missing list, which LoadData prunes and SaveMissing
 * writes under common application data. A key is split into space-separated words, each falling
 * back from the current language to en_US, and "@@" or "$$" markers in a text point to other keys.
 * The translate methods set the static internalSearch flag around their own lookups and then
 * record misses themselves with the control's current text as the default.
 */
using System;
using System.Collections.Generic;
using welrinix.XML;
using System.IO;
using System.Windows.Forms;
using TelriTor.Tools.Controls;
using Microsoft.Reporting.WinForms;
using TelriTor.Tabpages;
using log4net;
using System.Globalization;

namespace TelriTor.Translation
{
    /// <summary>
    /// All state is static and shared by every caller. The dictionary and the missing list are only
    /// read from disk by LoadData, which lookups call themselves; the dataLoaded flag makes every
    /// later call a no-op.
    /// </summary>
    public static class Interpreter
    {
        #region constants
        /// <summary>
        /// Relative path, combined with the AppDomain base directory in LoadData.
        /// </summary>
        private const string XML_TRANSLATIONS = "Data\\Translations.xml";
        private const string XML_MISSING_TRANSLATIONS = "MissingTranslations.xml";
        #endregion
        #region members

        /// <summary>
        /// Replaced as a whole by LoadData when the dictionary file exists, and otherwise left
        /// empty, so lookups then depend on Translator alone.
        /// </summary>
        private static List<Translation> translations = new List<Translation>();
        /// <summary>
        /// Underscore form such as en_US, matching the language codes stored in LangText.
        /// </summary>
        private static string currentLanguage = stdLanguage;
        /// <summary>
        /// Fallback language: GetTranslation(string) retries with it, and per-word lookups use its
        /// text when the current language's text is absent or blank.
        /// </summary>
        private const string stdLanguage = "en_US";

        /// <summary>
        /// Languages for which addMissing creates per-language entries, also passed to
        /// Translator.GetObject; with an empty list, missing entries carry no texts at all.
        /// </summary>
        private static List<string> usedLanguages = new List<string>();

        /// <summary>
        /// Set after the first load attempt even when reading the files threw, so a failed load is
        /// not retried.
        /// </summary>
        private static bool dataLoaded = false;
        private static string missingTranslationsPath = "";
        /// <summary>
        /// Contains on this list uses Translation.Equals, so it holds at most one entry per key
        /// name.
        /// </summary>
        private static List<Translation> missingTranslations = new List<Translation>();
        private static string manufacturer = "Garrevex";
        private static string programName = "Default";

        /// <summary>
        /// While true, GetTranslation(name, lang) does not record a failed key with an empty
        /// default, because the calling translate method records it with the control's text
        /// instead.
        /// </summary>
        private static bool internalSearch = false;

        private static List<Type> controlsToTranslate = null;
        #endregion
        #region public properties

        public static List<Type> ControlsToTranslate
        {
            get
            {
                // Built on first access. TranslateSubControls(GarrevexUserControl, Control)
                // compares a control's exact runtime type against this list, so subclasses of
                // these types are skipped unless added here.
                if (controlsToTranslate == null)
                {
                    controlsToTranslate = new List<Type>();
                    controlsToTranslate.Add(typeof(Label));
                    controlsToTranslate.Add(typeof(GroupBox));
                    controlsToTranslate.Add(typeof(RadioButton));
                    controlsToTranslate.Add(typeof(Button));
                    controlsToTranslate.Add(typeof(CheckBox));
                    controlsToTranslate.Add(typeof(RadioButtonColored));
                }
                return controlsToTranslate;
            }
        }

        /// <summary>
        /// Also forwarded to Translator. It becomes part of the missing-list folder only when
        /// setMissingPath next runs, so set it before the first LoadData or the list is read from a
        /// different folder.
        /// </summary>
        public static string Manufacturer
        {
            get { return Interpreter.manufacturer; }
            set 
            { 
                Interpreter.manufacturer = value;
                Translator.Manufacturer = value;
            }
        }

        /// <summary>
        /// Same rule as Manufacturer: it is the second folder level of the missing-list path.
        /// </summary>
        public static string ProgramName
        {
            get { return Interpreter.programName; }
            set 
            { 
                Interpreter.programName = value;
                Translator.ProgramName = value;
            }
        }

        public static System.Globalization.CultureInfo CurrentCultureInfo
        {
            get
            {
                // The stored code uses an underscore, which CultureInfo does not accept, so
                // "nl_NL" is turned into "nl-NL"; an unknown culture name makes the constructor
                // throw.
                string lang = currentLanguage.ToString();
                return new System.Globalization.CultureInfo(lang.Replace('_', '-'));
            }
        }

        public static List<string> UsedLanguages
        {
            get { return Interpreter.usedLanguages; }
            // Replaces the list reference itself; later addMissing calls and Translator lookups
            // use the new list.
            set { Interpreter.usedLanguages = value; }
        }

        /// <summary>
        /// language code with _, for example nl_NL
        /// </summary>
        public static string CurrentLanguage
        {
            get { return Interpreter.currentLanguage; }
            set
            {
                // Kept here in underscore form for dictionary lookups, while Translator receives
                // the hyphenated form, e.g. "nl_NL" and "nl-NL".
                Interpreter.currentLanguage = value;
                Translator.CurrentLanguage = value.Replace('_', '-');
            }
        }
        #endregion

        #region methods

        #region helper methods

        /// <summary>
        /// Rebuilt from scratch on each call, so a changed Manufacturer or ProgramName takes
        /// effect. For manufacturer "M" and program "P" the result is
        /// &lt;CommonApplicationData&gt;\M\P\MissingTranslations.xml, with both folders created if
        /// absent.
        /// </summary>
        private static void setMissingPath()
        {
            missingTranslationsPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);			
            missingTranslationsPath += "\\" + manufacturer;
            if (!Directory.Exists(missingTranslationsPath))			
                Directory.CreateDirectory(missingTranslationsPath);
			
            missingTranslationsPath += "\\" + programName;
            if (!Directory.Exists(missingTranslationsPath))
                Directory.CreateDirectory(missingTranslationsPath);

            missingTranslationsPath += "\\MissingTranslations.xml";
        }
        #endregion

        #region missing translation managing methods

        /// <summary>
        /// Records a miss with a suggested link text for en_US.
        /// </summary>
        private static void addMissing(string name, string defaultValue)
        {
            addMissing(name, defaultValue, true);
        }
        /// <summary>
        /// Skips "" and "txtEmpty". The linking list holds the keys already followed in this chain
        /// of redirects.
        /// </summary>
        private static void addMissing(string name, string defaultValue, bool createSuggestion, List<string> linking = null)
        {
            if (name != "" && name != "txtEmpty")
            {
                Translation newTranslation = new Translation(name);

                if (createSuggestion)
                {
                    // The suggestion links to a shared key built from the last underscore part.
                    // For "frmMain_btnSave" the part is "btnSave", giving "@@btnSave", and the
                    // prefix swap gives "@@txtSave". The grp, radio, chk and dgvc prefixes map to
                    // txt the same way.
                    string[] splittedName = name.Split('_');
                    string naam = "@@" + splittedName[splittedName.Length - 1];
                    naam = naam.Replace("@@grp", "@@txt");
                    naam = naam.Replace("@@btn", "@@txt");
                    naam = naam.Replace("@@radio", "@@txt");
                    naam = naam.Replace("@@chk", "@@txt");
                    naam = naam.Replace("@@dgvc", "@@txt");
                    // A key that is absent gets a fresh entry. A key that exists but still failed
                    // to resolve is not added again; its en_US link is followed instead.
                    Translation transl = findTranslation(name);
                    if (transl == null)
                    {
                        foreach (string usedLanguage in usedLanguages)
                        {
                            string testlanguage = stdLanguage;
                            if (usedLanguage == testlanguage)
                            {
                                // Avoids a self-link. For the key "txtSave", the suggestion
                                // "@@txtSave" minus "@@" equals the key, so the caller's default
                                // text is stored instead.
                                if (naam.Substring(2) == name)
                                {
                                    newTranslation.Translations.Add(new LangText(usedLanguage, defaultValue));
                                }
                                else
                                {
                                    newTranslation.Translations.Add(new LangText(usedLanguage, naam));
                                }

                            }
                            else
                            {
                                // A single space marks other languages as untranslated; lookups
                                // trim it to "" and fall back to en_US.
                                newTranslation.Translations.Add(new LangText(usedLanguage, " "));
                            }
                        }
                    }
                    else
                    {
                        // We already have this translation, except in some languages.
                        // Check if this is about an AB_Sucode
                        newTranslation = null;
                        LangText enItem = transl.GetLanguage(stdLanguage);
                        if (enItem != null)
                        {
                            // Strips both markers from the en_US text, so "@@txtSave" yields the
                            // linked key "txtSave". That key is then recorded as missing with this
                            // key added to the linking list.
                            string compName = enItem.Text.Replace("@@", "").Trim();
                            compName = compName.Replace("$$", "").Trim();
                            // A key that links back to one being followed further up is not
                            // followed again, so a reference cycle cannot recurse without end.
                            if (compName != name && (linking == null || !linking.Contains(compName)))
                            {
                                // Yes an ab_sucode
                                addMissing(compName, defaultValue, true, new List<string>(linking ?? new List<string>()) { name });
                            }
                        }
                    }

                }
                else
                {
                    // Without a suggestion, en_US gets the caller's default and every other
                    // language an empty text.
                    foreach (string usedLanguage in usedLanguages)
                    {
                        if (usedLanguage == stdLanguage)
                        {
                            newTranslation.Translations.Add(new LangText(usedLanguage, defaultValue));
                        }
                        else
                        {
                            newTranslation.Translations.Add(new LangText(usedLanguage, ""));
                        }
                    }
                }

                // Null here means an existing key was redirected to its linked key rather than
                // recorded itself.
                if (newTranslation != null)
                {
                    // Equals compares names only, and the Translation(string) constructor keeps
                    // only the first word of the name, so "txtA x" and "txtA" count as the same
                    // entry.
                    if (!missingTranslations.Contains(newTranslation))
                    {
                        missingTranslations.Add(newTranslation);
                    }
                }
            }
        }
        #endregion

        #region translate ToolStrips

        /// <summary>
        /// Recursively sets the Text of every descendant of c. Each key is prefixed with the type
        /// name of c when c is one of the two user-control types, and otherwise with the Name of
        /// the parent passed in.
        /// </summary>
        public static void TranslateSubControls(Control parent, Control c)
        {
            string parentName = parent.Name;

            //Check if this control is a GarrevexSubUserControl, if so, set this one as parent instead of the previous one
            if (c is GarrevexSubUserControl || c is GarrevexUserControl)
            {
                parent = c;
            }
            if (parent is GarrevexSubUserControl || parent is GarrevexUserControl)
            {
                // Uses the type name, not the instance name, so every instance of a user control
                // shares one set of keys.
                parentName = parent.GetType().Name;
            }
            foreach (Control cc in c.Controls)
            {
                // For a DataGridView, the column headers are translated in place and the returned
                // "" becomes the grid's Text.
                cc.Text = GetControlTranslation(parentName, cc);
                TranslateSubControls(parent, cc);
            }
        }

        /// <summary>
        /// Walks the drop-down items of parent. Menu items with a null Tag are looked up by their
        /// bare Name, with no form prefix. An item with a Tag keeps its text, but its own drop-down
        /// is still walked.
        /// </summary>
        public static void TranslateSubControls(ToolStripMenuItem parent, ToolStripItem child)
        {
            foreach (ToolStripItem d in parent.DropDownItems)
            {
                if (d is ToolStripMenuItem)
                {
                    ToolStripMenuItem tsmi = (ToolStripMenuItem)d;
                    if (tsmi.Tag == null)
                    {
                        internalSearch = true;
                        string translation = GetTranslation(tsmi.Name);
                        internalSearch = false;
                        // An empty result means nothing was found, since GetTranslation returns ""
                        // both for blank texts and for a result equal to the key.
                        if (translation != "")
                        {
                            tsmi.Text = translation;
                        }
                        else
                        {
                            addMissing(tsmi.Name, d.Text);
                        }
                    }
                    foreach (ToolStripItem item in tsmi.DropDownItems)
                    {
                        TranslateSubControls(tsmi, item);
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for a menu strip. Top-level menu items are keyed by Name alone and, unlike
        /// the drop-down overload, are translated whatever their Tag. Items that are not menu items
        /// are skipped.
        /// </summary>
        public static void TranslateSubControls(ToolStrip parent)
        {
            foreach (ToolStripItem d in parent.Items)
            {
                if (d is ToolStripMenuItem)
                {
                    ToolStripMenuItem tsmi = (ToolStripMenuItem)d;
                    internalSearch = true;
                    string translation = GetTranslation(d.Name);
                    internalSearch = false;
                    if (translation != "")
                    {
                        d.Text = translation;
                    }
                    else
                    {
                        addMissing(d.Name, d.Text);
                    }
                    foreach (ToolStripItem item in tsmi.DropDownItems)
                    {
                        TranslateSubControls(tsmi, item);
                    }
                }
            }
        }
        #endregion

        #region GetTranslation

        #region get form labels

        /// <summary>
        /// Translates the form title unless the form's Tag is "STATIC", then each descendant
        /// control. The contents of a ReportViewer are left untouched.
        /// </summary>
        public static void TranslateSubControls(Form f, Control c)
        {
            bool translateThis = true;
            string parentName = f.Name;
            //Check if this control is a GarrevexSubUserControl, if so, set this one as parent instead of the previous one

            if (f.Tag != null)
            {
                if (((string)f.Tag) == "STATIC")
                {
                    translateThis = false;
                }
            }

            if (translateThis)
            {
                f.Text = GetControlTranslation(f);
            }

            if (!(c is ReportViewer))
            {

                if (c is GarrevexSubUserControl || c is GarrevexUserControl)
                {
                    // Only direct children of a user control get its type name as prefix: the
                    // recursion passes the form again, so deeper controls start over from f.Name.
                    parentName = c.GetType().Name;
                }
                foreach (Control cc in c.Controls)
                {
                    string s = cc.Text;
                    cc.Text = GetControlTranslation(parentName, cc);
                    // When the user-control key left the text unchanged, a key built from the form
                    // name is tried next, e.g. "frmMain_lblTotal" after "OrderPanel_lblTotal".
                    if (parentName != f.Name)
                    {
                        if (cc.Text == s)
                        {
                            cc.Text = GetControlTranslation(f.Name, cc);
                        }
                    }
                    TranslateSubControls(f, cc);
                }
            }
        }

        /// <summary>
        /// Only controls whose exact type is in ControlsToTranslate are changed, so TabPage and
        /// DataGridView are skipped here. An exception from any one control is swallowed, and the
        /// walk continues.
        /// </summary>
        public static void TranslateSubControls(GarrevexUserControl u, Control c)
        {
            string parentName = u.Name;
            //Check if this control is a GarrevexSubUserControl, if so, set this one as parent instead of the previous one

            if (c is GarrevexSubUserControl || c is GarrevexUserControl)
            {
                // As in the Form overload, this type-name prefix applies only to the direct
                // children of c, because the recursion passes u and deeper levels start from
                // u.Name.
                parentName = c.GetType().Name;
            }

            foreach (Control cc in c.Controls)
            {
                if (ControlsToTranslate.Contains(cc.GetType()))
                {
                    try
                    {
                        string translation = GetControlTranslation(parentName, cc);
                        // An unchanged text falls back to a key built from the outer control's name.
                        if (translation == cc.Text)
                        {
                            translation = GetControlTranslation(u.Name, cc);
                        }
                        cc.Text = translation;
                    }
                    catch
                    {
                    }
                }
                TranslateSubControls(u, cc);
            }
        }

        /// <summary>
        /// The key is "&lt;form name&gt;_title". When nothing is found, the form's current text is
        /// recorded as the default, but "" is still returned to the caller.
        /// </summary>
        public static string GetControlTranslation(Form form)
        {
            internalSearch = true;
            string ret = GetTranslation(form.Name + "_title").Trim();
            internalSearch = false;
            
            if (ret == "")
            {
                addMissing(form.Name + "_title", form.Text);                
            }
            return ret;
        }

        /// <summary>
        /// Keys are "&lt;parent&gt;_&lt;grid&gt;_&lt;column&gt;", e.g. "frmMain_dgvOrders_colDate".
        /// Columns with an empty header are skipped and a "STATIC" tag skips the whole grid.
        /// Headers are changed in place, and every path returns "".
        /// </summary>
        public static string GetDgVTranslation(string parentName, DataGridView dgv)
        {
            string name = parentName + "_" + dgv.Name + "_";

            if (dgv.Tag != null)
            {
                if (dgv.Tag as string == "STATIC")
                {
                    return "";
                }
            }

            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                if (dgvc.HeaderText != "")
                {                    
                    internalSearch = true;
                    string translation = GetTranslation(name + dgvc.Name);
                    internalSearch = false;
                    if (translation != "")
                    {
                        dgvc.HeaderText = translation;
                    }
                    else
                    {
                        addMissing(name + dgvc.Name, dgvc.HeaderText);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// A Label, CheckBox, TabPage, Button, GroupBox or RadioButton with text is keyed as
        /// "&lt;parent&gt;_&lt;control name&gt;", or by a TEXT_ tag itself. Other control types,
        /// empty texts and the excluded tags return the current text unchanged. A miss is recorded,
        /// and the current text is returned.
        /// </summary>
        public static string GetControlTranslation(string parentName, Control ctrl)
        {
            if (ctrl is DataGridView)
            {
                return GetDgVTranslation(parentName, (DataGridView)ctrl);
            }
            if (ctrl is Label || ctrl is CheckBox || ctrl is TabPage || ctrl is Button || ctrl is GroupBox || ctrl is RadioButton)
            {
                if (ctrl.Text == "")
                {
                    return ctrl.Text;
                }
                string translation = "";
                string subname = "";
                if (ctrl.Tag != null)
                {
                    if (ctrl.Tag.ToString().StartsWith("UNIT_") || ctrl.Tag.ToString() == "UNIT" || ctrl.Tag.ToString().StartsWith("LINK_") || ctrl.Tag.ToString().StartsWith("STATIC") || ctrl.Tag.ToString().StartsWith("LANGUAGE-") || ctrl.Tag.ToString().StartsWith("STATUS_") || ctrl.Tag.ToString() == "STATUS")
                    {
                        return ctrl.Text;
                    }
                    else if (ctrl.Tag.ToString().StartsWith("TEXT_"))
                    {
                        subname = ctrl.Tag.ToString();
                        internalSearch = true;
                        translation = GetTranslation(subname).Trim();
                        internalSearch = false;
                        if (translation == "")
                        {
                            // A TEXT_ key names a shared text directly, so it is recorded without
                            // a suggested link.
                            addMissing(subname, ctrl.Text, false);
                            translation = ctrl.Text;
                        }
                        return translation;
                    }
                }
                subname = parentName + "_" + ctrl.Name;

                internalSearch = true;
                translation = GetTranslation(subname).Trim();
                internalSearch = false;

                if (translation == "")
                {
                    addMissing(subname, ctrl.Text);
                    translation = ctrl.Text;
                }
                return translation;

            }
            return ctrl.Text;
        }
        #endregion

        /// <summary>
        /// Like GetControlTranslation, but for tool strip items keyed "&lt;form name&gt;_&lt;item
        /// name&gt;"; the item's own text is returned when nothing is found.
        /// </summary>
        public static string GetTranslation(Form frm, ToolStripItem ctrl)
        {
            string tag = frm.Name + "_" + ctrl.Name;
            internalSearch = true;
            string translation = GetTranslation(tag).Trim();
            internalSearch = false;
            if (translation == "")
            {
                addMissing(tag, ctrl.Text);
                return ctrl.Text;
            }
            return translation;
        }
        #endregion


        /// <summary>
        /// Gets a certain translation
        /// </summary>
        /// <param name="name">key of this translation</param>
        /// <returns>the specific translation</returns>
        private static Translation findTranslation(string name)
        {
            // Translator.GetObject is asked first. Only when it returns null is the dictionary
            // loaded, if it was not already, and searched by exact, case-sensitive name. Blank
            // keys and "txtEmpty" always give null.
            if (name.Trim() != "" && name.Trim() != "txtEmpty")
            {

                //All programs have their own text class instead of the shared class

                Translation t = Translator.GetObject(name, usedLanguages.ToArray());
                if (t != null)
                {
                    return t;
                }

                LoadData();
                foreach (Translation t2 in translations)
                {
                    if (t2.Name == name)
                    {
                        return t2;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets translation from a search key that is prefixed with @@ or $$ to get the translation looked up in the main dictionary
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        private static Translation findLinkedTranslation(string searchKey)
        {
            // Text before the marker is ignored, and the key runs to the next space or the end, so
            // "(@@txtSave" yields "txtSave". "@@" is checked first, so a word holding both markers
            // is treated as "@@".
            if (searchKey.Contains("@@"))
            {
                int firstIndex = searchKey.IndexOf("@@");
                int lastIndex = searchKey.IndexOf(" ", firstIndex);
                if (lastIndex < 0)
                {
                    lastIndex = searchKey.Length;
                }
                string extractedKey = searchKey.Substring(firstIndex + 2, lastIndex - firstIndex - 2);

                Translation lt = findTranslation(extractedKey);
                if (lt == null)
                {
                    // An unresolved link is recorded with an empty default; the marker word then
                    // stays in the text.
                    addMissing(extractedKey, "");
                }
                return lt;
            }
            else if (searchKey.Contains("$$"))
            {
                int firstIndex = searchKey.IndexOf("$$");
                int lastIndex = searchKey.IndexOf(" ", firstIndex);
                if (lastIndex < 0)
                {
                    lastIndex = searchKey.Length;
                }
                string extractedKey = searchKey.Substring(firstIndex + 2, lastIndex - firstIndex - 2);

                Translation lt = findTranslation(extractedKey);

                if (lt != null)
                {
                    // For "$$" a copy is returned with every text in lower case, so the stored
                    // entry keeps its casing; e.g. "Save" is returned as "save".
                    Translation clone = new Translation();
                    clone.Name = lt.Name;
                    clone.Translations = new List<LangText>();
                    foreach (LangText ltt in lt.Translations)
                    {
                        clone.Translations.Add(new LangText(ltt.Language, ltt.Text.ToLower()));
                    }
                    return clone;
                }
                else
                {
                    addMissing(extractedKey, "");
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a translation of a certain text
        /// </summary>
        /// <param name="name">key of this translation</param>
        /// <param name="lang">language of this translation</param>
        /// <returns>the translated string</returns>
        public static string GetTranslation(string name, string lang)
        {
            // Each space-separated word is looked up on its own. The text for lang is used,
            // falling back to en_US when that text is absent or blank. A word with no entry is
            // kept as is, so "txtSave now" gives "Save now" when txtSave reads "Save".
            if (name.Trim() != "")
            {

                //First try and get a "global" translation                
                LoadData();
                string[] words = name.Split(' ');
                string returnValue = "";
                foreach (string word in words)
                {
                    Translation t = findTranslation(word);
                    string returnText = "";
                    if (t != null)
                    {
                        LangText lt = t.GetLanguage(lang.ToString());
                        if (lt != null)
                        {
                            returnText = lt.Text.Trim();
                            if (returnText == "")
                            {
                                lt = null;
                            }
                        }
                        if (lt == null)
                        {
                            lt = t.GetLanguage(stdLanguage.ToString());
                            if (lt != null)
                            {
                                returnText = lt.Text.Trim();
                            }
                        }
                    }
                    else
                    {
                        returnText = word;
                    }
                    returnText = getLinkedTranslation(returnText, lang);
                    // Translations store line breaks as the two characters backslash and n, turned
                    // here into real line breaks.
                    returnText = returnText.Replace("\\n", Environment.NewLine);
                    returnValue += returnText + " ";
                }
                returnValue = returnValue.Trim();

                // A result equal to the key means no word was translated, e.g. an unknown
                // "frmMain_btnX" comes back unchanged. It is treated as not found, so callers get
                // "" rather than the key.
                if (returnValue == "" || returnValue == name)
                {
                    if (!internalSearch)
                        addMissing(name, "");
                    returnValue = "";
                }

                return returnValue.Trim();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Gets already derefenced translation from a searchkey 
        /// </summary>
        /// <param name="searchKey">dereferenciating searchkey</param>
        /// <param name="lang">language_</param>
        /// <returns>linked translation and unknown keyword if necessary</returns>
        private static string getLinkedTranslation(string searchKey, string lang, List<string> expanding = null)
        {
            // Only text with a "@@" or "$$" marker is rewritten; anything else is returned
            // trimmed. Each marked word is replaced by its linked text in lang or en_US, and
            // unmarked words are kept.
            string ret = searchKey;
            if (searchKey.Contains("@@") || searchKey.Contains("$$"))
            {
                ret = "";
                string[] words = searchKey.Split(' ');
                foreach (string word in words)
                {
                    string returnLinkedText = word;
                    Translation lt = findLinkedTranslation(word);

                    if (lt != null)
                    {
                        LangText ilt = lt.GetLanguage(lang.ToString());
                        if (ilt != null)
                        {
                            returnLinkedText = ilt.Text.Trim();
                            if (returnLinkedText == "")
                            {
                                ilt = null;
                            }
                        }
                        if (ilt == null)
                        {
                            ilt = lt.GetLanguage(stdLanguage.ToString());
                            if (ilt != null)
                            {
                                returnLinkedText = ilt.Text.Trim();
                            }
                        }

                        // A linked text can itself contain markers, so it is expanded again. If it
                        // expands back to the same search key, or to one still being expanded
                        // further up, "" is returned so that a reference cycle cannot recurse
                        // without end.
                        if (returnLinkedText.Contains("@@") || returnLinkedText.Contains("$$"))
                        {
                            if (returnLinkedText == searchKey || (expanding != null && expanding.Contains(returnLinkedText)))
                            {
                                return "";
                            }
                            else
                            {
                                returnLinkedText = getLinkedTranslation(returnLinkedText, lang, new List<string>(expanding ?? new List<string>()) { searchKey });
                            }
                        }
                    }
                    ret += returnLinkedText + " ";
                }
                // If markers remain, the whole text is expanded again. When nothing changed it
                // becomes "", so an unresolved link gives an empty result rather than the marker
                // text.
                if (ret.Contains("@@") || ret.Contains("$$"))
                {
                    if (ret.Trim() == searchKey.Trim())
                    {
                        ret = "";
                    }
                    else
                    {
                        ret = getLinkedTranslation(ret, lang);
                    }
                }
            }
            return ret.Trim();
        }

        /// <summary>
        /// Gets a translation of a certain text
        /// </summary>
        /// <param name="name">key of this translation</param>
        /// <returns>the translated string</returns>
        public static string GetTranslation(string Name)
        {
            // A non-null result from Translator, even "", is returned as is. Only null leads to
            // the dictionary, first in the current language and then in en_US when the result is
            // blank.
            if (Name != "")
            {
                string t = Translator.GetTranslation(Name);
                if (t == null)
                {
                    t = GetTranslation(Name, currentLanguage);
                    if (t.Trim() == "" && currentLanguage != stdLanguage)
                    {
                        t = GetTranslation(Name, stdLanguage);
                    }
                }
                return t;
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// Gets a translation of a certain text
        /// </summary>
        /// <param name="name">key of this translation</param>
        /// <returns>the translated string</returns>
        public static string GetTranslation(string name, params string[] objs)
        {
            // Placeholders are numbered from 1: "Saved {1} of {2}" with "3" and "5" gives "Saved 3
            // of 5". A call with exactly one extra string binds to GetTranslation(name, lang)
            // instead, which takes that string as a language.
            if (name != "")
            {
                string translation = GetTranslation(name);
                if (objs != null)
                {
                    for (int i = 0; i < objs.Length; i++)
                    {
                        translation = translation.Replace("{" + (i + 1) + "}", objs[i]);
                    }
                }
                return translation;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Load all available translations
        /// </summary>
        public static void LoadData()
        {
            // Translator is loaded before the files are read. If setMissingPath or a file read
            // throws, the files read so far are kept and the rest are skipped.
            if (!dataLoaded)
            {
                Translator.Load();
                try
                {
                    setMissingPath();
                    // The folder of the program (also of a test assembly run by another program).
                    string translationsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, XML_TRANSLATIONS);
                    if (File.Exists(translationsPath))
                    {
                        translations = ObjectXMLSerializer<List<Translation>>.Load(translationsPath);
                    }
                    if (File.Exists(missingTranslationsPath))
                    {
                        // Replaces the in-memory missing list with the saved one, so earlier runs'
                        // misses are kept and saved again.
                        missingTranslations = ObjectXMLSerializer<List<Translation>>.Load(missingTranslationsPath);
                    }
                }
                catch (Exception)
                {
                }
                // Set before pruning, because the GetTranslation calls below reach
                // findTranslation, which calls LoadData again.
                dataLoaded = true;
                if (missingTranslations != null)
                {
                    List<Translation> toRemove = new List<Translation>();
                    // Keys that now do resolve, through Translator or the dictionary file, are
                    // dropped from the missing list before it is saved again.
                    // A lookup can add to the missing list, so a copy of it is walked.
                    foreach (Translation mT in missingTranslations.ToArray())
                    {
                        // A non-empty result means the key now resolves; keys still unresolved
                        // stay on the list.
                        if (GetTranslation(mT.Name) != "")
                        {
                            toRemove.Add(mT);
                        }
                    }

                    foreach (Translation mT in toRemove)
                    {
                        missingTranslations.Remove(mT);
                    }
                }
            }
        }

        public static void SaveMissing()
        {
            // Translator saves its own misses on every call. This list is written only when it is
            // non-empty, so emptying it leaves the previous file on disk. Folder or write errors
            // are swallowed.
            Translator.SaveMissing();
            if (missingTranslations != null && missingTranslations.Count > 0)
            {
                try
                {
                    setMissingPath();
                    ObjectXMLSerializer<List<Translation>>.Save(missingTranslations, missingTranslationsPath);
                }
                catch (Exception) { }
            }
        }

        #endregion
    }

    /// <summary>
    /// One language's text for a key. The parameterless constructor lets XmlSerializer create
    /// instances when the lists are loaded.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(LangText))]
    public class LangText
    {
        #region members
        private string language;
        private string text;
        #endregion
        #region properties
        public string Language
        {
            get { return language; }
            set { language = value; }
        }
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        #endregion

        public LangText()
        {

        }
        public LangText(string language, string text)
        {
            this.text = text;
            this.language = language;
        }

        public override string ToString()
        {
            // Debug form such as "nl_NL[Hallo]".
            return language + "[" + text + "]";
        }
    }

    /// <summary>
    /// A key with its list of per-language texts, as stored in the dictionary and missing-list
    /// files.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Translation))]
    public class Translation
    {
        #region members
        private string name;
        private List<LangText> translations;
        #endregion

        #region properties
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<LangText> Translations
        {
            get { return translations; }
            set { translations = value; }
        }

        #endregion

        public Translation()
        {
            this.translations = new List<LangText>();
            this.name = "";
        }

        /// <summary>
        /// Keeps only the first space-separated word as the name, so "txtSave now" becomes
        /// "txtSave".
        /// </summary>
        public Translation(string name)
        {
            this.translations = new List<LangText>();
            string[] firstWord = name.Split(' ');
            this.name = firstWord[0];
        }

        /// <summary>
        /// Two entries are equal when their names match exactly, whatever their texts; the missing
        /// list relies on this to avoid duplicates.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Translation)
            {
                Translation t = (Translation)obj;
                return t.name == this.name;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns the first text whose code matches exactly, in underscore form such as "en_US",
        /// or null when there is none.
        /// </summary>
        public LangText GetLanguage(string language)
        {
            foreach (LangText t in translations)
            {
                if (t.Language == language)
                {
                    return t;
                }
            }
            return null;
        }

        public override string ToString()
        {
            return name;
        }
    }
}

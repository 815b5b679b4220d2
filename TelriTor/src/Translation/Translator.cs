/*
 * Looks up named texts in the Properties.Resources of every loaded assembly, building the
 * ResourceManagers lazily on first use. GetTranslation tries the current language, then en-US.
 * Inside a found text, @@name is replaced by that name's translation and $$name by its lowercase
 * translation, recursively and in the same language. Link names that cannot be resolved are
 * recorded in two lists, which Load reads from XML files under
 * CommonApplicationData\Manufacturer\ProgramName and prunes of names that now resolve, and which
 * SaveMissing writes back.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using welrinix.XML;

namespace TelriTor.Translation
{
	public static class Translator
	{
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Translator));

        /// <summary>
        /// The setter does no check; a name CultureInfo cannot parse makes every lookup in that
        /// language log an exception and return null, so GetTranslation falls back to en-US.
        /// </summary>
        private static string currentLanguage = "en-US";
        /// <summary>
        /// Null until loadAllResourceManagers runs, which happens once; assemblies loaded
        /// afterwards are never scanned.
        /// </summary>
        private static List<ResourceManager> resourceManagers;

	    /// <summary>
	    /// Unresolved link names: those starting with "txt" go to missingTexts, all others go here,
	    /// each at most once.
	    /// </summary>
	    static List<string> missingLinked = new List<string>();
		static List<string> missingTexts = new List<string>();

		/// <summary>
		/// Cached result of AvailableLanguages; once set it is never recomputed.
		/// </summary>
		static CultureInfo[] availableLanguages = null;

		public static string CurrentLanguage
		{
			set
			{
				currentLanguage = value;
			}

			get
			{
				return currentLanguage;
			}
		}

		public static string Manufacturer { get; set; }
		public static string ProgramName { get; set; }

		public static CultureInfo[] AvailableLanguages
		{
			get
			{
				if (availableLanguages != null)
					return availableLanguages;

				List<CultureInfo> languages = new List<CultureInfo>();
				if (resourceManagers == null)
					loadAllResourceManagers();
				foreach (ResourceManager resMngr in resourceManagers)
				{
					// Each neutral culture is probed with tryParents false, so only cultures with
					// their own resource set count. The invariant culture, whose name is empty,
					// stands for the default resources and is listed as en.
					CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
					foreach (CultureInfo cultureInfo in cultures)
					{
						// A culture whose probe throws is skipped so the rest of the scan still
						// runs.
						try
						{
							if (resMngr.GetResourceSet(cultureInfo, true, false) != null)
							{
								if (cultureInfo.Name == "")
								{
									CultureInfo temp = new CultureInfo("en");
									// CultureInfo equality compares names, so a second en, or a
									// culture found in several assemblies, is added once.
									if (!languages.Contains(temp))
										languages.Add(temp);
								}
								else
								{
									if (!languages.Contains(cultureInfo))
										languages.Add(cultureInfo);
								}
							}
						}
						catch
						{
						}
					}
				}
				// Sorted by DisplayName, which depends on the UI culture at the first call.
				languages.Sort(CompareLanguages);
				availableLanguages = languages.ToArray();
				return availableLanguages;
			}
		}

		private static void loadAllResourceManagers()
		{
			resourceManagers = new List<ResourceManager>();
			// Find all assembleis with a Properties.Resources class and store it into a ResourceManager
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				try
				{
					#region Determine Properties.Resources class
					foreach (string res in a.GetManifestResourceNames())
					{
						// The base name is built from the assembly's simple name, not from res:
						// for a full name "TelriTor, Version=..., Culture=..." it becomes
						// "TelriTor.Properties.Resources". Where the resources sit under another
						// namespace, the probe below throws and the assembly adds no manager.
						if (res.Contains("Properties.Resources"))
						{
							// Get name of assembly and combine it to form the name of the correct class
							string applicationPath = a.FullName;
							applicationPath = applicationPath.Substring(0, applicationPath.IndexOf(','));
							applicationPath = applicationPath + ".Properties.Resources";
							try
							{
								ResourceManager temp = new ResourceManager(applicationPath, a);
								temp.IgnoreCase = true;
								// Set culture to English (just load an item to check the resourcemanager exists and works
								temp.GetString("test", new CultureInfo("en-US"));
								resourceManagers.Add(temp);
							}
							catch
							{
							}
						}
					}
					#endregion	
				}
				catch
				{
				}
			}
		}
		
		private static int CompareLanguages(CultureInfo c1, CultureInfo c2)
		{
			// Culture-sensitive comparison of the display names.
			return c1.DisplayName.CompareTo(c2.DisplayName);
		}

		private static void addMissing(string name)
		{
		    // The prefix check is case-sensitive, so "TxtX" goes to missingLinked.
		    if (name.StartsWith("txt"))
		    {
		        if (!missingTexts.Contains(name))
				    missingTexts.Add(name);
		    }
		    else
		    {
		        if (!missingLinked.Contains(name))
		            missingLinked.Add(name);
		    }
		}

		public static void Load()
		{
			string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
			// The Garrevex default is set only here, so SaveMissing writes to the same folder only
			// when Load ran first or Manufacturer was set.
			if (Manufacturer == null)
				Manufacturer = "Garrevex";
			path = path + "\\" + Manufacturer;
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
			path = path + "\\" + ProgramName;
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
            // A file that fails to load leaves the list as it was, which is empty on first use.
            try
            {
                if (File.Exists(path + "\\MissingLinked.xml"))
                    missingLinked = ObjectXMLSerializer<List<string>>.Load(path + "\\MissingLinked.xml"); // Open already existing file and decode it
                else
                    // Create new list to be used at the translator
                    missingLinked = new List<string>();
            }
            catch
            {
            }
            try
            {
                if (File.Exists(path + "\\MissingTexts.xml"))
                    missingTexts = ObjectXMLSerializer<List<string>>.Load(path + "\\MissingTexts.xml"); // Open already existing file and decode it
                else
                    // Create new list to be used at the translator
                    missingTexts = new List<string>();
            }
            catch
            {
            }

		    // remove all found translations
            List<string> itemsDone = new List<string>();
		    // ToList snapshots the list because GetTranslation can add names to missingLinked or
		    // missingTexts through addMissing while this loop runs. Removals are deferred to
		    // itemsDone for the same reason.
		    foreach (string item in missingLinked.ToList())
		    {
		        if (GetTranslation(item) != null)
		            itemsDone.Add(item);
		    }
		    foreach (string item in itemsDone)
		        missingLinked.Remove(item);

            itemsDone.Clear();
            // A name is pruned when GetTranslation, with its en-US fallback, now finds it.
            foreach (string item in missingTexts.ToList())
            {
                if (GetTranslation(item) != null)
                    itemsDone.Add(item);
            }
            foreach (string item in itemsDone)
                missingTexts.Remove(item);
        }

		/// <summary>
		/// Save the missing translations lists
		/// </summary>
		public static void SaveMissing()
		{
			string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
			path = path + "\\" + Manufacturer;
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
			path = path + "\\" + ProgramName;
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
            // Write failures are swallowed; the lists stay in memory.
            try
            {
                ObjectXMLSerializer<List<string>>.Save(missingLinked, path + "\\MissingLinked.xml");
            }
            catch
            {
            }
            try
            {
                ObjectXMLSerializer<List<string>>.Save(missingTexts, path + "\\MissingTexts.xml");
            }
            catch
            {
            }
        }

        private static string getTranslation(string name, string lang, ResourceManager rMngr)
		{
            try
            {
                rMngr.IgnoreCase = true;
                string value = rMngr.GetString(name, new CultureInfo(lang));
                // Null or empty means this manager lacks the name, and GetTranslation then tries
                // the next manager.
                if (value == null || value == "")
                    return null; // Translation not found in this resource manager, but more can be found.

                #region Check for link
                // A token runs from the first @@ to the next space. In "Open @@txtDoor now" the
                // name is txtDoor, and every "@@txtDoor" is replaced by its trimmed translation. A
                // character such as a period right after the name becomes part of the name.
                while (value.Contains("@@"))
                {
                    // Determine and replace linked translation
                    string search = value.Substring(value.IndexOf("@@"));
                    if (search.Contains(" "))
                        search = search.Substring(0, search.IndexOf(" "));
                    search = search.Substring(2);
                    if (search != name)
                    {
                        // Resolved in the same language across all managers, with no en-US
                        // fallback.
                        string linkTranslation = Translator.GetTranslation(search, lang);
                        if (linkTranslation != null)
                            value = value.Replace("@@" + search, linkTranslation.Trim());
                        else
                        {
                            addMissing(search); // Missing link found
                            // One unresolved link voids the whole text for this manager, so the
                            // next manager is tried.
                            return null; // Total translation not found
                        }
                    }
                    else
                    {
                        addMissing(search); // link to itself
                        return null; // Total translation not found
                    }
                }

                // Uses the same token rule as @@, but the inserted translation is trimmed and
                // lowercased with the current culture. For example, "$$txtDoor" with the
                // translation " Door " becomes "door".
                while (value.Contains("$$"))
                {
                    // Determine and replace linked translation to lower case
                    string search = value.Substring(value.IndexOf("$$"));
                    if (search.Contains(" "))
                        search = search.Substring(0, search.IndexOf(" "));
                    search = search.Substring(2);
                    // A direct self link would loop forever, so it is treated as missing.
                    if (search == name)
                    {
                        addMissing(search); // link to itself
                        return null; // Total translation not found
                    }
                    string linkTranslation = Translator.GetTranslation(search, lang);
                    if (linkTranslation != null)
                        value = value.Replace("$$" + search, linkTranslation.Trim().ToLower());
                    else
                    {
                        addMissing(search); // Missing low case link found
                        return null; // Total translation not found
                    }
                }

                #endregion

                return value;
            }
            catch (Exception ex)
            {
                // Any exception, such as an unknown culture name in lang, is logged and treated as
                // not found.
                log.Error("[Translator] Exception in getTranslation " + name + ", " + lang, ex);
            }
            return null;
        }

		/// <summary>
		/// Tries the current language first, then en-US, and returns null when neither has the
		/// name. When CurrentLanguage is en-US the same lookup runs twice.
		/// </summary>
		public static string GetTranslation(string name)
		{
			string res = GetTranslation(name, CurrentLanguage);
			if (res == null)
				res = GetTranslation(name, "en-US");
			if (res != null)
				return res;
			return null;
		}

		public static string GetTranslation(string name, string lang)
		{
		    if (resourceManagers == null)
                loadAllResourceManagers();
            if (resourceManagers != null)
            {
                // The first manager, in GetAssemblies order, that yields a complete text wins.
                foreach (ResourceManager rMngr in resourceManagers)
                {
                    if (rMngr != null)
                    {
                        string res = getTranslation(name, lang, rMngr);
                        if (res != null)
                            return res;
                    }
                }
            }
		    return null;
		}

		public static Translation GetObject(string name, string[] languages)
		{
			Translation m = new Translation(name);
			bool found = false;
			foreach (string lang in languages)
			{
				// Codes may use underscores: "nl_NL" is looked up as "nl-NL", while the LangText
				// keeps "nl_NL". There is no en-US fallback for each language.
				CultureInfo l = new CultureInfo(lang.Replace('_', '-'));
				string s = Translator.GetTranslation(name, l.ToString());
				if (s != null)
				{
					found = true;
					m.Translations.Add(new LangText(lang, s));
				}
			}
			// Null when none of the requested languages had the name.
			if (found)
				return m;
			return null;
		}
	}
}

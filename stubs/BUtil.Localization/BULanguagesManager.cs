// Replacement of the BUtil localization library, written from the calls of frmN3tShark.
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BUtil.Localization
{
	/// <summary>
	/// The texts of one language, read from its language file.
	/// </summary>
	public class BUTranslation
	{
		private XmlDocument xmlLanguage;

		/// <summary>
		/// Reads a language file: a language element with the attributes name and copyright, and a
		/// text element with an id attribute for each translation.
		/// </summary>
		/// <param name="sLanguageFile">Path of the language file</param>
		public BUTranslation(string sLanguageFile)
		{
			xmlLanguage = new XmlDocument();
			xmlLanguage.Load(sLanguageFile);
		}

		/// <summary>
		/// Name of the language
		/// </summary>
		public string LanguageName
		{
			get { return xmlLanguage.DocumentElement.GetAttribute("name"); }
		}

		/// <summary>
		/// Copyright of the translator
		/// </summary>
		public string AuthorCopyright
		{
			get { return xmlLanguage.DocumentElement.GetAttribute("copyright"); }
		}

		/// <summary>
		/// Returns the text with the given ID.
		/// </summary>
		/// <param name="iID">ID of the text</param>
		public string GetTranslationByID(int iID)
		{
			XmlNode xnText = xmlLanguage.DocumentElement.SelectSingleNode("text[@id='" + iID + "']");
			if (xnText == null)
			{
				throw new InvalidDataException("The " + LanguageName + " language file has no text with ID " + iID + ".");
			}
			return xnText.InnerText;
		}
	}

	/// <summary>
	/// Finds the language files of an application, loads the chosen one and keeps the choice in a
	/// settings file beside them.
	/// </summary>
	public class BULanguagesManager
	{
		private const string sDefaultLanguage = "English";
		private string sApplicationName;
		private string sConfigPath;
		private Action<BUTranslation> dlgApplyLocalization;
		private string sCurrentLanguage = sDefaultLanguage;

		/// <summary>
		/// Creates the manager.
		/// </summary>
		/// <param name="sApplicationName">Name of the application; its language files are named APPLICATION.LANGUAGE.xml</param>
		/// <param name="sConfigPath">Folder of the language files and the settings file</param>
		/// <param name="dlgApplyLocalization">Called with the new language when the user chooses one</param>
		public BULanguagesManager(string sApplicationName, string sConfigPath, Action<BUTranslation> dlgApplyLocalization)
		{
			this.sApplicationName = sApplicationName;
			this.sConfigPath = sConfigPath;
			this.dlgApplyLocalization = dlgApplyLocalization;
		}

		private string SettingsFile
		{
			get { return Path.Combine(sConfigPath, sApplicationName + ".settings"); }
		}

		/// <summary>
		/// Reads the language chosen last from the settings file; English where there is none.
		/// </summary>
		public void LoadLanguageSettings()
		{
			sCurrentLanguage = File.Exists(SettingsFile) ? File.ReadAllText(SettingsFile).Trim() : sDefaultLanguage;
		}

		/// <summary>
		/// Reads the current language's file.
		/// </summary>
		public BUTranslation LoadLocalization()
		{
			foreach (BUTranslation butranslation in LoadLanguages())
			{
				if (butranslation.LanguageName == sCurrentLanguage)
				{
					return butranslation;
				}
			}
			throw new FileNotFoundException("No language file of " + sApplicationName + " holds the language " + sCurrentLanguage + ".");
		}

		/// <summary>
		/// Adds one item per language file under the menu item, the current language checked.
		/// Choosing another language loads it, hands it to the callback and moves the check.
		/// </summary>
		/// <param name="tsmiLanguages">Menu item that gets the languages</param>
		public void GenerateMenuWithLanguages(ref ToolStripMenuItem tsmiLanguages)
		{
			ToolStripMenuItem tsmiParent = tsmiLanguages;
			foreach (BUTranslation butranslation in LoadLanguages())
			{
				ToolStripMenuItem tsmiLanguage = new ToolStripMenuItem(butranslation.LanguageName);
				tsmiLanguage.Checked = butranslation.LanguageName == sCurrentLanguage;
				tsmiLanguage.Click += delegate
				{
					sCurrentLanguage = tsmiLanguage.Text;
					dlgApplyLocalization(LoadLocalization());
					foreach (ToolStripMenuItem tsmi in tsmiParent.DropDownItems)
					{
						tsmi.Checked = tsmi == tsmiLanguage;
					}
				};
				tsmiParent.DropDownItems.Add(tsmiLanguage);
			}
		}

		/// <summary>
		/// Writes the current language to the settings file without showing any error.
		/// </summary>
		public void SilentSavingSettings()
		{
			try
			{
				File.WriteAllText(SettingsFile, sCurrentLanguage);
			}
			catch (Exception)
			{
			}
		}

		private BUTranslation[] LoadLanguages()
		{
			string[] sFiles = Directory.GetFiles(sConfigPath, sApplicationName + ".*.xml");
			Array.Sort(sFiles);
			return Array.ConvertAll(sFiles, sFile => new BUTranslation(sFile));
		}
	}
}

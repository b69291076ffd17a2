/*
 * A pick-only combo box of languages. Each entry wraps a CultureInfo built from a two-letter code,
 * shows its native name, and is matched against codes case-insensitively. At run time the list is
 * sorted and filled from the installed input languages. Add drops codes already present, and
 * SelectedLangID translates between a code and the current selection.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace Toolbox
{
	public class BLangComboBox : ComboBox
	{
		/// <summary>
		/// One list item element
		/// </summary>
		public class BLangItem
		{
			public string LangID 
      {
				get 
        {
					if (_cultureInfo == null) 
						return "";
					return _cultureInfo.TwoLetterISOLanguageName; //de | en | tr
				}
			}
			
      public CultureInfo CultureInfo
      {
			  get { return _cultureInfo; }
			}

			public BLangItem()
			{
			}

			public BLangItem(string langID)
			{
        // Only the first two characters are kept, so "en-US" becomes "en". langID must not be
        // null, and the CultureInfo constructor throws on a code it does not know.
        if (langID.Length > 2) //normalize to DE, EN, TR, FR, ...
          langID = langID.Substring(0, 2);

				_cultureInfo = new CultureInfo(langID);
			}

			/// <summary>
			/// The combo box displays this text, so entries appear under their native language
			/// names.
			/// </summary>
			public override string ToString()
			{
				if (_cultureInfo == null)
					return base.ToString();
				return _cultureInfo.NativeName; //Deutsch | English | Türkçe
			}

			CultureInfo _cultureInfo;
		}


		/// <summary>
		/// To get or set selection in combo box
		/// </summary>
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category("Appearance")]
		[DefaultValue("DE")]
		public string SelectedLangID
		{
			get
			{
				// Both getters return null when nothing is selected.
				if (SelectedIndex != -1)
				{
					BLangItem si = (BLangItem)SelectedItem;
					if (si != null)
						return si.LangID;
				}
				return null;
			}
			set
			{
				// Selects the first entry whose code matches, ignoring case. Entries that are not
				// BLangItem are skipped, and a value that matches nothing leaves the current
				// selection unchanged.
				for (int i = 0; i < Items.Count; i++)
				{
					BLangItem item = Items[i] as BLangItem;
					if (item != null)
						if (string.Compare(item.LangID, value, true) == 0)
						{
							SelectedIndex = i;
							break;
						}
				}
			}
		}


		[Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CultureInfo SelectedCulture
		{
			get
			{
				if (SelectedIndex != -1)
				{
					BLangItem si = (BLangItem)SelectedItem;
					if (si != null)
						return si.CultureInfo;
				}
				return null;
			}
		}


		public BLangComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			// The designer sees an empty list. Sorted is set before filling, so entries are
			// ordered by their displayed native names.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				Sorted = true;
				InputLanguageCollection iLanguages = InputLanguage.InstalledInputLanguages;
				foreach (InputLanguage iLanguage in iLanguages)
				{
					Add(iLanguage.Culture.TwoLetterISOLanguageName);
				}
			}
		}

		public void Add(string langId)
		{
			BLangItem item = new BLangItem(langId);
			// The cast assumes every item is a BLangItem. Since codes are cut to two letters,
			// "en-US" followed by "en-GB" keeps only the first entry.
			for (int i = 0; i < Items.Count; i++)
			{
				BLangItem tmp = (BLangItem)Items[i];
				if (string.Compare(tmp.LangID, item.LangID, true) == 0)
					return;
			}
			Items.Add(item);
		}

		public void AddRange(string[] langIDs)
		{
			foreach(string langID in langIDs)
			{
				Add(langID);
			}
		}
	}
}

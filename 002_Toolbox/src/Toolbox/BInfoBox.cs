using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>
    /// InfoBox
    /// </summary>
    public static class BInfoBox
    {
        /// <summary>
        /// Öffnet die Infobox für den Owner.
        /// </summary>
        /// <param name="owner">Owner Form.</param>
        public static void Show(Form owner)
        {
            Show(owner, null, null, null, null, null);
        }

        /// <summary>
        /// Öffnet die Infobox für den Owner.
        /// </summary>
        /// <param name="owner">Owner Form.</param>
        /// <param name="icon">Für die Infobox zu verwendendes Icon</param>
        public static void Show(Form owner, Icon icon)
        {
            Show(owner, icon, null, null, null, null);
        }

        /// <summary>
        /// Öffnet die Infobox für den Owner.
        /// </summary>
        /// <param name="owner">Owner Form.</param>
        /// <param name="name">Name of the application.</param>
        public static void Show(Form owner, string name)
        {
            Show(owner, null, null, name, null, null);
        }

        /// <summary>
        /// Öffnet die Infobox für den Owner.
        /// </summary>
        /// <param name="owner">Owner Form.</param>
        /// <param name="title">Title of the InfoBox</param>
        /// <param name="name">Name of the application.</param>
        public static void Show(Form owner, string title, string name)
        {
            Show(owner, null, title, name, null, null);
        }

        /// <summary>
        /// Öffnet die Infobox für den Owner.
        /// </summary>
        /// <param name="owner">Owner Form.</param>
        /// <param name="name">Name of the application.</param>
        /// <param name="version">Version of the application.</param>
        /// <param name="copyright">Copyright strings.</param>
        public static void Show(Form owner, string name, string version, string copyright)
        {
            Show(owner, null, null, name, version, copyright);
        }

        /// <summary>
        /// Öffnet die Infobox für den Owner.
        /// </summary>
        /// <param name="owner">Owner Form.</param>
        /// <param name="title">Title of the InfoBox</param>
        /// <param name="name">Name of the application.</param>
        /// <param name="version">Version of the application.</param>
        /// <param name="copyright">Copyright strings.</param>
        public static void Show(Form owner, string title, string name, string version, string copyright)
        {
            Show(owner, null, title, name, version, copyright);
        }

        /// <summary>
        /// Öffnet die Infobox für den Owner.
        /// </summary>
        /// <param name="owner">Owner Form.</param>
        /// <param name="icon">Icon.</param>
        /// <param name="title">Title of the InfoBox</param>
        /// <param name="name">Name of the application.</param>
        /// <param name="version">Version of the application.</param>
        /// <param name="copyright">Copyright strings.</param>
		public static void Show(Form owner, Icon icon, string title, string name, string version, string copyright)
        {
            // Fills every null or empty argument from the owner's assembly and shows the box
            // modally. The caption is English when the current culture's language is "en" and
            // German otherwise.
            frmInfoBox oFrm = new frmInfoBox();
            bool bEnglish = String.Compare(Application.CurrentCulture.TwoLetterISOLanguageName, "en", true) == 0;

            // A new bitmap is created on both paths, and it is released after the dialog closes.
            oFrm.picIcon.Image = (icon == null) ? LoadIcon(owner) : icon.ToBitmap();
            oFrm.Text = String.IsNullOrEmpty(title)
                ? String.Format(bEnglish ? "Info about {0}" : "Info über {0}", GetTitle(owner))
                : title;
            oFrm.lblTitle.Text = String.IsNullOrEmpty(name) ? GetName(owner) : name;
            oFrm.lblVersion.Text = String.IsNullOrEmpty(version) ? GetVersion(owner).ToString() : version;
            oFrm.lblCopyright.Text = String.IsNullOrEmpty(copyright) ? GetCopyright(owner) : copyright;
            oFrm.ShowDialog(owner);
            // Disposing the form does not release a PictureBox image, so the bitmap made above is
            // disposed here.
            oFrm.picIcon.Image.Dispose();
            oFrm.Dispose();
        }

        /// <summary>
        /// Holt die Version des Assembly.
        /// </summary>
        public static Version GetVersion(Form owner)
        {
            // Version of the assembly that defines the owner's form class, which need not be the
            // entry assembly.
            return owner.GetType().Assembly.GetName().Version;
        }

        /// <summary>
        /// Holt des Titel des Assembly.
        /// </summary>
        public static string GetTitle(Form owner)
        {
			
			object[]    Attributes = owner.GetType().Assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			
			if(Attributes.Length > 0)
			{
				AssemblyTitleAttribute	TitleAttribute = (AssemblyTitleAttribute)Attributes[0];
				
				if(TitleAttribute.Title != "")
				{
					return TitleAttribute.Title;
				}
			}

            return Path.GetFileNameWithoutExtension(owner.GetType().Assembly.CodeBase);
        }		
		
        /// <summary>
        /// Holt den Name des Assembly.
        /// </summary>
        public static string GetName(Form Owner)
        {
            // Returns an empty string when the product attribute is absent.
            object[] aoAttributes = Owner.GetType().Assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            if (aoAttributes.Length == 0)
                return "";

            return ((AssemblyProductAttribute)aoAttributes[0]).Product;
        }

        /// <summary>
        /// Holt das Copyright des Assembly.
        /// </summary>
        public static string GetCopyright(Form owner)
        {
            object[] aoAttributes = owner.GetType().Assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

            if (aoAttributes.Length == 0)
                return "";

            return ((AssemblyCopyrightAttribute)aoAttributes[0]).Copyright;
        }

        /// <summary>
        /// Lädt das Icon für die InfoBox.
        /// </summary>
        private static Image LoadIcon(IWin32Window owner)
        {
            // Falls back to the system WinLogo icon when the owner is null, is not a Form, or has
            // no icon. Any failure while reading the icon is swallowed.
            Image oIcon = SystemIcons.WinLogo.ToBitmap();

            try
            {
                Form oFrm = (Form)owner;

                if (oFrm != null)
                {
                    oIcon = oFrm.Icon.ToBitmap();
                }
            }
            catch { }

            return oIcon;
        }
    }
}

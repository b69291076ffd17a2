/*
 * Builds a window that holds one instance of each toolbox control, placed with fixed SetBounds
 * values, so the controls can be tried by hand; Main enables visual styles and runs it. The
 * constructor wires only two handlers itself: the Beenden item closes the form, and the Leeren
 * button empties the file box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Toolbox;

[assembly: AssemblyTitle("Toolbox Beispiel")]
[assembly: AssemblyProduct("Toolbox Beispiel")]
[assembly: AssemblyCopyright("Copyright © Jan Muster")]
[assembly: AssemblyVersion("1.0.0.0")]

namespace ToolboxExample
{
    /// <summary>
    /// A form that holds each control of the toolbox once, to try them by hand
    /// </summary>
    public class frmExample : Form
    {
        /// <summary>
        /// Builds the form with its controls
        /// </summary>
        public frmExample()
        {
            Text = "Toolbox Beispiel";
            // SetBounds takes x, y, width and height. The 520 wide client area leaves a 10 pixel
            // margin on each side of the 500 wide panel and tab control, since 10 + 500 + 10 =
            // 520.
            ClientSize = new Size(520, 340);

            MenuStrip menu = new MenuStrip();
            menu.Items.Add(new ToolStripMenuItem("&Datei", null, new ToolStripMenuItem("&Beenden", null, delegate { Close(); })));
            menu.Items.Add(new ToolStripMenuItem("&?"));
            // Setting MainMenuStrip makes the strip the form's main menu but does not put it on
            // the form, so it is still added to Controls at the end.
            MainMenuStrip = menu;

            BGradientPanel panTop = new BGradientPanel();
            // The label inside sits 5 pixels in from each edge of this 500 by 40 panel: 5 + 490 +
            // 5 = 500 and 5 + 30 + 5 = 40.
            panTop.SetBounds(10, 30, 500, 40);
            panTop.StartColor = Color.DarkTurquoise;
            panTop.EndColor = Color.DarkSlateGray;
            BGradientLabel lblTitle = new BGradientLabel();
            lblTitle.SetBounds(5, 5, 490, 30);
            lblTitle.Font = new Font(Font.FontFamily, 16, FontStyle.Bold);
            lblTitle.Text = "BGradientLabel";
            lblTitle.StartColor = Color.White;
            lblTitle.EndColor = Color.Yellow;
            lblTitle.Shadowed = true;
            lblTitle.ShadowColor = Color.Black;
            panTop.Controls.Add(lblTitle);

            BListView lsvList = new BListView();
            lsvList.SetBounds(10, 80, 240, 110);
            lsvList.Columns.Add("Name", 120);
            lsvList.Columns.Add("Wert");
            lsvList.Lines = new string[] { "Eins|1", "Zwei|2", "Drei|3" };
            lsvList.AutoSizeLastColumn = true;

            ImageList imlImages = new ImageList();
            // imlImages holds the Information icon at index 0 and the Warning icon at index 1, the
            // two numbers the BComboBoxItem entries below are built with.
            imlImages.Images.Add(SystemIcons.Information.ToBitmap());
            imlImages.Images.Add(SystemIcons.Warning.ToBitmap());
            BImageComboBox cmbImages = new BImageComboBox();
            cmbImages.SetBounds(270, 80, 240, 24);
            cmbImages.ImageList = imlImages;
            cmbImages.ColumnWidths = new float[] { 80 };
            cmbImages.Items.Add(new BComboBoxItem(0, new string[] { "Info", "eine Information" }));
            cmbImages.Items.Add(new BComboBoxItem(1, new string[] { "Warnung", "eine Warnung" }));
            // The index is set only after the items exist, because a ComboBox rejects an index
            // beyond its item count with ArgumentOutOfRangeException.
            cmbImages.SelectedIndex = 0;

            BComboBox cmbPlain = new BComboBox();
            cmbPlain.SetBounds(270, 115, 240, 24);
            cmbPlain.Items.AddRange(new object[] { "Rot", "Grün", "Blau" });
            cmbPlain.SelectedIndex = 1;

            Panel panColour = new Panel();
            panColour.SetBounds(270, 150, 240, 50);
            panColour.BackColor = Color.LightSteelBlue;
            BTrackBar trbValue = new BTrackBar();
            trbValue.SetBounds(5, 5, 230, 40);
            // The track bar is added to panColour before its colour is set, so the light steel
            // blue panel is already its parent when Transparent is applied.
            panColour.Controls.Add(trbValue);
            // a new BTrackBar already holds Transparent: it takes the parent's colour when Transparent is set anew
            trbValue.BackColor = Color.White;
            trbValue.BackColor = Color.Transparent;

            BTabControl tbcPages = new BTabControl();
            tbcPages.SetBounds(10, 210, 500, 120);
            TabPage tabFile = new TabPage("Datei");
            TabPage tabText = new TabPage("Text");
            tbcPages.TabPages.Add(tabFile);
            tbcPages.TabPages.Add(tabText);
            BTextBox txtFile = new BTextBox();
            txtFile.SetBounds(10, 10, 370, 20);
            // FileDrop sets AllowDrop, so a file dragged onto the box replaces this starting text
            // with the full path of the first file dropped.
            txtFile.FileDrop = true;
            txtFile.Text = "Datei hierher ziehen";
            BButton btnClear = new BButton();
            btnClear.SetBounds(390, 8, 90, 24);
            btnClear.Text = "Leeren";
            btnClear.Click += delegate { txtFile.Clear(); };
            tabFile.Controls.Add(txtFile);
            tabFile.Controls.Add(btnClear);

            Label lblStrings = new Label();
            lblStrings.SetBounds(10, 10, 470, 70);
            tabText.Controls.Add(lblStrings);
            StringBuilder text = new StringBuilder();
            BStringBuilder.AppendLineFormat(text, "BString.Reverse: {0}", BString.Reverse("lesieW"));
            BStringBuilder.AppendLineFormat(text, "BString.Repeat: {0}", BString.Repeat("ab", 3));
            BStringBuilder.AppendLineFormat(text, "BString.Split: {0}", string.Join(", ", BString.Split("a|b|c")));
            // tbcPages.Bounds is read after its SetBounds call, so the rectangle passed in is 10,
            // 210, 500, 120.
            BStringBuilder.AppendLineFormat(text, "BRectangle.Copy: {0}", BRectangle.Copy(tbcPages.Bounds));
            lblStrings.Text = text.ToString();

            Controls.AddRange(new Control[] { menu, panTop, lsvList, cmbImages, cmbPlain, panColour, tbcPages });
            BInfo.AddUBSItems(menu, "Toolbox Beispiel");
        }

        /// <summary>
        /// Starts the example
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Visual styles are enabled before the first window is created, because they only
            // apply to controls made afterwards.
            Application.EnableVisualStyles();
            Application.Run(new frmExample());
        }
    }
}

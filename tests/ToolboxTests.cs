/*
 * NUnit tests pin down the behaviour of the Toolbox string helpers and the extended WinForms
 * controls. Protected members are reached from outside: WndProc and OnPaint through reflection,
 * and the base BackColor getter through a small emitted method. Paint renders a control into an
 * off-screen bitmap so that the gradient tests can check pixel colours near each end. Every test
 * builds its own controls, so the tests share no state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using Toolbox;

namespace Tests
{
    [TestFixture]
    public class ToolboxTests
    {
        [Test]
        public void BString_RulesOnBlanksSplitsCaseAndLength()
        {
            // A string of blanks alone counts as empty, and so does null. Content wrapped in
            // blanks does not.
            Assert.IsTrue(BString.IsNullOrEmpty("   "));
            Assert.IsTrue(BString.IsNullOrEmpty(null));
            Assert.IsFalse(BString.IsNullOrEmpty(" a "));
            // With no separator given, the split uses '|' and keeps the empty entry between two
            // adjacent bars.
            CollectionAssert.AreEqual(new[] { "a", "", "b" }, BString.Split("a||b"));
            CollectionAssert.AreEqual(new[] { "a", "b" }, BString.Split("a;;b", ';', StringSplitOptions.RemoveEmptyEntries));
            CollectionAssert.AreEqual(new[] { "a", "b" }, BString.Split("a<>b", "<>"));
            // A length running past the end is clipped to the rest of the string. A start past the
            // end gives an empty string instead of throwing.
            Assert.AreEqual("bc", BString.SubString("abc", 1, 10));
            Assert.AreEqual("", BString.SubString("abc", 5, 2));
            Assert.IsTrue(BString.IsEqual("Wecker", "WECKER"));
            // The compare ignores case, because 'a' sorts before 'b'. An ordinal compare would
            // give the opposite sign, since 'B' is 66 and 'a' is 97.
            Assert.Less(BString.Compare("apfel", "Birne"), 0);
            Assert.AreEqual("cba", BString.Reverse("abc"));
            Assert.AreEqual("ababab", BString.Repeat("ab", 3));
        }

        [Test]
        public void BTabControl_AnswersTheTabSizeMessageOnlyWhenItsButtonsAreHidden()
        {
            using (BTabControl tabs = new BTabControl())
            {
                // While the tab buttons are visible, the control leaves the message result at
                // zero. Once they are hidden, it answers 1.
                Assert.AreEqual(IntPtr.Zero, AdjustRect(tabs));
                tabs.TabButtonsVisible = false;
                Assert.AreEqual((IntPtr)1, AdjustRect(tabs));
            }
        }

        /// <summary>
        /// Sends TCM_ADJUSTRECT, which Windows sends to size the tab buttons, and gives back the answer.
        /// </summary>
        private static IntPtr AdjustRect(Control control)
        {
            // Message is a struct, so it is boxed in an array. Invoke copies the ref argument of
            // WndProc back into this array, and the final line reads Result from that copy.
            object[] message = { Message.Create(control.Handle, 0x1328, IntPtr.Zero, IntPtr.Zero) };
            // WndProc is protected and can only be reached through reflection. Virtual dispatch
            // still runs the BTabControl override.
            control.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, message);
            return ((Message)message[0]).Result;
        }

        [Test]
        public void BStringBuilder_AppendsAFormattedLine()
        {
            StringBuilder text = new StringBuilder("x");
            BStringBuilder.AppendLineFormat(text, "{0}={1}", "a", 1);
            Assert.AreEqual("xa=1" + Environment.NewLine, text.ToString());
        }

        [Test]
        public void BListView_LinesGoInAndOutAndToStringPrefersTheTag()
        {
            BListView list = new BListView();
            // Each line is split on '|' into the item text and its subitems.
            list.Lines = new[] { "Eins|1", "Zwei|2" };
            Assert.AreEqual("2", list.Items[1].SubItems[1].Text);
            // The getter joins each item and its subitems back with '|'.
            CollectionAssert.AreEqual(new[] { "Eins|1", "Zwei|2" }, list.Lines);
            // ToString joins the items with a tab.
            Assert.AreEqual("Eins|1\tZwei|2", list.ToString());
            // Once an item has a Tag, ToString uses the Tag in place of that item's line.
            list.Items[0].Tag = "eins";
            Assert.AreEqual("eins\tZwei|2", list.ToString());
        }

        [Test]
        public void BListView_SizesTheLastColumnToTheClientWidth()
        {
            using (BListView list = new BListView())
            {
                list.Size = new Size(300, 100);
                list.Columns.Add("Name", 100);
                list.Columns.Add("Wert", 50);
                list.AutoSizeLastColumn = true;
                // The last column takes the client width left after the earlier columns, here the
                // client width minus 100.
                Assert.AreEqual(list.ClientSize.Width - 100, list.Columns[1].Width);
                // A handler can set its own width, which wins on the next resize over the computed
                // width.
                list.ResizeLastColumn += (sender, e) => e.NewWidth = 42;
                list.Size = new Size(250, 100);
                Assert.AreEqual(42, list.Columns[1].Width);
            }
        }

        [Test]
        public void BLangItem_CutsTheIdToItsLanguage()
        {
            // The id "de-DE" is cut to its language part "de", which is shown as "Deutsch".
            BLangComboBox.BLangItem item = new BLangComboBox.BLangItem("de-DE");
            Assert.AreEqual("de", item.LangID);
            Assert.AreEqual("Deutsch", item.ToString());
        }

        [Test]
        public void BComboBox_AnOutOfRangeIndexSelectsNothing()
        {
            using (BComboBox box = new BComboBox())
            {
                box.Items.AddRange(new object[] { "Rot", "Blau" });
                box.SelectedIndex = 1;
                // A plain ComboBox throws on an index past its items. This one clears the
                // selection to -1 instead.
                box.SelectedIndex = 5;
                Assert.AreEqual(-1, box.SelectedIndex);
            }
        }

        [Test]
        public void BImageComboBox_SelectedKeyIsTheTextBeforeTheFirstTab()
        {
            using (BImageComboBox box = new BImageComboBox())
            {
                // The item is built from an image index and an array of texts. SelectedKey is the
                // first of those texts.
                box.Items.Add(new BComboBoxItem(0, new[] { "Info", "eine Information" }));
                box.SelectedIndex = 0;
                Assert.AreEqual("Info", box.SelectedKey);
            }
        }

        [Test]
        public void BTrackBar_TransparentTakesTheParentsBackColor()
        {
            using (Panel parent = new Panel())
            {
                parent.BackColor = Color.Red;
                // The bar needs no using block, because disposing the panel also disposes the
                // controls it holds.
                BTrackBar bar = new BTrackBar();
                parent.Controls.Add(bar);
                bar.BackColor = Color.Blue;
                Assert.AreEqual(Color.Blue, BaseBackColor(bar));
                bar.BackColor = Color.Transparent;
                // Transparent makes the base colour follow the parent, which is red here.
                Assert.AreEqual(Color.Red, BaseBackColor(bar));
            }
        }

        /// <summary>
        /// Control.BackColor as the base class holds it, past BTrackBar's override.
        /// </summary>
        private static Color BaseBackColor(Control control)
        {
            DynamicMethod method = new DynamicMethod("BaseBackColor", typeof(Color), new[] { typeof(Control) }, typeof(ToolboxTests), true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            // Call, not Callvirt, invokes Control's getter without virtual dispatch. The value
            // therefore bypasses the BTrackBar override, which reflection's Invoke would not. The
            // true argument to DynamicMethod skips visibility checks.
            il.Emit(OpCodes.Call, typeof(Control).GetProperty("BackColor").GetGetMethod());
            il.Emit(OpCodes.Ret);
            return (Color)method.Invoke(null, new object[] { control });
        }

        private static Bitmap Paint(Control control)
        {
            // A new Bitmap starts with every pixel fully transparent, so only pixels that OnPaint
            // draws become opaque. The caller owns the returned bitmap.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                control.GetType().GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control, new object[] { new PaintEventArgs(graphics, new Rectangle(Point.Empty, control.Size)) });
            }
            return bitmap;
        }

        [Test]
        public void BGradientPanel_PaintsFromStartToEndColor()
        {
            using (BGradientPanel panel = new BGradientPanel())
            {
                panel.Size = new Size(100, 20);
                panel.StartColor = Color.Red;
                panel.EndColor = Color.Blue;
                Bitmap bitmap = Paint(panel);
                // The pixel at x=1 lies near the start and must be mostly red. The pixel at x=98
                // lies near the end and must be mostly blue.
                Assert.Greater(bitmap.GetPixel(1, 10).R, 240);
                Assert.Greater(bitmap.GetPixel(98, 10).B, 240);
            }
        }

        [Test]
        public void BGradientLabel_PaintsItsTextFromStartToEndColor()
        {
            using (BGradientLabel label = new BGradientLabel())
            {
                label.Size = new Size(300, 40);
                label.Font = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
                label.Text = "MMMMMMMMMM";
                label.StartColor = Color.Red;
                label.EndColor = Color.Blue;
                Bitmap bitmap = Paint(label);
                Color first = Color.Empty, last = Color.Empty;
                // The scan runs column by column from left to right. The first opaque pixel is
                // therefore the leftmost drawn text and the last is the rightmost.
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).A == 255)
                        {
                            if (first.IsEmpty) first = bitmap.GetPixel(x, y);
                            last = bitmap.GetPixel(x, y);
                        }
                // Red must dominate at the left edge of the text and blue at the right edge.
                Assert.Greater(first.R, first.B);
                Assert.Greater(last.B, last.R);
            }
        }
    }
}

/*
 * Builds a horizontal strip of preview tiles in panel4, one for each XML-serialized color-and-font
 * scheme held in the settings string collection, and wires the tiles to apply, overwrite or delete
 * their scheme. Each entry is a SchemeProperties value whose fields are invariant-culture strings
 * from type converters, and DeserializeProperties turns them back into typed values in a
 * SchemeObject. Handlers find their scheme through the integer index stored in each label's Tag.
 * For that reason, every change to the collection is followed by a full PopulateSchemes rebuild,
 * which keeps Tags equal to positions. Applying a scheme copies its values into settings, rebuilds
 * the heading font, saves, and refreshes the text and preview between refForm1.StopLayout and
 * RestartLayout.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sheet
{
    public partial class Form2 : Form
    {
        //************ P r e s e t   S c h e m e s   ******************

        //---------------------------------------------
        public void PopulateSchemes()
        {
            // The old tiles are disposed, not only removed, so their handles are freed.
            foreach (Control tile in new System.Collections.ArrayList(panel4.Controls))
                if (tile != label32)
                    tile.Dispose();
            // label32 is spared from disposal because it is reused as the empty-collection
            // message, but Clear detaches it too, so it only reappears when re-added in the empty
            // case below.
            panel4.Controls.Clear();
            label32.Visible = false;
            // With no schemes, only the message label is shown, and the method returns before
            // layout is suspended or scrolling is touched.
            if (Properties.Settings.Default._colorsAndFontsCollection.Count == 0)
            {
                label32.Visible = true;
                panel4.Controls.Add(label32);
                label32.BringToFront();
                return;
            }

            // x is the left edge of the next tile and schemeIndex the index of the scheme in the
            // settings collection, so tiles run left to right in collection order.
            int x = 5, gap = 10, schemeIndex = 0;
            // Suspending layout while six labels per scheme are added avoids a layout pass per
            // Add; the early return above happens before this, so the ResumeLayout after the loop
            // always pairs with it.
            panel4.SuspendLayout();

            Label lab, pan, tit, num, delete, update;

            // Each scheme becomes one tile built from six labels that share the same left edge x;
            // the Tag on the clickable ones holds schemeIndex so a handler can find its entry
            // again.
            foreach (string ser in Properties.Settings.Default._colorsAndFontsCollection)
            {
                lab = new Label();
                pan = new Label();
                tit = new Label();
                num = new Label();
                delete = new Label();
                update = new Label();
                //deserialize each of the properties
                SchemeObject so = DeserializeProperties(ser);
                //---------
                //Label 
                lab.Width = 170;
                lab.Height = 100;
                lab.Padding = new Padding(17, 30, 17, 10);
                lab.Left = x;
                lab.Top = 10;
                lab.BackColor = so.backColor;
                lab.Cursor = Cursors.Hand;
                lab.Text = "Abc";
                lab.Font = so.textFont;
                lab.ForeColor = so.textColor;
                lab.Tag = schemeIndex; // position in serialized settings string collection
                //--------
                // Heading
                tit.Width = 170;
                tit.Height = 27;
                tit.Padding = new Padding(0, 0, 0, 0);
                tit.Left = x;
                tit.Top = 10;
                tit.BackColor = so.backColor;
                tit.Cursor = Cursors.Hand;
                tit.Text = "# Abc";
                tit.Font = so.textFont;
                tit.TextAlign = ContentAlignment.MiddleLeft;
                tit.ForeColor = so.textColor;
                tit.Tag = schemeIndex;
                //--------
                //Textarea
                pan.Width = 170;
                pan.Height = 102;
                pan.Padding = new Padding(0);
                // pan is offset 3 pixels right and down from lab and is 2 pixels taller, with a
                // shadow color, no Tag and no events, so it only shows as an edge behind the tile.
                pan.Left = x + 3;
                pan.Top = 13;
                pan.BackColor = SystemColors.ButtonShadow;
                pan.Text = "";
                pan.Font = so.textFont;

                //---------
                //Info bar
                Color dim2 = HSBColor.GetDimmedColor2(so.backColor, so.textColor, so.elementsDim, so.inverseColors2);
                Color back = !so.inverseColors1 ? so.backColor : dim2;
                Color text = !so.inverseColors1 ? dim2 : so.backColor;

                num.BackColor = back;
                num.ForeColor = text;
                num.Width = 170;
                num.Height = 27;
                num.Padding = new Padding(0, 0, 0, 0);
                num.TextAlign = ContentAlignment.MiddleCenter;
                num.Left = x;
                num.Cursor = Cursors.Hand;
                // The bar spans Top 85 to 112, overlapping the bottom of lab (10 to 110), and the
                // two 17-pixel buttons at Top 90 sit inside it.
                num.Top = 85;
                num.Text = "000";
                num.Font = NumericProgresBar.ChangeFontSize(so.infoBarFont, 8);
                num.Tag = schemeIndex;

                //-----------
                //Delete button
                delete.Width = 17;
                delete.Height = 17;
                delete.Top = 90;
                delete.TextAlign = ContentAlignment.MiddleCenter;
                // Delete starts 5 pixels into the tile and update at 27, leaving a 5-pixel gap
                // after delete's 17-pixel width.
                delete.Left = x + 5;
                delete.Cursor = Cursors.Hand;
                delete.Padding = new Padding(1, 0, 0, 0);
                delete.Text = "x";
                delete.Tag = schemeIndex;
                delete.BackColor = SystemColors.ButtonFace;

                //-----------
                //Update button
                update.Width = 17;
                update.Height = 17;
                update.Top = 90;
                update.TextAlign = ContentAlignment.MiddleCenter;
                update.Left = x + 27;
                update.Cursor = Cursors.Hand;
                update.Padding = new Padding(0, 0, 0, 0);
                update.Text = "=";
                update.Tag = schemeIndex;
                update.BackColor = SystemColors.ButtonFace;

                //--------
                panel4.Controls.Add(delete);
                panel4.Controls.Add(update);
                panel4.Controls.Add(num);
                panel4.Controls.Add(tit);
                panel4.Controls.Add(lab);
                panel4.Controls.Add(pan);
                // Each tile advances x by 170 + 10 = 180, so tiles start at 5, 185, 365 and so on.
                x += lab.Width + gap;

                //Events
                lab.MouseEnter += OnMouseEnterColorLabel;
                lab.MouseClick += OnMouseClickColorLabel;
                lab.MouseLeave += OnMouseLeaveColorLabel;
                num.MouseClick += OnMouseClickColorLabel;
                tit.MouseClick += OnMouseClickColorLabel;
                update.MouseClick += OnUpdateButtonClick;
                delete.MouseClick += OnDeleteButtonClick;
                schemeIndex++;
            }
            panel4.ResumeLayout();
            // schemeIndex now equals the tile count; from four tiles on, scrolling is enabled and
            // the saved offset is restored, otherwise scrolling is turned off.
            if (schemeIndex > 3)
            {
                panel4.AutoScroll = true;
                // Setting AutoScrollPosition takes a positive offset while reading it returns a
                // negative one, which is why the handlers store its negated X.
                panel4.AutoScrollPosition = new Point(panelScrollPosition, 0);
                return;
            }
            panel4.AutoScroll = false;
        }

        public void OnUpdateButtonClick(object sender, EventArgs e)
        {
            // The scroll offset is captured before the rebuild disposes the tiles, then the entry
            // at this tile's index is overwritten with the current settings.
            panelScrollPosition = -panel4.AutoScrollPosition.X;
            Label lab = (Label)sender;
            SerializeProperties((int)lab.Tag);
            PopulateSchemes();
        }

        public void OnDeleteButtonClick(object sender, EventArgs e)
        {
            panelScrollPosition = -panel4.AutoScrollPosition.X;
            Label lab = (Label)sender;
            // RemoveAt shifts every later entry down by one, so the remaining Tags are stale until
            // PopulateSchemes rebuilds the tiles with fresh indexes.
            Properties.Settings.Default._colorsAndFontsCollection.RemoveAt(Convert.ToInt32(lab.Tag));
            PopulateSchemes();
        }

        public void OnMouseEnterColorLabel(object sender, EventArgs e)
        {
            // While the pointer is over a tile, panel4 holds focus; leaving hands focus back to
            // tabControl1.
            panel4.Focus();
        }

        public void OnMouseLeaveColorLabel(object sender, EventArgs e)
        {
            tabControl1.Focus();
        }

        public void OnMouseClickColorLabel(object sender, EventArgs e)
        {
            // Layout on refForm1 is stopped before any setting changes and restarted only after
            // the text and preview have been refreshed at the end.
            refForm1.StopLayout();

            Label lab = (Label)sender;
            SchemeObject so = DeserializeProperties(Properties.Settings.Default._colorsAndFontsCollection[Convert.ToInt32(lab.Tag)]);
            //assign each of the properties of the scheme object to settings variables
            Properties.Settings.Default._backColor = so.backColor;
            // The scheme's background color is written to both the back color and the paper color
            // settings.
            Properties.Settings.Default._paperColor = so.backColor;
            Properties.Settings.Default._textColor = so.textColor;
            Properties.Settings.Default._textFont = so.textFont;
            Properties.Settings.Default._infoBarInverseColors = so.inverseColors1;
            Properties.Settings.Default._infoBarInverseForBack = so.inverseColors2;
            Properties.Settings.Default._elementsDim = so.elementsDim;
            // The scheme keeps opacity as the setting divided by 100, so this multiplies it back,
            // e.g. 0.5 in the scheme becomes 50.
            Properties.Settings.Default._opacity = so.opacity * 100;
            Properties.Settings.Default._pbarNumericFont = so.infoBarFont;
            Properties.Settings.Default._infoBarDecrFont = so.smallerInWindow;
            Properties.Settings.Default._syntaxColoringHeadBold = so.headingBold;
            Properties.Settings.Default._syntaxColoringHeadItalic = so.headingItalic;
            Properties.Settings.Default._syntaxColoringHeadUnderline = so.headingUnderline;
            Properties.Settings.Default._syntaxColoringHeadCenter = so.headingCenter;
            Properties.Settings.Default._syntaxColoringHeadRelSize = so.headingPlusSize;
            //update the heading font so we won't have to do it during updating the single paragraphs:
            Font hfont = new Font(Properties.Settings.Default._textFont.FontFamily,
                    Properties.Settings.Default._textFont.Size +
                        Convert.ToInt32(Properties.Settings.Default._syntaxColoringHeadRelSize),
                    Properties.Settings.Default._textFont.Style);
            if (Properties.Settings.Default._syntaxColoringHeadUnderline)
            {
                hfont = new Font(hfont.FontFamily, hfont.Size,
                         (hfont.Style | FontStyle.Underline));
            }
            if (Properties.Settings.Default._syntaxColoringHeadBold)
            {
                hfont = new Font(hfont.FontFamily, hfont.Size,
                         (hfont.Style | FontStyle.Bold));
            }
            if (Properties.Settings.Default._syntaxColoringHeadItalic)
            {
                hfont = new Font(hfont.FontFamily, hfont.Size,
                         (hfont.Style | FontStyle.Italic));
            }
            Properties.Settings.Default._syntaxColoringHeadFont = hfont;

            //call functions to update the ui accordingly
            SaveSettings();
            refRichTextBoxExt1.UpdateWholeText(0, 0);
            //update the preview
            UpdatePreviewBox();
            SetOpacitySlider();
            refForm1.RestartLayout();
        }

        public void SaveNewScheme()
        {
            // Index -1 makes SerializeProperties insert the current settings as the first entry,
            // and the scroll offset is reset to 0 so the new leftmost tile is in view.
            SerializeProperties(-1); 
            panelScrollPosition = 0;
            PopulateSchemes();
        }


        public string SerializeProperties(int index)
        {
            // Every field of the local SchemeProperties value is assigned below before it is
            // serialized, each as an invariant-culture string from GetStringFromObject.
            SchemeProperties sp;
            //set the properties of the struct to the values we want to save
            sp.backColor = GetStringFromObject(Properties.Settings.Default._backColor);
            sp.textColor = GetStringFromObject(Properties.Settings.Default._textColor);
            sp.textFont = GetStringFromObject(Properties.Settings.Default._textFont);
            sp.inverseColors1 = GetStringFromObject(Properties.Settings.Default._infoBarInverseColors);
            sp.inverseColors2 = GetStringFromObject(Properties.Settings.Default._infoBarInverseForBack);
            sp.elementsDim = GetStringFromObject(Properties.Settings.Default._elementsDim);
            sp.opacity = GetStringFromObject(Properties.Settings.Default._opacity / 100);
            sp.infoBarFont = GetStringFromObject(Properties.Settings.Default._pbarNumericFont);
            sp.smallerInWindow = GetStringFromObject(Properties.Settings.Default._infoBarDecrFont);
            sp.headingBold = GetStringFromObject(Properties.Settings.Default._syntaxColoringHeadBold);
            sp.headingItalic = GetStringFromObject(Properties.Settings.Default._syntaxColoringHeadItalic);
            sp.headingUnderline = GetStringFromObject(Properties.Settings.Default._syntaxColoringHeadUnderline);
            sp.headingCenter = GetStringFromObject(Properties.Settings.Default._syntaxColoringHeadCenter);
            sp.headingPlusSize = GetStringFromObject(Properties.Settings.Default._syntaxColoringHeadRelSize);

            StringWriter sw = new StringWriter();
            // XmlSerializer writes the SchemeProperties fields as XML, and that XML text is what
            // the settings collection stores and what DeserializeProperties reads back.
            XmlSerializer serializer = new XmlSerializer(typeof(SchemeProperties));
            serializer.Serialize(sw, sp);
            //insert at the top or rewrite at the given index in the string collection in settings
            if (index == -1)
            {
                Properties.Settings.Default._colorsAndFontsCollection.Insert(0, sw.ToString());
            }
            else
            {
                Properties.Settings.Default._colorsAndFontsCollection[index] = sw.ToString();
            }
            return sw.ToString();
        }

        public SchemeObject DeserializeProperties(string itemProperties)
        {
            SchemeProperties sp;
            // deserialize a single scheme entry, assigning all the properties
            XmlSerializer serializer = new XmlSerializer(typeof(SchemeProperties));
            // The stored XML string is read back through an XmlReader over a StringReader.
            XmlReader xmlReader = XmlReader.Create(new StringReader(itemProperties));
            sp = (SchemeProperties)serializer.Deserialize(xmlReader);
            SchemeObject so = new SchemeObject();

            //Add stuff relative to app version 7.0
            if (sp.headingBold == null)
            {
                sp.headingBold = "FALSE";
            }
            if (sp.headingItalic == null)
            {
                sp.headingItalic = "FALSE";
            }
            if (sp.headingUnderline == null)
            {
                sp.headingUnderline = "TRUE";
            }
            if (sp.headingCenter == null)
            {
                sp.headingCenter = "TRUE";
            }
            if (sp.headingPlusSize == null)
            {
                sp.headingPlusSize = "0";
            }
            // Define type converters for main settings data types
            TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));
            TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(Font));
            TypeConverter intConverter = TypeDescriptor.GetConverter(typeof(Int32));
            TypeConverter doubleConverter = TypeDescriptor.GetConverter(typeof(Double));
            TypeConverter boolConverter = TypeDescriptor.GetConverter(typeof(Boolean));

            //convert the string type to the appropriate setting type
            so.backColor = (Color)colorConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.backColor);
            so.textColor = (Color)colorConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.textColor);
            so.textFont = (Font)fontConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.textFont);
            so.inverseColors1 = (bool)boolConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.inverseColors1);
            so.inverseColors2 = (bool)boolConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.inverseColors2);
            so.elementsDim = (Int32)intConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.elementsDim);
            so.opacity = (Double)doubleConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.opacity);
            so.infoBarFont = (Font)fontConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.infoBarFont);
            so.smallerInWindow = (Int32)intConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.smallerInWindow);
            so.headingBold = (bool)boolConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.headingBold);
            so.headingItalic = (bool)boolConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.headingItalic);
            so.headingUnderline = (bool)boolConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.headingUnderline);
            so.headingCenter = (bool)boolConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.headingCenter);
            so.headingPlusSize = (Int32)intConverter.ConvertFromString(null, CultureInfo.InvariantCulture, sp.headingPlusSize);
            return so;
        }

        public string GetStringFromObject(object obj)
        {
            // The converter is chosen from the runtime type of obj, so colors, fonts, booleans and
            // numbers each get their own string form in the invariant culture.
            TypeConverter objectTypeConverter = TypeDescriptor.GetConverter(obj);
            return objectTypeConverter.ConvertToString(null, CultureInfo.InvariantCulture, obj);
        }
    }
}

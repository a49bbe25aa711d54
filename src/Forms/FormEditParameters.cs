/*
 * Builds a settings dialog at run time in three steps that must be called in order:
 * CreateParameterTextBoxes, which also stores FormMain, then CreateTextFields, then
 * SetOpacityField, which adds Save and sizes the window. Each step stacks its controls downward
 * through AddControl, which advances the shared _top. Save writes the drive list, the file types,
 * the opacity, the depth-colour switch and the colour choices as separate parameters through
 * FormMain, has FormMain apply them, and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Edits the drives searched for movie files, the movie file types, and the backdrop's opacity
    /// and text colours, and saves them through FormMain.
    /// </summary>
    public class FormEditParameters : Form
    {
        private FormMain _form;
        private string _key;
        /// <summary>
        /// Y position of the next control; each control added moves it down.
        /// </summary>
        private int _top = 10;
        private TextBox[] TextBoxDrives;
        private CheckBox CheckBoxAutoSelect;
        private TextBox TextBoxFileExts;
        private CheckBox CheckBoxDVDOnly;
        private CheckBox CheckBoxVideoOnly;
        private TextBox TextBoxOpacity;
        private CheckBox CheckBoxUseDepthColors;
        // [0] the number of text colours, [1..5] the colour for each depth
        private ComboBox[] ComboBoxColors = new ComboBox[6];
        private Button ButtonSave;

        /// <summary>
        /// checkBoxTexts needs lines + 1 entries, a caption for each drive box and a last one for
        /// the auto-select box; values needs at least lines entries.
        /// </summary>
        public void CreateParameterTextBoxes(string key, string[] values, int lines, string[] checkBoxTexts, string caption, int height, bool multiLine, string message, int textHeight, FormMain form)
        {
            _key = key;
            _form = form;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;

            AddControl(new Label { Text = message }, 30);
            TextBoxDrives = new TextBox[lines];
            for (int i = 0; i < lines; i++)
            {
                AddControl(new Label { Text = checkBoxTexts[i] }, 18);
                TextBoxDrives[i] = (TextBox)AddControl(new TextBox { Multiline = multiLine, Text = values[i] }, textHeight);
            }
            CheckBoxAutoSelect = (CheckBox)AddControl(new CheckBox { Text = checkBoxTexts[lines], Checked = _form._autoSelectDrives }, 24);
        }

        public void CreateTextFields(ArrayList fileExtensions)
        {
            // With saved file types, the first two entries are the DVD-only and video-only flags.
            List<string> exts = new List<string>();
            // For example saved entries "True", "False", ".mp4", ".mkv" fill the box with ".mp4
            // .mkv".
            for (int i = _form.GetParameterFileExt() != null ? 2 : 0; i < fileExtensions.Count; i++)
                exts.Add((string)fileExtensions[i]);

            AddControl(new Label { Text = "Movie File Types, Seperated By A Space, e.g. .mp4 .mkv .avi" }, 18);
            TextBoxFileExts = (TextBox)AddControl(new TextBox { Text = string.Join(" ", exts) }, 24);
            CheckBoxDVDOnly = (CheckBox)AddControl(new CheckBox { Text = "Show DVD Folders Only", Checked = _form._showDVDOnly }, 24);
            CheckBoxVideoOnly = (CheckBox)AddControl(new CheckBox { Text = "Show Video Files Only", Checked = _form._showVideoOnly }, 24);
        }

        public void SetOpacityField(float opacity, bool useDepthColors, Color[] depthColors)
        {
            AddControl(new Label { Text = "Backdrop Opacity (0 To 1)" }, 18);
            TextBoxOpacity = (TextBox)AddControl(new TextBox { Text = opacity.ToString() }, 24);
            CheckBoxUseDepthColors = (CheckBox)AddControl(new CheckBox { Text = "Colour The Text By The Backdrop's Colour Depth", Checked = useDepthColors }, 24);
            AddControl(new Label { Text = "Number Of Text Colours, Then A Colour For Each Depth From Light To Dark" }, 18);

            int[] colorsToUse = _form.GetTextColorsToUse();
            // The six boxes share one row, 86 pixels apart, so the last one ends at 520, the right
            // edge of the stacked controls.
            for (int i = 0; i < ComboBoxColors.Length; i++)
            {
                ComboBoxColors[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(10 + i * 86, _top, 80, 24) };
                if (i == 0)
                    ComboBoxColors[i].Items.AddRange(new object[] { 1, 2, 3, 4, 5 });
                else
                    foreach (Color c in depthColors)
                        ComboBoxColors[i].Items.Add(c.Name);

                // The count box lists 1 to 5, so a saved count of 3 selects index 2; the depth
                // boxes store their colour's index in depthColors directly. A missing value
                // becomes 0 and the clamp keeps any value within the list, so a missing count
                // shows 1.
                int index = i < colorsToUse.Length ? colorsToUse[i] : 0;
                if (i == 0)
                    index--;
                ComboBoxColors[i].SelectedIndex = Math.Max(0, Math.Min(index, ComboBoxColors[i].Items.Count - 1));
                Controls.Add(ComboBoxColors[i]);
            }
            // The row is added to the layout by hand, since the combo boxes were not placed
            // through AddControl.
            _top += 34;

            ButtonSave = new Button { Text = "Save", Bounds = new Rectangle(450, _top, 80, 26) };
            ButtonSave.Click += new EventHandler(ButtonSave_Click);
            Controls.Add(ButtonSave);
            ClientSize = new Size(540, _top + 36);
        }

        /// <summary>
        /// Places a control full width at _top and moves _top down by its height plus 4, so the
        /// first label, at 10 and 30 high, puts the next control at 44.
        /// </summary>
        private Control AddControl(Control c, int height)
        {
            c.Bounds = new Rectangle(10, _top, 520, height);
            Controls.Add(c);
            _top += height + 4;
            return c;
        }

        private void SaveParameter(Parameters p)
        {
            _form.SetAndSaveAllParameters(true, p);
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            List<string> drives = new List<string>();
            foreach (TextBox t in TextBoxDrives)
                drives.Add(t.Text.Replace(Environment.NewLine, " ").Trim());
            drives.Add(CheckBoxAutoSelect.Checked.ToString());
            SaveParameter(new Parameters(_key, drives.ToArray()));
            _form.SetDVDFolders();

            List<string> exts = new List<string> { CheckBoxDVDOnly.Checked.ToString(), CheckBoxVideoOnly.Checked.ToString() };
            // Spaces and commas both separate types and empty pieces are dropped, so ".mp4, .mkv"
            // saves as ".mp4" and ".mkv" after the two flags.
            exts.AddRange(TextBoxFileExts.Text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries));
            Parameters oldExts = _form.GetParameterFileExt();
            // The integer kept with the old file-type parameter is carried over, or 0 when none
            // was saved.
            SaveParameter(new Parameters(FormMain._PARAMETER_FILE_EXTS, exts.ToArray()) { OneIntParam = oldExts == null ? 0 : oldExts.OneIntParam });

            // An opacity that is not a number keeps the one in use.
            float opacity;
            // TryParse and the ToString that filled the box both use the current culture, so the
            // decimal separator is the one the user sees.
            if (float.TryParse(TextBoxOpacity.Text, out opacity))
                SaveParameter(new Parameters { Key = FormMain._PARAMETER_IMAGE_OPACITY, OneFloatParam = opacity });
            SaveParameter(new Parameters { Key = FormMain._PARAMETER_IMAGE_USE_DEPTH_COLOR, IsChecked = CheckBoxUseDepthColors.Checked });

            int[] colors = new int[ComboBoxColors.Length];
            // Index 0 of the count box means one colour, so 1 is added back.
            colors[0] = ComboBoxColors[0].SelectedIndex + 1;
            for (int i = 1; i < colors.Length; i++)
                colors[i] = ComboBoxColors[i].SelectedIndex;
            SaveParameter(new Parameters { Key = FormMain._PARAMETER_DEPTH_COLORS_TO_USE, IntParams = colors });

            _form.SetOpacityLevel();
            _form.SetUseColorDepthColors();
            _form.SetTextColorsToUse();
            _form.AddFileExtensions(true);
            _form.SetLabelText(false, false);
            Close();
        }
    }
}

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
        private int _top = 10;
        private TextBox[] _txtDrives;
        private CheckBox _chkAutoSelect;
        private TextBox _txtFileExts;
        private CheckBox _chkDVDOnly;
        private CheckBox _chkVideoOnly;
        private TextBox _txtOpacity;
        private CheckBox _chkUseDepthColors;
        // [0] the number of text colours, [1..5] the colour for each depth
        private ComboBox[] _cboColors = new ComboBox[6];
        private Button _btnSave;

        public void CreateParameterTextBoxes(string key, string[] values, int lines, string[] checkBoxTexts, string caption, int height, bool multiLine, string message, int textHeight, FormMain form)
        {
            _key = key;
            _form = form;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;

            AddControl(new Label { Text = message }, 30);
            _txtDrives = new TextBox[lines];
            for (int i = 0; i < lines; i++)
            {
                AddControl(new Label { Text = checkBoxTexts[i] }, 18);
                _txtDrives[i] = (TextBox)AddControl(new TextBox { Multiline = multiLine, Text = values[i] }, textHeight);
            }
            _chkAutoSelect = (CheckBox)AddControl(new CheckBox { Text = checkBoxTexts[lines], Checked = _form._autoSelectDrives }, 24);
        }

        public void CreateTextFields(ArrayList fileExtensions)
        {
            // With saved file types, the first two entries are the DVD-only and video-only flags.
            List<string> exts = new List<string>();
            for (int i = _form.GetParameterFileExt() != null ? 2 : 0; i < fileExtensions.Count; i++)
                exts.Add((string)fileExtensions[i]);

            AddControl(new Label { Text = "Movie File Types, Seperated By A Space, e.g. .mp4 .mkv .avi" }, 18);
            _txtFileExts = (TextBox)AddControl(new TextBox { Text = string.Join(" ", exts) }, 24);
            _chkDVDOnly = (CheckBox)AddControl(new CheckBox { Text = "Show DVD Folders Only", Checked = _form._showDVDOnly }, 24);
            _chkVideoOnly = (CheckBox)AddControl(new CheckBox { Text = "Show Video Files Only", Checked = _form._showVideoOnly }, 24);
        }

        public void SetOpacityField(float opacity, bool useDepthColors, Color[] depthColors)
        {
            AddControl(new Label { Text = "Backdrop Opacity (0 To 1)" }, 18);
            _txtOpacity = (TextBox)AddControl(new TextBox { Text = opacity.ToString() }, 24);
            _chkUseDepthColors = (CheckBox)AddControl(new CheckBox { Text = "Colour The Text By The Backdrop's Colour Depth", Checked = useDepthColors }, 24);
            AddControl(new Label { Text = "Number Of Text Colours, Then A Colour For Each Depth From Light To Dark" }, 18);

            int[] colorsToUse = _form.GetTextColorsToUse();
            for (int i = 0; i < _cboColors.Length; i++)
            {
                _cboColors[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(10 + i * 86, _top, 80, 24) };
                if (i == 0)
                    _cboColors[i].Items.AddRange(new object[] { 1, 2, 3, 4, 5 });
                else
                    foreach (Color c in depthColors)
                        _cboColors[i].Items.Add(c.Name);

                int index = i < colorsToUse.Length ? colorsToUse[i] : 0;
                if (i == 0)
                    index--;
                _cboColors[i].SelectedIndex = Math.Max(0, Math.Min(index, _cboColors[i].Items.Count - 1));
                Controls.Add(_cboColors[i]);
            }
            _top += 34;

            _btnSave = new Button { Text = "Save", Bounds = new Rectangle(450, _top, 80, 26) };
            _btnSave.Click += new EventHandler(BtnSave_Click);
            Controls.Add(_btnSave);
            ClientSize = new Size(540, _top + 36);
        }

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

        private void BtnSave_Click(object sender, EventArgs e)
        {
            List<string> drives = new List<string>();
            foreach (TextBox t in _txtDrives)
                drives.Add(t.Text.Replace(Environment.NewLine, " ").Trim());
            drives.Add(_chkAutoSelect.Checked.ToString());
            SaveParameter(new Parameters(_key, drives.ToArray()));
            _form.SetDVDFolders();

            List<string> exts = new List<string> { _chkDVDOnly.Checked.ToString(), _chkVideoOnly.Checked.ToString() };
            exts.AddRange(_txtFileExts.Text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries));
            Parameters oldExts = _form.GetParameterFileExt();
            SaveParameter(new Parameters(FormMain._PARAMETER_FILE_EXTS, exts.ToArray()) { OneIntParam = oldExts == null ? 0 : oldExts.OneIntParam });

            // An opacity that is not a number keeps the one in use.
            float opacity;
            if (float.TryParse(_txtOpacity.Text, out opacity))
                SaveParameter(new Parameters { Key = FormMain._PARAMETER_IMAGE_OPACITY, OneFloatParam = opacity });
            SaveParameter(new Parameters { Key = FormMain._PARAMETER_IMAGE_USE_DEPTH_COLOR, IsChecked = _chkUseDepthColors.Checked });

            int[] colors = new int[_cboColors.Length];
            colors[0] = _cboColors[0].SelectedIndex + 1;
            for (int i = 1; i < colors.Length; i++)
                colors[i] = _cboColors[i].SelectedIndex;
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

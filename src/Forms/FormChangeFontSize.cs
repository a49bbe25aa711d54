/*
 * Small tool window that changes the size or weight of either the movie text or the music list, as
 * chosen by the isMovie flag given to SetFormVariables. Each size button asks FormMain to grow or
 * shrink that font, passing the Bold box's state as a string, and shows the size FormMain returns;
 * the Bold box alone changes the weight. SetFormVariables must run before any click, since every
 * handler uses the FormMain it stores.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Makes the movie text or the music lists larger, smaller or bold through FormMain, which
    /// saves the sizes as LabelFontSize.
    /// </summary>
    public class FormChangeFontSize : Form
    {
        private FormMain _form;
        private bool _isMovie;
        private Label LabelSize;
        private CheckBox CheckBoxBold;

        public FormChangeFontSize()
        {
            Text = "Text Size";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(230, 76);

            LabelSize = new Label { Bounds = new Rectangle(10, 10, 210, 20) };
            Button btnLarger = new Button { Text = "Larger", Bounds = new Rectangle(10, 40, 64, 26) };
            btnLarger.Click += new EventHandler(ButtonLarger_Click);
            Button btnSmaller = new Button { Text = "Smaller", Bounds = new Rectangle(80, 40, 64, 26) };
            btnSmaller.Click += new EventHandler(ButtonSmaller_Click);
            CheckBoxBold = new CheckBox { Text = "Bold", Bounds = new Rectangle(154, 42, 70, 24) };
            Controls.AddRange(new Control[] { LabelSize, btnLarger, btnSmaller, CheckBoxBold });
        }

        public void SetFormVariables(bool isSmall, bool isMedium, bool isLarge, FormMain form, bool isMovie, bool isMusic, bool movieBold, bool musicBold)
        {
            _form = form;
            _isMovie = isMovie;
            // The box takes its starting state before its handler is attached, so showing the
            // saved weight is not treated as a change and sent to FormMain.
            CheckBoxBold.Checked = isMovie ? movieBold : musicBold;
            CheckBoxBold.CheckedChanged += new EventHandler(CheckBoxBold_CheckedChanged);
            // The movie size comes from FormMain's changed font size, the music size from the
            // sixth value of the label font parameter.
            ShowSize(isMovie ? form.GetChangedFontSize(0).ToString() : form.GetParameterLabelFont().Params[5]);
        }

        private void ShowSize(string size)
        {
            LabelSize.Text = (_isMovie ? "Movie Text Size: " : "Music List Size: ") + size;
            // The movie text is drawn over the backdrop, so it is drawn again at the new size.
            if (_isMovie)
                _form.SetLabelText(false, false);
        }

        private void ButtonLarger_Click(object sender, EventArgs e)
        {
            // The bold state is passed as "True" or "False", the text bool.ToString gives.
            string bold = CheckBoxBold.Checked.ToString();
            ShowSize(_isMovie ? _form.IncreaseMovieLabelFont(bold) : _form.IncreaseMusicFont(bold));
        }

        private void ButtonSmaller_Click(object sender, EventArgs e)
        {
            string bold = CheckBoxBold.Checked.ToString();
            ShowSize(_isMovie ? _form.DecreaseMovieLabelFont(bold) : _form.DecreaseMusicFont(bold));
        }

        private void CheckBoxBold_CheckedChanged(object sender, EventArgs e)
        {
            if (_isMovie)
            {
                _form.SetMovieFontBold(CheckBoxBold.Checked);
                // Changing the weight returns no size, so the movie size is read again to refresh
                // the label.
                ShowSize(_form.GetChangedFontSize(0).ToString());
            }
            else
                _form.SetMusicFontBold(CheckBoxBold.Checked);
        }
    }
}

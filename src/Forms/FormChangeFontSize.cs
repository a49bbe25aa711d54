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
        private Label _lblSize;
        private CheckBox _chkBold;

        public FormChangeFontSize()
        {
            Text = "Text Size";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(230, 76);

            _lblSize = new Label { Bounds = new Rectangle(10, 10, 210, 20) };
            Button btnLarger = new Button { Text = "Larger", Bounds = new Rectangle(10, 40, 64, 26) };
            btnLarger.Click += new EventHandler(BtnLarger_Click);
            Button btnSmaller = new Button { Text = "Smaller", Bounds = new Rectangle(80, 40, 64, 26) };
            btnSmaller.Click += new EventHandler(BtnSmaller_Click);
            _chkBold = new CheckBox { Text = "Bold", Bounds = new Rectangle(154, 42, 70, 24) };
            Controls.AddRange(new Control[] { _lblSize, btnLarger, btnSmaller, _chkBold });
        }

        public void SetFormVariables(bool isSmall, bool isMedium, bool isLarge, FormMain form, bool isMovie, bool isMusic, bool movieBold, bool musicBold)
        {
            _form = form;
            _isMovie = isMovie;
            _chkBold.Checked = isMovie ? movieBold : musicBold;
            _chkBold.CheckedChanged += new EventHandler(ChkBold_CheckedChanged);
            ShowSize(isMovie ? form.GetChangedFontSize(0).ToString() : form.GetParameterLabelFont().Params[5]);
        }

        private void ShowSize(string size)
        {
            _lblSize.Text = (_isMovie ? "Movie Text Size: " : "Music List Size: ") + size;
            // The movie text is drawn over the backdrop, so it is drawn again at the new size.
            if (_isMovie)
                _form.SetLabelText(false, false);
        }

        private void BtnLarger_Click(object sender, EventArgs e)
        {
            string bold = _chkBold.Checked.ToString();
            ShowSize(_isMovie ? _form.IncreaseMovieLabelFont(bold) : _form.IncreaseMusicFont(bold));
        }

        private void BtnSmaller_Click(object sender, EventArgs e)
        {
            string bold = _chkBold.Checked.ToString();
            ShowSize(_isMovie ? _form.DecreaseMovieLabelFont(bold) : _form.DecreaseMusicFont(bold));
        }

        private void ChkBold_CheckedChanged(object sender, EventArgs e)
        {
            if (_isMovie)
            {
                _form.SetMovieFontBold(_chkBold.Checked);
                ShowSize(_form.GetChangedFontSize(0).ToString());
            }
            else
                _form.SetMusicFontBold(_chkBold.Checked);
        }
    }
}

/*
 * Turns a block of titles typed one a line into a list and starts FormMain's batch add with it,
 * passing this form along; Cancel stops a running batch and closes the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Takes movie titles, one a line, and hands them to FormMain's batch add from TMDB; Cancel
    /// asks a running batch to stop and closes the form.
    /// </summary>
    public class FormAddMultiTitles : Form
    {
        private FormMain _formMain;
        private TextBox TextBoxTitles = new TextBox();
        private Button ButtonAdd = new Button();
        private Button ButtonCancel = new Button();

        public FormAddMultiTitles()
        {
            Text = "Add Movie Titles - One Title A Line";
            ClientSize = new Size(420, 330);
            TextBoxTitles.Multiline = true;
            TextBoxTitles.ScrollBars = ScrollBars.Vertical;
            TextBoxTitles.SetBounds(10, 10, 400, 270);
            ButtonAdd.SetBounds(230, 292, 85, 28);
            ButtonCancel.SetBounds(325, 292, 85, 28);
            ButtonAdd.Text = "Add Titles";
            ButtonCancel.Text = "Cancel";
            ButtonAdd.Click += ButtonAdd_Click;
            ButtonCancel.Click += ButtonCancel_Click;
            Controls.AddRange(new Control[] { TextBoxTitles, ButtonAdd, ButtonCancel });
        }

        public void SetFormVariables(FormMain form, List<string> movieTitles)
        {
            _formMain = form;
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // ToList is given both line-break characters, since a multiline TextBox ends each line
            // with \r\n.
            ArrayList titles = FormAddEditMovie.ToList(TextBoxTitles.Text, '\r', '\n');
            // The same list is stored in FormMain before the batch is started with it.
            _formMain.SetMoviesToAddArray(titles);
            _formMain.AddMultipleMovies(titles, 0, this, true);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // CancelMovieLoad is static, so it needs no reference to the main window and still
            // reaches a batch started from here.
            FormMain.CancelMovieLoad();
            Close();
        }
    }
}

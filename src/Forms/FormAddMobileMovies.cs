using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormAddMobileMovies : Form
    {
        public void SetFormVariables(FormMain form, List<string> libraryTitles, string[] lines, TMDB tmdb, bool isShelves)
        {
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormDMLMobileFiles : Form
    {
        public void SetMovieList(List<DML_Movie> movies)
        {
        }
    }
}

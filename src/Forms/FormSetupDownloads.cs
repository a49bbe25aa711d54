using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormSetupDownloads : Form
    {
        public void SetupForm(FormMain form, List<string> titles, List<DML_Movie> movies)
        {
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormPlaylistName : Form
    {
        public void SetForm(FormMain form, string key)
        {
        }
    }
}

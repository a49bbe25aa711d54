using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormProgress : Form
    {
        public void SetForm(FormMain form)
        {
        }

        public void SetLabelText(string text)
        {
        }
    }
}

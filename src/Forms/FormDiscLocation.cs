using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormDiscLocation : Form
    {
        public void SetFields(string location, string title, bool onLoan, string loanedTo, DateTime loanDate, int movieIndex, FormMain form)
        {
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormChangeFontSize : Form
    {
        public void SetFormVariables(bool isSmall, bool isMedium, bool isLarge, FormMain form, bool isMovie, bool isMusic, bool movieBold, bool musicBold)
        {
        }
    }
}

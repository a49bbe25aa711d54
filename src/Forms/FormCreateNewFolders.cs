using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormCreateNewFolders : Form
    {
        public void SetFormVariables(FormMain form, string[] extensions)
        {
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormAddEditMovie : Form
    {
        public void SetFormMain(string message, string title, bool moviesSelected, int currentMovieNum, string searchText, bool createDVDSub, bool createVideoSub, string[] folders, string discTypeText, bool isSearch)
        {
        }

        public void Get_MultiID_Data(FormMultiTitles frmMulti)
        {
        }
    }
}

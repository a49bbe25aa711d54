using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormMultiTitles : Form
    {
        public Label label2 = new Label();
        public Label LabelPageOf = new Label();
        public PictureBox PctLeftArrow = new PictureBox();
        public PictureBox PctRightArrow = new PictureBox();

        public void LoadMultiData(SearchResults results, TMDB tmdb, FormMain form, bool isMovie, bool pagingThread, string title)
        {
        }

        public void LoadListWithAllResults(List<SearchResults> allResults)
        {
        }

        public void SetArrowsVisible(Label pageLabel, PictureBox leftArrow, PictureBox rightArrow, bool visible, string pageText)
        {
        }
    }
}

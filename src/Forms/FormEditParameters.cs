using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    public class FormEditParameters : Form
    {
        public void CreateParameterTextBoxes(string key, string[] values, int lines, string[] checkBoxTexts, string caption, int height, bool multiLine, string message, int textHeight, FormMain form)
        {
        }

        public void CreateTextFields(ArrayList fileExtensions)
        {
        }

        public void SetOpacityField(float opacity, bool useDepthColors, Color[] depthColors)
        {
        }
    }
}

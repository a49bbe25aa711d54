/*
 * Moves each video file lying directly in the chosen folder into a new subfolder named after the
 * file, and lists each folder made. Files are matched by extension against the list given to
 * SetFormVariables, and the folder box starts with the saved folder parameter unless that reads
 * "Not Set".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Gives each loose video file of a folder a folder of its own name and moves it in, as the
    /// MyMovies convention wants (MyMovies\title\title.ext). The folder starts as the saved
    /// MyMovies root (Create_Folder_Name).
    /// </summary>
    public class FormCreateNewFolders : Form
    {
        private string[] _extensions;
        private TextBox TextBoxFolder = new TextBox { Location = new Point(12, 32), Width = 380 };
        private Button ButtonCreate = new Button { Text = "Create Folders", Location = new Point(12, 64), Width = 180 };
        private ListBox ListCreated = new ListBox { Location = new Point(12, 96), Size = new Size(380, 120) };

        public FormCreateNewFolders()
        {
            Text = "Create Movie Folders";
            ClientSize = new Size(404, 228);
            Controls.Add(new Label { Text = "Folder that holds the loose movie files", Location = new Point(12, 10), Width = 380 });
            Controls.AddRange(new Control[] { TextBoxFolder, ButtonCreate, ListCreated });
            ButtonCreate.Click += ButtonCreate_Click;
        }

        public void SetFormVariables(FormMain form, string[] extensions)
        {
            _extensions = extensions;
            Parameters _folders = form.GetParameterCreateFolders();

            // The saved path is used only when the parameter and its values exist and are not the
            // placeholder; otherwise the box stays empty.
            if (_folders != null && _folders.Params != null && _folders.Params[0] != "Not Set")
                TextBoxFolder.Text = _folders.Params[0];
        }

        private void ButtonCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // GetFiles lists only the top level, so files already inside subfolders are left
                // where they are.
                foreach (string _file in Directory.GetFiles(TextBoxFolder.Text))
                {
                    // GetExtension keeps the dot and the extension is lower-cased, so only list
                    // entries such as ".mkv" can match.
                    if (Array.IndexOf(_extensions, Path.GetExtension(_file).ToLower()) < 0)
                        continue;

                    // For example C:\Movies\Film.mkv gets the folder C:\Movies\Film and ends up as
                    // C:\Movies\Film\Film.mkv; CreateDirectory does nothing if the folder is
                    // already there.
                    string _folder = Path.Combine(TextBoxFolder.Text, Path.GetFileNameWithoutExtension(_file));
                    Directory.CreateDirectory(_folder);
                    File.Move(_file, Path.Combine(_folder, Path.GetFileName(_file)));
                    ListCreated.Items.Add(_folder);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an empty or missing folder path, stops the loop at that
                // file; files moved before it stay moved and listed.
                MessageBox.Show(ex.Message, "Error Creating Folders", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

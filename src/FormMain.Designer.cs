namespace DML
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ContextMenuMinMax = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxtmenuItemMaximize = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtmenuItemMinimize = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtmenuItemFull = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuMinMax.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenuMinMax
            // 
            this.ContextMenuMinMax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxtmenuItemMaximize,
            this.ctxtmenuItemMinimize,
            this.ctxtmenuItemFull});
            this.ContextMenuMinMax.Name = "ContextMenuStrip1";
            this.ContextMenuMinMax.Size = new System.Drawing.Size(253, 92);
            // 
            // ctxtmenuItemMaximize
            // 
            this.ctxtmenuItemMaximize.Checked = true;
            this.ctxtmenuItemMaximize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ctxtmenuItemMaximize.Size = new System.Drawing.Size(252, 30);
            this.ctxtmenuItemMaximize.Text = "Maximized - Title and Corners";
            // 
            // ctxtmenuItemMinimize
            // 
            this.ctxtmenuItemMinimize.Size = new System.Drawing.Size(252, 30);
            this.ctxtmenuItemMinimize.Text = "Minimized - No Titles or Corners";
            // 
            // ctxtmenuItemFull
            // 
            this.ctxtmenuItemFull.Size = new System.Drawing.Size(252, 30);
            this.ctxtmenuItemFull.Text = "Full screen (F11 key)";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(37)))), ((int)(((byte)(77)))));
            this.BackgroundImage = global::DML.Properties.Resources.DriveSize;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1605, 973);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1170, 900);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digital Media Librarian";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyUp);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.ContextMenuMinMax.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenuMinMax;
        private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemMaximize;
        private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemMinimize;
        private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemFull;
    }
}

/*
 * Builds a help window holding one read-only, multiline, vertically scrolling text box docked to
 * fill the form, whose text is the menu guide joined with the platform newline.
 */
using System;
using System.Windows.Forms;

namespace SINHALA_NOTE_PAD
{
    /// <summary>
    /// Help window: one read-only text filling the form that tells how to use each menu of Form1.
    /// </summary>
    public class Form2 : Form
    {
        private System.ComponentModel.IContainer components;
        internal TextBox TextBox1;

        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees designer-owned components only when called from Dispose(), and always lets the
        /// base form release its own handles, even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Layout is suspended while the box is set up and added, then resumed and run once so
        /// docking sizes it to the 480 by 420 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBox1 = new TextBox();
            this.SuspendLayout();
            //
            // TextBox1
            //
            this.TextBox1.Dock = DockStyle.Fill;
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.ScrollBars = ScrollBars.Vertical;
            this.TextBox1.TabIndex = 0;
            this.TextBox1.Text = string.Join(Environment.NewLine, new string[] {
                "How to use the Sinhala note pad: type in the editor, then use the menus.",
                "",
                "ගොනු (File)",
                "  අලුත් - clear the editor for a new text (unsaved work is lost).",
                "  අරින්න - open an .rtf file.",
                "  සුරකින්න - save the text, with its font, as an .rtf file.",
                "  ඉවත්වන්න - close the program.",
                "",
                "සකසන්න (Edit)",
                "  පෑත්තකට දාන්න - undo the last change.",
                "  නෑවත ගෑනීම - redo the change that was undone.",
                "  කපන්න - cut the selected text to the clipboard.",
                "  පිටපත - copy the selected text to the clipboard.",
                "  අලවන්න - paste the clipboard at the cursor.",
                "  මකන්න - clear all the text.",
                "  තෝරන්න - go back to the editor, keeping the selection.",
                "  සියල්ල තෝරන්න - select all the text.",
                "",
                "පසුබිම (Format)",
                "  අකුරු - choose the font of the whole text.",
                "  පාට - choose the colour of the whole text.",
                "  විස්තර - about this note pad.",
                "",
                "උදව් (Help)",
                "  කොහොමද කරන්නෙ - show this help; close it to go back to the editor."});
            //
            // Form2
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.TextBox1);
            this.Name = "Form2";
            this.Text = "උදව් (Help)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * A Windows Forms editor window: a rich text box fills the form beneath a menu strip, and
 * InitializeComponent wires each menu item to a click handler. Every handler works directly on
 * that one RichTextBox, so its text, selection and formatting are the only state the handlers
 * share. File items move RTF content to and from disk through common dialogs, and edit items call
 * the box's built-in editing methods. Format items restyle the whole box, and the help item hides
 * this window while a second form runs modally.
 */
using System;
using System.Windows.Forms;

namespace SINHALA_NOTE_PAD
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        internal MenuStrip MenuStrip1;
        internal ToolStripMenuItem FileToolStripMenuItem;
        internal ToolStripMenuItem NewToolStripMenuItem;
        internal ToolStripMenuItem OpenToolStripMenuItem;
        internal ToolStripMenuItem SaveToolStripMenuItem;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal ToolStripMenuItem EDITToolStripMenuItem;
        internal ToolStripMenuItem UndoToolStripMenuItem;
        internal ToolStripMenuItem RedoToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator1;
        internal ToolStripMenuItem CutToolStripMenuItem;
        internal ToolStripMenuItem CopyToolStripMenuItem;
        internal ToolStripMenuItem PasteToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator2;
        internal ToolStripMenuItem ClearToolStripMenuItem;
        internal ToolStripMenuItem SelectToolStripMenuItem;
        internal ToolStripMenuItem FormatToolStripMenuItem;
        internal RichTextBox RichTextBox1;
        internal ToolStripMenuItem FontToolStripMenuItem;
        internal ToolStripMenuItem ColourToolStripMenuItem;
        internal ToolStripMenuItem SelectAllToolStripMenuItem;
        internal ToolStripMenuItem ABOUTToolStripMenuItem;
        internal ToolStripMenuItem උදවToolStripMenuItem;
        internal ToolStripMenuItem උදවToolStripMenuItem1;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Managed resources are released only when disposing is true, meaning a call through
        /// Dispose() rather than a finalizer; the finally block makes sure the base form is
        /// disposed even if releasing the container throws.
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
        /// Layout is suspended while properties are set and resumed at the end so the form lays out
        /// once. Docking runs from the last added control to the first, so the menu strip takes its
        /// 29-pixel top band before the Fill-docked editor takes the rest: 640 - 29 = 611, matching
        /// the editor's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.MenuStrip1 = new MenuStrip();
            this.FileToolStripMenuItem = new ToolStripMenuItem();
            this.NewToolStripMenuItem = new ToolStripMenuItem();
            this.OpenToolStripMenuItem = new ToolStripMenuItem();
            this.SaveToolStripMenuItem = new ToolStripMenuItem();
            this.ExitToolStripMenuItem = new ToolStripMenuItem();
            this.EDITToolStripMenuItem = new ToolStripMenuItem();
            this.UndoToolStripMenuItem = new ToolStripMenuItem();
            this.RedoToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.CutToolStripMenuItem = new ToolStripMenuItem();
            this.CopyToolStripMenuItem = new ToolStripMenuItem();
            this.PasteToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.ClearToolStripMenuItem = new ToolStripMenuItem();
            this.SelectToolStripMenuItem = new ToolStripMenuItem();
            this.SelectAllToolStripMenuItem = new ToolStripMenuItem();
            this.FormatToolStripMenuItem = new ToolStripMenuItem();
            this.FontToolStripMenuItem = new ToolStripMenuItem();
            this.ColourToolStripMenuItem = new ToolStripMenuItem();
            this.RichTextBox1 = new RichTextBox();
            this.ABOUTToolStripMenuItem = new ToolStripMenuItem();
            this.උදවToolStripMenuItem = new ToolStripMenuItem();
            this.උදවToolStripMenuItem1 = new ToolStripMenuItem();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // MenuStrip1
            //
            this.MenuStrip1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.FileToolStripMenuItem,
                this.EDITToolStripMenuItem,
                this.FormatToolStripMenuItem,
                this.උදවToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(885, 29);
            this.MenuStrip1.TabIndex = 0;
            this.MenuStrip1.Text = "MenuStrip1";
            //
            // FileToolStripMenuItem
            //
            this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.NewToolStripMenuItem,
                this.OpenToolStripMenuItem,
                this.SaveToolStripMenuItem,
                this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(59, 25);
            this.FileToolStripMenuItem.Text = "&ගොනු";
            //
            // NewToolStripMenuItem
            //
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.NewToolStripMenuItem.Text = "&අලුත්";
            this.NewToolStripMenuItem.Click += new EventHandler(this.NewToolStripMenuItem_Click);
            //
            // OpenToolStripMenuItem
            //
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.OpenToolStripMenuItem.Text = "&අරින්න";
            this.OpenToolStripMenuItem.Click += new EventHandler(this.OpenToolStripMenuItem_Click);
            //
            // SaveToolStripMenuItem
            //
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.SaveToolStripMenuItem.Text = "&සුරකින්න";
            this.SaveToolStripMenuItem.Click += new EventHandler(this.SaveToolStripMenuItem_Click);
            //
            // ExitToolStripMenuItem
            //
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.ExitToolStripMenuItem.Text = "&ඉවත්වන්න";
            this.ExitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItem_Click);
            //
            // EDITToolStripMenuItem
            //
            this.EDITToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.UndoToolStripMenuItem,
                this.RedoToolStripMenuItem,
                this.ToolStripSeparator1,
                this.CutToolStripMenuItem,
                this.CopyToolStripMenuItem,
                this.PasteToolStripMenuItem,
                this.ToolStripSeparator2,
                this.ClearToolStripMenuItem,
                this.SelectToolStripMenuItem,
                this.SelectAllToolStripMenuItem});
            this.EDITToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EDITToolStripMenuItem.Name = "EDITToolStripMenuItem";
            this.EDITToolStripMenuItem.Size = new System.Drawing.Size(87, 25);
            this.EDITToolStripMenuItem.Text = "&සකසන්න";
            //
            // UndoToolStripMenuItem
            //
            this.UndoToolStripMenuItem.Name = "UndoToolStripMenuItem";
            this.UndoToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.UndoToolStripMenuItem.Text = "&පෑත්තකට දාන්න";
            this.UndoToolStripMenuItem.Click += new EventHandler(this.UndoToolStripMenuItem_Click);
            //
            // RedoToolStripMenuItem
            //
            this.RedoToolStripMenuItem.Name = "RedoToolStripMenuItem";
            this.RedoToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.RedoToolStripMenuItem.Text = "&නෑවත ගෑනීම";
            this.RedoToolStripMenuItem.Click += new EventHandler(this.RedoToolStripMenuItem_Click);
            //
            // ToolStripSeparator1
            //
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(119, 6);
            //
            // CutToolStripMenuItem
            //
            this.CutToolStripMenuItem.Name = "CutToolStripMenuItem";
            this.CutToolStripMenuItem.Size = new System.Drawing.Size(177, 26);
            this.CutToolStripMenuItem.Text = "&කපන්න";
            this.CutToolStripMenuItem.Click += new EventHandler(this.CutToolStripMenuItem_Click);
            //
            // CopyToolStripMenuItem
            //
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.CopyToolStripMenuItem.Text = "පිටපත";
            this.CopyToolStripMenuItem.Click += new EventHandler(this.CopyToolStripMenuItem_Click);
            //
            // PasteToolStripMenuItem
            //
            this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
            this.PasteToolStripMenuItem.Size = new System.Drawing.Size(199, 26);
            this.PasteToolStripMenuItem.Text = "අලවන්න";
            this.PasteToolStripMenuItem.Click += new EventHandler(this.PasteToolStripMenuItem_Click);
            //
            // ToolStripSeparator2
            //
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(119, 6);
            //
            // ClearToolStripMenuItem
            //
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(199, 26);
            this.ClearToolStripMenuItem.Text = "මකන්න";
            this.ClearToolStripMenuItem.Click += new EventHandler(this.ClearToolStripMenuItem_Click);
            //
            // SelectToolStripMenuItem
            //
            this.SelectToolStripMenuItem.Name = "SelectToolStripMenuItem";
            this.SelectToolStripMenuItem.Size = new System.Drawing.Size(199, 26);
            this.SelectToolStripMenuItem.Text = "තෝරන්න";
            this.SelectToolStripMenuItem.Click += new EventHandler(this.SelectToolStripMenuItem_Click);
            //
            // SelectAllToolStripMenuItem
            //
            this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
            this.SelectAllToolStripMenuItem.Size = new System.Drawing.Size(199, 26);
            this.SelectAllToolStripMenuItem.Text = "සියල්ල තෝරන්න";
            this.SelectAllToolStripMenuItem.Click += new EventHandler(this.SelectAllToolStripMenuItem_Click);
            //
            // FormatToolStripMenuItem
            //
            this.FormatToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.FontToolStripMenuItem,
                this.ColourToolStripMenuItem,
                this.ABOUTToolStripMenuItem});
            this.FormatToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormatToolStripMenuItem.Name = "FormatToolStripMenuItem";
            this.FormatToolStripMenuItem.Size = new System.Drawing.Size(63, 25);
            this.FormatToolStripMenuItem.Text = "&පසුබිම";
            //
            // FontToolStripMenuItem
            //
            this.FontToolStripMenuItem.Name = "FontToolStripMenuItem";
            this.FontToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.FontToolStripMenuItem.Text = "අකුරු";
            this.FontToolStripMenuItem.Click += new EventHandler(this.FontToolStripMenuItem_Click);
            //
            // ColourToolStripMenuItem
            //
            this.ColourToolStripMenuItem.Name = "ColourToolStripMenuItem";
            this.ColourToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.ColourToolStripMenuItem.Text = "පාට";
            this.ColourToolStripMenuItem.Click += new EventHandler(this.ColourToolStripMenuItem_Click);
            //
            // RichTextBox1
            //
            this.RichTextBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.RichTextBox1.Dock = DockStyle.Fill;
            this.RichTextBox1.Location = new System.Drawing.Point(0, 29);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(885, 611);
            this.RichTextBox1.TabIndex = 1;
            this.RichTextBox1.Text = "";
            //
            // ABOUTToolStripMenuItem
            //
            this.ABOUTToolStripMenuItem.Name = "ABOUTToolStripMenuItem";
            this.ABOUTToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.ABOUTToolStripMenuItem.Text = "විස්තර";
            this.ABOUTToolStripMenuItem.Click += new EventHandler(this.ABOUTToolStripMenuItem_Click);
            //
            // උදවToolStripMenuItem
            //
            this.උදවToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.උදවToolStripMenuItem1});
            this.උදවToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.උදවToolStripMenuItem.Name = "උදවToolStripMenuItem";
            this.උදවToolStripMenuItem.Size = new System.Drawing.Size(49, 25);
            this.උදවToolStripMenuItem.Text = "උදව්";
            //
            // උදවToolStripMenuItem1
            //
            this.උදවToolStripMenuItem1.Name = "උදවToolStripMenuItem1";
            this.උදවToolStripMenuItem1.Size = new System.Drawing.Size(212, 24);
            this.උදවToolStripMenuItem1.Text = "කොහොමද කරන්නෙ";
            this.උදවToolStripMenuItem1.Click += new EventHandler(this.උදවToolStripMenuItem1_Click);
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 640);
            this.Controls.Add(this.RichTextBox1);
            this.Controls.Add(this.MenuStrip1);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Form1";
            this.Text = "සින්හල  PAD";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Discards the current text at once, with no prompt to save, since the form keeps no
        /// current file path or changed flag.
        /// </summary>
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox1.Clear();
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();
                f.Title = "open";
                // A filter is "display text|pattern", so the dialog lists only .rtf files.
                f.Filter = "Rich Text Files (*.rtf)| *.rtf";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // LoadFile with only a path expects RTF content; any failure here lands in the
                    // catch below, which reports it and leaves the editor unchanged.
                    RichTextBox1.LoadFile(f.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog f = new SaveFileDialog();
                f.Title = "save";
                f.Filter = "Rich Text Files (*.rtf)| *.rtf";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Writing as RichText keeps fonts and colours, so the file can be read back by
                    // the Open handler's RTF load.
                    RichTextBox1.SaveFile(f.FileName, RichTextBoxStreamType.RichText);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole process at once with exit code 0 rather than closing the form.
            Environment.Exit(0);
        }

        private void UndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo and Redo walk the rich text box's own edit history.
            RichTextBox1.Undo();
        }

        private void RedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox1.Redo();
        }

        /// <summary>
        /// Cut, Copy and Paste go through the system clipboard and act on the current selection or
        /// caret.
        /// </summary>
        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox1.Cut();
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox1.Copy();
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox1.Paste();
        }

        private void ClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox1.Clear();
        }

        private void SelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Select with no arguments gives the editor input focus; it does not change which text
            // is selected.
            RichTextBox1.Select();
        }

        private void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox1.SelectAll();
        }

        private void FontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog f = new FontDialog();
                // Seeding the dialog with the current font means pressing OK without changes
                // leaves the text as it was.
                f.Font = RichTextBox1.Font;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Setting Font on the control restyles all its text, not only the selection.
                    RichTextBox1.Font = f.Font;
                }
            }
            catch (Exception)
            {
                // ignore
            }
        }

        private void ColourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog f = new ColorDialog();
                // The dialog starts on the current text colour, and ForeColor applies to the whole
                // box.
                f.Color = RichTextBox1.ForeColor;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RichTextBox1.ForeColor = f.Color;
                }
            }
            catch (Exception)
            {
                // ignore
            }
        }

        private void ABOUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a fixed message in a plain message box with no caption or owner.
            MessageBox.Show("මෙම සින්හල පෑඩය නිර්මනය කරන ලද්දේ ජේන් ඩෝ this sinhala note pad created by Jane Doe For more info try to GopherStyleUriParser www.notepad-info.example");
        }

        private void උදවToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The main window is hidden first, ShowDialog then blocks here until the help
            // window closes, and the main window is shown again.
            this.Hide();
            // The using block disposes the help form once ShowDialog returns.
            using (Form2 help = new Form2())
            {
                help.ShowDialog();
            }
            this.Show();
        }
    }
}

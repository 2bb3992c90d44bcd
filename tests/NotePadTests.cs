/*
 * Drives the note pad's real forms under xUnit. Each test starts Form1 and, where a modal dialog
 * will open, first schedules a timer to answer it. It then clicks a menu item and asserts on the
 * editor, the clipboard or a file. PerformClick blocks inside the dialog's own message loop, so
 * the timer callback runs while the click is still in progress, and the assertions run only after
 * the dialog closes. Dialog parts are reached by control type, button caption, item contents or
 * reflection on non-public members, never by position.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SINHALA_NOTE_PAD;
using Xunit;

// One display and one clipboard: the forms are driven one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    // Starts the main window as Program does, but without a message loop of its own.
    public static Form1 Start()
    {
        var form = new Form1();
        // Show without Application.Run gives the form a handle and makes it visible; a modal
        // dialog opened from it pumps messages itself, which is what lets the Answer timers tick.
        form.Show();
        return form;
    }

    // Under Mono each modal dialog is the last open form: answer it once it is up.
    public static Timer Answer(Action<Form> answer)
    {
        // The 200 ms delay gives the dialog time to open and become the last entry in OpenForms
        // before the callback looks for it.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // Stopping first makes the answer run exactly once, even when the callback itself
            // opens another modal form.
            timer.Stop();
            answer(Application.OpenForms[Application.OpenForms.Count - 1]);
        };
        timer.Start();
        // Returned so a caller that nests one Answer inside another can dispose the inner timer
        // afterwards.
        return timer;
    }

    public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
    {
        // Only direct children are searched, and First throws InvalidOperationException when none
        // matches.
        return parent.Controls.OfType<T>().First(match);
    }

    public static void Press(Form dialog, string button)
    {
        Find<Button>(dialog, b => b.Text == button).PerformClick();
    }

    // Types a path into the file dialog's empty "File name" box and presses Open or Save.
    public static void ChooseFile(Form dialog, string path, string button)
    {
        // The exact-type check skips ComboBox subclasses, and the empty-text check passes over
        // plain combo boxes that already hold text.
        Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
        Press(dialog, button);
    }

    public static string MessageText(Form box)
    {
        // If the non-public field is missing, GetField returns null and the call throws
        // NullReferenceException.
        return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
    }

    public static string TempRtf()
    {
        // A new GUID name per call keeps tests from reading each other's files; nothing here
        // deletes them.
        return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rtf");
    }
}

public class StartAndHelpTests
{
    [Fact]
    public void StartShowsFourMenusAndEditor()
    {
        using (var form = Ui.Start())
        {
            // The first three captions carry an ampersand mnemonic marker and the Help caption
            // does not.
            Assert.Equal(new[] { "&ගොනු", "&සකසන්න", "&පසුබිම", "උදව්" },
                form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Contains(form.RichTextBox1, form.Controls.Cast<Control>());
        }
    }

    [Fact]
    public void HelpHidesMainWindowUntilItCloses()
    {
        using (var form = Ui.Start())
        {
            // Set inside the callback while help is still open, so they record the state during
            // help rather than after it.
            bool helpShown = false, mainVisible = true;
            Ui.Answer(help =>
            {
                helpShown = help is Form2;
                mainVisible = form.Visible;
                help.Close();
            });
            // Returns only after help has been closed by the callback.
            form.උදවToolStripMenuItem1.PerformClick();
            Assert.True(helpShown);
            Assert.False(mainVisible);
            Assert.True(form.Visible);
        }
    }
}

public class FileMenuTests
{
    [Fact]
    public void NewClearsEditor()
    {
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "draft";
            // No Answer timer is set, so a modal prompt here would block this click indefinitely.
            form.NewToolStripMenuItem.PerformClick();
            Assert.Equal("", form.RichTextBox1.Text);
        }
    }

    [Fact]
    public void OpenLoadsRtfTextAndFormatting()
    {
        string path = Ui.TempRtf();
        // "සිංහල" in bold, then " ok" in plain text, written with \uN escapes.
        File.WriteAllText(path, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs24\b\u3523?\u3538?\u3458?\u3524?\u3517?\b0  ok\par}");
        using (var form = Ui.Start())
        {
            Ui.Answer(dialog => Ui.ChooseFile(dialog, path, "Open"));
            form.OpenToolStripMenuItem.PerformClick();
            Assert.Equal("\u0DC3\u0DD2\u0D82\u0DC4\u0DBD ok", form.RichTextBox1.Text.TrimEnd('\n'));
            form.RichTextBox1.Select(0, 1);
            Assert.True(form.RichTextBox1.SelectionFont.Bold);
            // Index 7 is 'k': five Sinhala characters fill 0 to 4, then the space, 'o' and 'k' all
            // come after \b0.
            form.RichTextBox1.Select(7, 1);
            Assert.False(form.RichTextBox1.SelectionFont.Bold);
        }
    }

    [Fact]
    public void OpenCancelledLeavesEditorUnchanged()
    {
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "kept";
            Ui.Answer(dialog => Ui.Press(dialog, "Cancel"));
            form.OpenToolStripMenuItem.PerformClick();
            Assert.Equal("kept", form.RichTextBox1.Text);
        }
    }

    [Fact]
    public void SaveWritesRtfThatKeepsFont()
    {
        string path = Ui.TempRtf();
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Font = new Font(FontFamily.GenericSerif, 16F);
            form.RichTextBox1.Text = "saved text";
            Ui.Answer(dialog => Ui.ChooseFile(dialog, path, "Save"));
            // The form is disposed when the using block ends, so the file is checked only after
            // the editor is gone.
            form.SaveToolStripMenuItem.PerformClick();
        }
        Assert.StartsWith(@"{\rtf", File.ReadAllText(path));
        // A separate RichTextBox reloads the file, so the check does not depend on Form1's own
        // Open.
        using (var reopened = new RichTextBox())
        {
            reopened.LoadFile(path);
            Assert.Equal("saved text", reopened.Text.TrimEnd('\n'));
            reopened.Select(0, 1);
            Assert.Equal(FontFamily.GenericSerif.Name, reopened.SelectionFont.Name);
            Assert.Equal(16F, reopened.SelectionFont.Size);
        }
    }

    [Fact]
    public void SaveThatFailsIsReported()
    {
        // /proc takes no new files, so the save fails and the text is not on disk.
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "unsaved";
            string message = null;
            // Declared outside the callback so the test can dispose the inner timer once the click
            // returns.
            Timer box = null;
            Ui.Answer(dialog =>
            {
                // Scheduled before Save is pressed, so it is already running when the error box
                // opens after the failed write.
                box = Ui.Answer(b => { message = Ui.MessageText(b); Ui.Press(b, "OK"); });
                Ui.ChooseFile(dialog, "/proc/note.rtf", "Save");
            });
            form.SaveToolStripMenuItem.PerformClick();
            box.Dispose();
            Assert.False(File.Exists("/proc/note.rtf"));
            Assert.False(string.IsNullOrEmpty(message));
        }
    }
}

public class EditMenuTests
{
    [Fact]
    public void UndoRemovesTypedTextAndRedoBringsItBack()
    {
        using (var form = Ui.Start())
        {
            // SelectedText inserts at the caret as one edit, which a single Undo is expected to
            // remove.
            form.RichTextBox1.SelectedText = "typed";
            form.UndoToolStripMenuItem.PerformClick();
            Assert.Equal("", form.RichTextBox1.Text);
            form.RedoToolStripMenuItem.PerformClick();
            Assert.Equal("typed", form.RichTextBox1.Text);
        }
    }

    [Fact]
    public void CopyKeepsSelectionAndPasteInsertsItAtCaret()
    {
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "copy me";
            form.RichTextBox1.Select(0, 4);
            form.CopyToolStripMenuItem.PerformClick();
            Assert.Equal("copy", Clipboard.GetText());
            Assert.Equal("copy me", form.RichTextBox1.Text);
            // Offset 7 is the end of "copy me" with nothing selected, so Paste appends.
            form.RichTextBox1.Select(7, 0);
            form.PasteToolStripMenuItem.PerformClick();
            Assert.Equal("copy mecopy", form.RichTextBox1.Text.TrimEnd('\n'));
        }
    }

    [Fact]
    public void CutMovesSelectionToClipboard()
    {
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "cut this";
            // Offsets 3 to 7 cover " this", leaving "cut".
            form.RichTextBox1.Select(3, 5);
            form.CutToolStripMenuItem.PerformClick();
            Assert.Equal(" this", Clipboard.GetText());
            Assert.Equal("cut", form.RichTextBox1.Text);
        }
    }

    [Fact]
    public void ClearEmptiesEditor()
    {
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "gone";
            form.ClearToolStripMenuItem.PerformClick();
            Assert.Equal("", form.RichTextBox1.Text);
        }
    }

    [Fact]
    public void SelectFocusesEditorAndKeepsSelection()
    {
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "keep selection";
            form.RichTextBox1.Select(5, 9);
            // A second focusable control takes focus, so the test shows that Select moves focus
            // back to the editor.
            var elsewhere = new TextBox();
            form.Controls.Add(elsewhere);
            elsewhere.Focus();
            Assert.False(form.RichTextBox1.Focused);
            form.SelectToolStripMenuItem.PerformClick();
            Assert.True(form.RichTextBox1.Focused);
            // Offsets 5 to 13 are "selection", which Select must leave untouched.
            Assert.Equal("selection", form.RichTextBox1.SelectedText);
        }
    }

    [Fact]
    public void SelectAllSelectsWholeText()
    {
        using (var form = Ui.Start())
        {
            form.RichTextBox1.Text = "all of it";
            form.SelectAllToolStripMenuItem.PerformClick();
            Assert.Equal("all of it", form.RichTextBox1.SelectedText);
        }
    }
}

public class FormatMenuTests
{
    [Fact]
    public void FontChosenInDialogBecomesEditorFont()
    {
        using (var form = Ui.Start())
        {
            string chosen = null;
            Ui.Answer(dialog =>
            {
                // The family list is found by holding the generic serif name and the size list by
                // holding "14", not by their position.
                var lists = dialog.Controls.OfType<ListBox>().ToList();
                var families = lists.First(l => l.Items.Contains(FontFamily.GenericSerif.Name));
                families.SelectedItem = chosen = FontFamily.GenericSerif.Name;
                var sizes = lists.First(l => l.Items.Contains("14"));
                sizes.SelectedItem = "14";
                Ui.Press(dialog, "OK");
            });
            form.FontToolStripMenuItem.PerformClick();
            Assert.Equal(chosen, form.RichTextBox1.Font.Name);
            Assert.Equal(14F, form.RichTextBox1.Font.Size);
        }
    }

    [Fact]
    public void ColourChosenInDialogBecomesEditorForeColor()
    {
        using (var form = Ui.Start())
        {
            Color chosen = Color.Empty;
            Ui.Answer(dialog =>
            {
                // A user's click on one of the basic colour swatches.
                var swatches = dialog.Controls.Cast<Control>()
                    .First(c => c.GetType().Name == "BaseColorControl").Controls.Cast<Control>().ToList();
                // Integer division picks a swatch a third of the way in; with nine swatches that
                // is index 3.
                var swatch = swatches[swatches.Count / 3];
                // OnClick is protected, so reflection raises the swatch's click just as a mouse
                // press would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(swatch, new object[] { EventArgs.Empty });
                chosen = (Color)swatch.GetType().GetProperty("InternalColor").GetValue(swatch, null);
                Ui.Press(dialog, "OK");
            });
            form.ColourToolStripMenuItem.PerformClick();
            // Ruling out black keeps the default ForeColor from passing the next check by chance;
            // ToArgb compares values and ignores named-colour identity.
            Assert.NotEqual(Color.Black.ToArgb(), chosen.ToArgb());
            Assert.Equal(chosen.ToArgb(), form.RichTextBox1.ForeColor.ToArgb());
        }
    }

    [Fact]
    public void AboutShowsAuthorInMessageBoxThatOkCloses()
    {
        using (var form = Ui.Start())
        {
            string message = null;
            Ui.Answer(box =>
            {
                message = Ui.MessageText(box);
                Ui.Press(box, "OK");
            });
            form.ABOUTToolStripMenuItem.PerformClick();
            // Expects the About box text to include the author's name.
            Assert.Contains("Jane Doe", message);
        }
    }
}

/*
 * Shows a message in a modal, read-only, scrollable text window with an OK button that closes it.
 * ShowMessage builds, shows and disposes one window per call.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DCE_Manager;

public class CustomMessageBox : Form
{
    private IContainer components = null;

    /// <summary>
    /// When lineNumber is omitted, the compiler passes the caller's source line, and that number is
    /// put in front of the message.
    /// </summary>
    public CustomMessageBox(string message, [CallerLineNumber] int lineNumber = 0)
    {
        TextBox textBox = new TextBox();
        Button button = new Button();
        textBox.Text = "Line error " + lineNumber + ": " + message;
        textBox.Dock = DockStyle.Fill;
        textBox.Multiline = true;
        textBox.ReadOnly = true;
        textBox.WordWrap = true;
        textBox.ScrollBars = ScrollBars.Vertical;
        button.Text = "OK";
        button.Dock = DockStyle.Bottom;
        button.Click += delegate
        {
            Close();
        };
        // Adding the button after the text box makes it dock first, so the filling text box takes
        // only the space above it.
        this.Controls.Add(textBox);
        this.Controls.Add(button);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Size = new Size(400, 300);
    }

    public static void ShowMessage(string message)
    {
        using CustomMessageBox customMessageBox = new CustomMessageBox(message, 43);
        // ShowDialog blocks until OK or the window's close box ends it, and the using declaration
        // then disposes the form.
        customMessageBox.ShowDialog();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Text = "Form2";
    }
}

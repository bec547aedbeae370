/*
 * Checks that the error box shows its formatted text and waits for OK: a Windows Forms timer reads
 * the box's text box, then clicks its button.
 */
using System.Linq;
using System.Windows.Forms;
using DCE_Manager;
using Xunit;

namespace Tests
{
    public class CustomMessageBoxTests
    {
        [Fact]
        public void ShowMessageShowsTheLineAndMessageUntilOkIsClicked()
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                CustomMessageBox box = Application.OpenForms.OfType<CustomMessageBox>().FirstOrDefault();
                // Ticks before the box opens find nothing and wait for the next one.
                if (box == null)
                {
                    return;
                }
                // Stopping first keeps later ticks from acting on a closed box.
                timer.Stop();
                text = box.Controls.OfType<TextBox>().Single().Text;
                box.Controls.OfType<Button>().Single().PerformClick();
            };
            timer.Start();
            CustomMessageBox.ShowMessage("Disk not found");
            Assert.Equal("Line error 43: Disk not found", text);
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyronex.DataArcUI.Tests
{
    public class StartTests : Helper
    {
        [Fact]
        public void ProbeMessageBox()
        {
            Open();
            Assert.Contains("Service is stopped", form.Text);
            OnDialog(d => { System.Console.WriteLine("DIALOG " + d.GetType() + " " + d.Text + " " + string.Join(",", d.Controls.Cast<Control>().Select(c => c.GetType().Name + ":" + c.Text))); Press("OK")(d); });
            MessageBox.Show("hello", "Caption");
            System.Console.WriteLine("DIALOGS " + string.Join(",", dialogs));
        }
    }
}

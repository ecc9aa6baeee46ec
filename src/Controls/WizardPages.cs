using System.Windows.Forms;

namespace Cyronex.DataArcUI.Controls
{
    /// <summary>
    /// The pages of FormMain. FormMain hides the tab strip and picks the page from its category
    /// tree.
    /// </summary>
    public class WizardPages : TabControl
    {
    }
}

/*
 * Exported as an IScreen, with no behaviour beyond Caliburn.Micro's Screen base class.
 */
using System.ComponentModel.Composition;

namespace HP.UIShell.ViewModels
{
    [Export(typeof(Caliburn.Micro.IScreen))]
    public class DialogViewModel : Caliburn.Micro.Screen
    {
    }
}

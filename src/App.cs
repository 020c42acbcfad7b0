using System.Windows;
using System.Windows.Media.Animation;

namespace AnotherFileChooserDemo {
    /// <summary>
    /// Interaction logic for App
    /// </summary>
    public partial class App : Application {
    }
}

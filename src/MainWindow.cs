/*
 * Window that is its own data context and exposes one lazily built command, which shows the path
 * passed as its parameter in a message box.
 */
using JacekMatulewski.WpfControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AnotherFileChooserDemo {
    /// <summary>
    /// Interaction logic for MainWindow
    /// </summary>
    public partial class MainWindow : Window {
        private ICommand zmianaŚcieżki;

        public MainWindow() {
            InitializeComponent();
            // Bindings in the markup can reach ZmianaŚcieżki only because the window is its own
            // data context.
            DataContext = this;
        }

        public ICommand ZmianaŚcieżki {
            get {
                // The command is built on first read and cached, so every later read returns the
                // same instance.
                if (zmianaŚcieżki == null)
                    zmianaŚcieżki = new MvvmCommand(
                            (object parametr) => {
                                // The parameter must be a string or null; with null, only the
                                // label is shown.
                                MessageBox.Show(@"Ścieżka: " + (String)parametr);
                            },
                            null
                        );

                return zmianaŚcieżki;
            }
        }
    }
}

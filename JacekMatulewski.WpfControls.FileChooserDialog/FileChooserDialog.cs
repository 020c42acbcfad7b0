/*
 * Turns a button into a file picker: clicking it shows the standard open-file dialog and stores
 * the chosen path in the FilePath dependency property. The property's change callback then passes
 * the new path to FilePathChangedCommand, if one is set and can execute. Because the command runs
 * from that callback, setting FilePath from a binding or code also triggers it, but choosing the
 * same path again does not.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JacekMatulewski.WpfControls {
    /// <summary>
    /// Button that lets the user choose a file and executes FilePathChangedCommand with its path
    /// </summary>
    public class FileChooserDialog : Button {
        public static readonly DependencyProperty FilePathProperty =
            DependencyProperty.Register("FilePath", typeof(string), typeof(FileChooserDialog),
                new PropertyMetadata(null, OnFilePathChanged));

        public static readonly DependencyProperty FilePathChangedCommandProperty =
            DependencyProperty.Register("FilePathChangedCommand", typeof(ICommand), typeof(FileChooserDialog));

        public FileChooserDialog() {
            // Shows an ellipsis as the caption until Content is replaced.
            Content = "...";
        }

        public string FilePath {
            get { return (string)GetValue(FilePathProperty); }
            set { SetValue(FilePathProperty, value); }
        }

        public ICommand FilePathChangedCommand {
            get { return (ICommand)GetValue(FilePathChangedCommandProperty); }
            set { SetValue(FilePathChangedCommandProperty, value); }
        }

        protected override void OnClick() {
            base.OnClick();
            OpenFileDialog dialog = new OpenFileDialog();
            // ShowDialog returns a nullable bool, so only a confirmed choice (true) updates the
            // path; cancelling leaves it unchanged.
            if (dialog.ShowDialog() == true) FilePath = dialog.FileName;
        }

        private static void OnFilePathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ICommand command = ((FileChooserDialog)d).FilePathChangedCommand;
            // The new path is the parameter for both calls.
            if (command != null && command.CanExecute(e.NewValue)) command.Execute(e.NewValue);
        }
    }
}

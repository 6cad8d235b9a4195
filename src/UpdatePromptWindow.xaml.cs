/*
 * Builds localized text for an update-available prompt and shows it in a modal window whose two
 * buttons report the user's choice. Callers pass content from Create to the window, then read
 * ShowDialog's result: true to download, false for later.
 */
#nullable disable
using System.Windows;

namespace RemoteLockClient
{
    public sealed class UpdatePromptContent
    {
        public string WindowTitle { get; }

        public string AppName { get; }

        public string Heading { get; }

        public string Message { get; }

        public string ConfirmButtonText { get; }

        public string CancelButtonText { get; }

        private UpdatePromptContent(
            string windowTitle,
            string appName,
            string heading,
            string message,
            string confirmButtonText,
            string cancelButtonText)
        {
            WindowTitle = windowTitle;
            AppName = appName;
            Heading = heading;
            Message = message;
            ConfirmButtonText = confirmButtonText;
            CancelButtonText = cancelButtonText;
        }

        public static UpdatePromptContent Create(string version)
        {
            // A null, empty or whitespace-only version becomes "-", so the formatted message still
            // gets a value; "  " yields the same message as "-".
            var normalizedVersion = string.IsNullOrWhiteSpace(version) ? "-" : version;
            return new UpdatePromptContent(
                windowTitle: I18n.T("update_available_title"),
                appName: I18n.T("app_name"),
                heading: I18n.T("update_available"),
                message: I18n.T("update_msg_fmt", normalizedVersion),
                confirmButtonText: I18n.T("btn_download_now"),
                cancelButtonText: I18n.T("btn_later"));
        }
    }

    public partial class UpdatePromptWindow : Window
    {
        public UpdatePromptWindow(UpdatePromptContent content)
        {
            // This must run first, because the named controls set below exist only after the
            // markup loads.
            InitializeComponent();
            Title = content.WindowTitle;
            AppNameText.Text = content.AppName;
            HeadingText.Text = content.Heading;
            MessageText.Text = content.Message;
            DownloadButton.Content = content.ConfirmButtonText;
            LaterButton.Content = content.CancelButtonText;
        }

        private void DownloadButton_Click(object sender, RoutedEventArgs e)
        {
            // On a window opened with ShowDialog, setting DialogResult closes it and becomes
            // ShowDialog's return value.
            DialogResult = true;
        }

        private void LaterButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

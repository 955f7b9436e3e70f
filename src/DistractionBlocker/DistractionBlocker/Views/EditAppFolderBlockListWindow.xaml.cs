/*
 * Lets the user edit blocked apps as one name per line in a text box. On Save it writes the result
 * into the caller's AppConfig instance and then saves that config to disk.
 */
using DistractionBlocker.Models;
using DistractionBlocker.Services;
using System;
using System.Linq;
using System.Windows;

namespace DistractionBlocker.Views;

public partial class EditAppFolderBlockListWindow : Window
{
    private readonly AppConfig config;

    public EditAppFolderBlockListWindow(AppConfig config)
    {
        InitializeComponent();

        this.config = config;
        BlockList.Text = string.Join(Environment.NewLine, config.BlockedApps);
    }

    private void Save_Click(object sender, RoutedEventArgs e)
    {
        // Splitting on '\n' with TrimEntries also strips the '\r' of Windows line breaks, and
        // blank lines are dropped, so "a.exe\r\n\r\nb.exe" becomes ["a.exe", "b.exe"].
        config.BlockedApps = BlockList.Text.Split('\n', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries).ToList();
        ConfigStore.Save(config);
        // Closes the dialog so that ShowDialog returns true.
        DialogResult = true;
    }
}

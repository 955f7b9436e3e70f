/*
 * Handles the app-blocking tab's buttons: each handler loads the configuration through
 * ConfigStore, may open a dialog owned by the tab's window, and saves changes back. The block-list
 * button just delegates to the app and folder editor handler.
 */
using DistractionBlocker.Models;
using DistractionBlocker.Services;
using DistractionBlocker.Views;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DistractionBlocker
{
    public partial class AppBlockingTab : UserControl
    {
        public AppBlockingTab()
        {
            InitializeComponent();
        }

        private void ManageAppCategories_Click(object sender, RoutedEventArgs e)
        {
            var config = ConfigStore.Load();

            var win = new ManageAppCategoriesWindow(config.SelectedAppCategories)
            {
                Owner = Window.GetWindow(this)
            };

            if (win.ShowDialog() == true)
            {
                // Only a confirmed dialog writes and saves the chosen categories; cancelling
                // leaves the stored configuration unchanged.
                config.SelectedAppCategories = win.SelectedCategories;
                ConfigStore.Save(config);
            }
        }

        // Opens the app + folder block list editor
        private void EditAppFolderBlockList_Click(object sender, RoutedEventArgs e)
        {
            var config = ConfigStore.Load();

            var win = new EditAppFolderBlockListWindow(config)
            {
                Owner = Window.GetWindow(this)
            };

            // The dialog result is ignored and this handler saves nothing; the window receives the
            // loaded config object.
            win.ShowDialog();
        }

        private void EditAppBlockList_Click(object sender, RoutedEventArgs e)
        {
            // The block list button opens the app + folder editor
            EditAppFolderBlockList_Click(sender, e);
        }

        private void UnblockApps_Click(object sender, RoutedEventArgs e)
        {
            var config = ConfigStore.Load();
            // Clears only blocked apps; selected app categories stay as they were.
            config.BlockedApps.Clear();
            ConfigStore.Save(config);
            MessageBox.Show("All apps unblocked.");
        }

        private void ViewAppBlockList_Click(object sender, RoutedEventArgs e)
        {
            // Shows one blocked app per line; an empty list shows an empty message.
            MessageBox.Show(string.Join("\n", ConfigStore.Load().BlockedApps));
        }
    }
}

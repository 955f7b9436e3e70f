/*
 * Preselects the category items whose text is in the given list. On Save it exposes the chosen
 * names to the caller but writes nothing to disk itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DistractionBlocker.Views;

public partial class ManageAppCategoriesWindow : Window
{
    /// <summary>
    /// Stays null unless Save is clicked, and the list passed to the constructor is never modified.
    /// </summary>
    public List<string> SelectedCategories { get; private set; }

    public ManageAppCategoriesWindow(List<string> selectedCategories)
    {
        InitializeComponent();

        foreach (ListBoxItem item in Categories.Items)
            item.IsSelected = selectedCategories.Contains((string)item.Content);
    }

    private void Save_Click(object sender, RoutedEventArgs e)
    {
        SelectedCategories = Categories.SelectedItems.Cast<ListBoxItem>().Select(i => (string)i.Content).ToList();
        DialogResult = true;
    }
}

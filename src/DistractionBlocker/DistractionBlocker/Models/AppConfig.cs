/*
 * Holds the chosen app categories and blocked app names that ConfigStore stores as JSON.
 */
using System.Collections.Generic;

namespace DistractionBlocker.Models;

public class AppConfig
{
    public List<string> SelectedAppCategories { get; set; } = new();
    public List<string> BlockedApps { get; set; } = new();
}

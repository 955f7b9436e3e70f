/*
 * Stores AppConfig as JSON in config.json under the user's application-data folder. Load returns a
 * new empty config when no file exists, and Save replaces the whole file.
 */
using DistractionBlocker.Models;
using System;
using System.IO;
using System.Text.Json;

namespace DistractionBlocker.Services;

public static class ConfigStore
{
    private static string Folder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DistractionBlocker");
    private static string FilePath => Path.Combine(Folder, "config.json");

    public static AppConfig Load() =>
        File.Exists(FilePath) ? JsonSerializer.Deserialize<AppConfig>(File.ReadAllText(FilePath)) : new AppConfig();

    public static void Save(AppConfig config)
    {
        // Creates the folder first, because WriteAllText fails when the directory is missing.
        Directory.CreateDirectory(Folder);
        File.WriteAllText(FilePath, JsonSerializer.Serialize(config));
    }
}

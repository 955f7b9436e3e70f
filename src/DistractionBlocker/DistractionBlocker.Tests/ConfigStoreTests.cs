/*
 * Checks that a config saved by ConfigStore loads back unchanged, after pointing the
 * application-data folder at a fresh temporary directory so the test starts without any file.
 */
using DistractionBlocker.Models;
using DistractionBlocker.Services;
using System;
using System.IO;
using Xunit;

namespace DistractionBlocker.Tests;

public class ConfigStoreTests
{
    [Fact]
    public void SavedConfigLoadsBack()
    {
        // On Unix, .NET resolves the application-data folder from XDG_CONFIG_HOME.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory().FullName);
        // No file exists yet, so Load returns a new, empty config.
        Assert.Empty(ConfigStore.Load().BlockedApps);

        ConfigStore.Save(new AppConfig { SelectedAppCategories = { "Games" }, BlockedApps = { "game.exe" } });

        var config = ConfigStore.Load();
        Assert.Equal(["Games"], config.SelectedAppCategories);
        Assert.Equal(["game.exe"], config.BlockedApps);
    }
}
